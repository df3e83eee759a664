/*
 * Team member entity with a photo URL, a name, a job and a description. It also holds four
 * social-profile URLs, a registration date and an active flag.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Teams
    {
        public int TeamId { get; set; }

        public string ImageURL { get; set; }

        public string NameSurname { get; set; }

        public string Jobs { get; set; }

        public string Description { get; set; }

        public string TwitterURL { get; set; }

        public string FacebookURL { get; set; }

        public string InstagramURL { get; set; }

        public string LinkedinURL { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }
    }
}

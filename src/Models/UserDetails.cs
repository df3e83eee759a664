/*
 * Profile row for a user, with a description, three social URLs and an active flag. It shares the
 * UserId key in a one-to-one link with Users.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class UserDetails
    {
        public int UserId { get; set; }

        public string Description { get; set; }

        public string TwitterURL { get; set; }

        public string FacebookURL { get; set; }

        public string InstagramURL { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual Users Users { get; set; }
    }
}

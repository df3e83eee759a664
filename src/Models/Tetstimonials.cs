/*
 * Entity with an image, a person's name and job, a comment and an active flag. Abouts rows point
 * to it through TetstimonialId, and its Abouts collection starts as an empty set.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Tetstimonials
    {
        public int TetstimonialId { get; set; }

        public string ImageURL { get; set; }

        public string NameSurname { get; set; }

        public string Jobs { get; set; }

        public string Comment { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Abouts> Abouts { get; set; } = new HashSet<Abouts>();
    }
}

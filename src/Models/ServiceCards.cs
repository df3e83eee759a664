/*
 * Service card entity with an image, a title, a short and a long description, and an active flag.
 * Its short key matches Services.ServiceCardId, and Services collects the rows that refer to it.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class ServiceCards
    {
        public short ServiceCardId { get; set; }

        public string ImageURL { get; set; }

        public string Title { get; set; }

        public string SubDescription { get; set; }

        public string Description { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Services> Services { get; set; } = new HashSet<Services>();
    }
}

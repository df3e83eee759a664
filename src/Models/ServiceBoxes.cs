/*
 * Service box entity keyed by a short id, with a title, text and an active flag. Services collects
 * the rows whose ServiceBoxId refers to it.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class ServiceBoxes
    {
        public short ServiceBoxId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Services> Services { get; set; } = new HashSet<Services>();
    }
}

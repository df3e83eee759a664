/*
 * Feature card with an image, a title and text. The home page shows only rows whose IsActive is
 * true.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Features
    {
        public int FeatureId { get; set; }

        public string ImageURL { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }
    }
}

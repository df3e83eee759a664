/*
 * Slider entry with a title and text. The home page loads only the sliders whose IsActive is true.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Sliders
    {
        public int SliderId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }
    }
}

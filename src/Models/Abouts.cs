/*
 * Entity for an about-section row with an image, a title and text, and four integer counters. It
 * has foreign keys to one Skills row and one Tetstimonials row, each with a virtual navigation
 * property.
 */
namespace FiveSessionWebMvcApp.Models
{
    public partial class Abouts
    {
        /// <summary>
        /// The key is a byte, which limits ids to 0 through 255.
        /// </summary>
        public byte AboutId { get; set; }

        public string ImageURL { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public int Clients { get; set; }

        public int Projects { get; set; }

        public int Supports { get; set; }

        public int HardWorkers { get; set; }

        public int SkillId { get; set; }

        public int TetstimonialId { get; set; }

        public virtual Skills Skills { get; set; }

        public virtual Tetstimonials Tetstimonials { get; set; }
    }
}

/*
 * Service section row that combines a video link and two title-and-description pairs. It links to
 * one ServiceBoxes row and one ServiceCards row through short foreign keys.
 */
namespace FiveSessionWebMvcApp.Models
{
    public partial class Services
    {
        /// <summary>
        /// The key is a byte, which limits ids to 0 through 255.
        /// </summary>
        public byte ServiceId { get; set; }

        public short ServiceBoxId { get; set; }

        public string VideoURL { get; set; }

        public string FingerPrintTitle { get; set; }

        public string FingerPrintDescription { get; set; }

        public string GiftTitle { get; set; }

        public string GiftDescription { get; set; }

        public short ServiceCardId { get; set; }

        public virtual ServiceBoxes ServiceBoxes { get; set; }

        public virtual ServiceCards ServiceCards { get; set; }
    }
}

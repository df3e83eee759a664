/*
 * Blog comment entity, linked to one blog by BlogId.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Comments
    {
        public int CommentId { get; set; }

        public int BlogId { get; set; }

        /// <summary>
        /// HomeController.BlogComments stores the posted commentId here, or null when none was
        /// sent.
        /// </summary>
        public int? IsReply { get; set; }

        public string NameSurname { get; set; }

        public string Comment { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual Blogs Blogs { get; set; }
    }
}

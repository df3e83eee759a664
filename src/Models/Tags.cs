/*
 * Blog tag. BlogDetails is the many-to-many side that HomeController uses to find the blogs
 * carrying a given TagId.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Tags
    {
        public int TagId { get; set; }

        public string Name { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<BlogDetails> BlogDetails { get; set; } = new HashSet<BlogDetails>();
    }
}

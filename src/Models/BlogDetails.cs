/*
 * One-to-one detail row for a blog that shares its BlogId key. It holds the body text, an active
 * flag and a many-to-many Tags collection, which starts as an empty set on a new instance.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class BlogDetails
    {
        public int BlogId { get; set; }

        public string Description { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual Blogs Blogs { get; set; }

        public virtual ICollection<Tags> Tags { get; set; } = new HashSet<Tags>();
    }
}

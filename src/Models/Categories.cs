/*
 * Blog category with an active flag. Blogs holds the posts whose CategoryId points here and starts
 * empty on a new instance.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Categories
    {
        public int CategoryId { get; set; }

        public string Name { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Blogs> Blogs { get; set; } = new HashSet<Blogs>();
    }
}

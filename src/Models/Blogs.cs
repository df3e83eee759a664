/*
 * Blog post entity with a category, an author user and summary fields. It links to its one-to-one
 * BlogDetails, its Categories and Users rows, and its comments. HomeController filters blogs by
 * BlogDetails.IsActive and by CategoryId.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class Blogs
    {
        public int BlogId { get; set; }

        public int CategoryId { get; set; }

        public string Title { get; set; }

        public string SubDescription { get; set; }

        public string Author { get; set; }

        public int UserId { get; set; }

        public DateTime? BlogDate { get; set; }

        public string ImageURL { get; set; }

        public virtual BlogDetails BlogDetails { get; set; }

        public virtual Categories Categories { get; set; }

        public virtual Users Users { get; set; }

        public virtual ICollection<Comments> Comments { get; set; } = new HashSet<Comments>();
    }
}

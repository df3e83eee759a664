/*
 * Carries blog page data to views: one selected Blog for the detail page, plus lists of blogs,
 * categories and tags. The Blog action leaves Blog null.
 */
using System.Collections.Generic;
using System.Web;

namespace FiveSessionWebMvcApp.Models.ViewModels
{
    public class BlogViewModel
    {
        public Blogs Blog { get; set; }
        public List<Blogs> Blogs { get; set; }
        public List<Categories> Categories { get; set; }
        public List<Tags> Tags { get; set; }
    }
}

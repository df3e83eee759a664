/*
 * Holds the active sliders and features that the home page's Index action loads.
 */
using System.Collections.Generic;
using System.Web;

namespace FiveSessionWebMvcApp.Models.ViewModels
{
    public class IndexViewModel
    {
        public List<Sliders> Sliders { get; set; }
        public List<Features> Features { get; set; }
    }
}

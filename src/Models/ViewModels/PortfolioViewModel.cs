/*
 * Holds the active portfolio categories and the visible portfolios that the Portfolio action
 * passes to its view.
 */
using System.Collections.Generic;
using System.Web;

namespace FiveSessionWebMvcApp.Models.ViewModels
{
    public class PortfolioViewModel
    {
        public List<PortfolioCategories> PortfolioCategories { get; set; }
        public List<Portfolios> Portfolios { get; set; }
    }
}

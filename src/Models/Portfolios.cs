/*
 * Portfolio item entity with a name, an image and a category. Its detail row is reached through
 * PortfolioDetails, whose IsActive flag decides whether the item is shown.
 */
namespace FiveSessionWebMvcApp.Models
{
    public partial class Portfolios
    {
        public int PortfolioId { get; set; }

        public int PortfolioCategoryId { get; set; }

        public string Name { get; set; }

        public string ImageURL { get; set; }

        public virtual PortfolioCategories PortfolioCategories { get; set; }

        public virtual PortfolioDetails PortfolioDetails { get; set; }
    }
}

/*
 * Extra image for a portfolio, with its own active flag. It is linked by PortfolioId to the
 * PortfolioDetails row, not directly to Portfolios.
 */
using System;

namespace FiveSessionWebMvcApp.Models
{
    public partial class PortfolioDetailImages
    {
        public int ImageId { get; set; }

        public int PortfolioId { get; set; }

        public string ImageURL { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual PortfolioDetails PortfolioDetails { get; set; }
    }
}

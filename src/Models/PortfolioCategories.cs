/*
 * Portfolio category with an active flag and the portfolios linked to it through
 * PortfolioCategoryId. The portfolio page lists only active categories.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class PortfolioCategories
    {
        public int PortfolioCategoryId { get; set; }

        public string Name { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<Portfolios> Portfolios { get; set; } = new HashSet<Portfolios>();
    }
}

/*
 * One-to-one detail row for a portfolio that shares its PortfolioId key. It holds the client, the
 * project date, descriptive text and an image collection. Its IsActive flag decides whether the
 * portfolio page lists the portfolio.
 */
using System;
using System.Collections.Generic;

namespace FiveSessionWebMvcApp.Models
{
    public partial class PortfolioDetails
    {
        public int PortfolioId { get; set; }

        public string SubTitle { get; set; }

        public string Description { get; set; }

        public string Client { get; set; }

        public DateTime? ProjectDate { get; set; }

        public DateTime? RegisterDate { get; set; }

        public bool? IsActive { get; set; }

        public virtual ICollection<PortfolioDetailImages> PortfolioDetailImages { get; set; } = new HashSet<PortfolioDetailImages>();

        public virtual Portfolios Portfolios { get; set; }
    }
}

/*
 * Database-first Entity Framework context. The constructor reads the connection string named
 * BlogContext from configuration, and each DbSet below exposes one table mapped to a model class
 * in this namespace. HomeController does all its queries and saves through an instance of it.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace FiveSessionWebMvcApp.Models
{
    public partial class BlogContext : DbContext
    {
        /// <summary>
        /// With the name= form, Entity Framework must find a connection string of that name in the
        /// config file. It throws if the string is missing instead of creating a database by
        /// convention.
        /// </summary>
        public BlogContext()
            : base("name=BlogContext")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model from these classes by
            // convention. The context then works only through a connection string that carries the
            // model's mapping metadata.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Abouts> Abouts { get; set; }

        public virtual DbSet<BlogDetails> BlogDetails { get; set; }

        public virtual DbSet<Blogs> Blogs { get; set; }

        public virtual DbSet<Categories> Categories { get; set; }

        public virtual DbSet<Comments> Comments { get; set; }

        public virtual DbSet<ContactMessages> ContactMessages { get; set; }

        public virtual DbSet<Features> Features { get; set; }

        public virtual DbSet<ServiceBoxes> ServiceBoxes { get; set; }

        public virtual DbSet<ServiceCards> ServiceCards { get; set; }

        public virtual DbSet<Services> Services { get; set; }

        public virtual DbSet<Skills> Skills { get; set; }

        public virtual DbSet<Sliders> Sliders { get; set; }

        public virtual DbSet<Tags> Tags { get; set; }

        public virtual DbSet<Teams> Teams { get; set; }

        public virtual DbSet<Tetstimonials> Tetstimonials { get; set; }

        public virtual DbSet<UserDetails> UserDetails { get; set; }

        public virtual DbSet<Users> Users { get; set; }

        public virtual DbSet<Roles> Roles { get; set; }

        public virtual DbSet<PortfolioCategories> PortfolioCategories { get; set; }

        public virtual DbSet<PortfolioDetailImages> PortfolioDetailImages { get; set; }

        public virtual DbSet<PortfolioDetails> PortfolioDetails { get; set; }

        public virtual DbSet<Portfolios> Portfolios { get; set; }
    }
}

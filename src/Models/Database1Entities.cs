/*
 * EF Core context with nine sets, one per model class. Each new context reads the
 * Database1Entities connection string from the application config and talks to PostgreSQL through
 * Npgsql.
 */
using System.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Deliverable_2.Models
{
    public class Database1Entities : DbContext
    {
        public DbSet<Product> Products { get; set; }
        public DbSet<Order> Orders { get; set; }
        public DbSet<PartyDress> PartyDresses { get; set; }
        public DbSet<Bridal> Bridals { get; set; }
        public DbSet<Kurta> Kurtas { get; set; }
        public DbSet<Top> Tops { get; set; }
        public DbSet<Pant> Pants { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<Admin> Admins { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder options)
        {
            // When no connection string of that name exists, the lookup gives null and this line
            // throws.
            options.UseNpgsql(ConfigurationManager.ConnectionStrings["Database1Entities"].ConnectionString);
        }
    }
}

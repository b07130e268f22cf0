using System.Data.Entity;

namespace MvcApplication2.Models
{
    public class Database1Entities3 : DbContext
    {
        /// <summary>
        /// The name= form requires a matching connection string entry in configuration.
        /// </summary>
        public Database1Entities3()
            : base("name=Database1Entities3")
        {
        }

        public DbSet<User> Users { get; set; }
        public DbSet<Book> Books { get; set; }
    }
}

/*
 * EF Core session over cars, whose provider and database come from the options the caller
 * supplies.
 */
using Microsoft.EntityFrameworkCore;

namespace CarShop.Data
{
    public class CarShopContext: DbContext
    {
        public CarShopContext(DbContextOptions options): base(options)
        {
        }

        public DbSet<Car> Cars { get; set; }
    }
}

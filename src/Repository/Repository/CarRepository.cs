/*
 * Reads and updates cars through the context passed to the base class; ChangePrice loads the car
 * with GetOne, then saves.
 */
using CarShop.Data;
using System.Linq;

namespace CarShop.Repository
{
    public class CarRepository: Repository<Car>, ICarRepository
    {
        public CarRepository(CarShopContext ctx): base(ctx)
        {
        }

        public void ChangePrice(int id, int newprice)
        {
            this.GetOne(id).Price = newprice;          
            // Writes the price just set on the tracked entity to the database.
            ctx.SaveChanges();
        }

        public override Car GetOne(int id)
        {
            return ctx.Set<Car>().FirstOrDefault(c => c.Id == id);
        }
    }
}

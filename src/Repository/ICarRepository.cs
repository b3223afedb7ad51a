/*
 * Declares the car repository contract, which adds price changes to generic reads.
 */
namespace CarShop.Repository
{
    public interface ICarRepository: IRepository<CarShop.Data.Car>
    {
        void ChangePrice(int id, int newprice);
    }
}

/*
 * Defines generic read access: one entity by id, or a composable query over all entities.
 */
using System.Linq;

namespace CarShop.Repository
{
    public interface IRepository<T> where T: class
    {
        T GetOne(int id);
        IQueryable<T> GetAll();
    }
}

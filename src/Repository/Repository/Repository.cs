/*
 * Holds the context that subclasses query; GetAll is shared here, and each subclass supplies
 * GetOne.
 */
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace CarShop.Repository
{
    public abstract class Repository<T>: IRepository<T> where T: class
    {
        protected DbContext ctx;
        protected Repository(DbContext ctx)
        {
            this.ctx = ctx;
        }
        public abstract T GetOne(int id);
        public  IQueryable<T> GetAll()
        {
            // Deferred query that runs only when the caller enumerates it.
            return ctx.Set<T>().AsQueryable();
        }
    }
}

/*
 * Tests a car repository against named in-memory databases seeded with one car, checking lookups
 * and that a price change persists.
 */
#:package xunit.v3@3.2.2
#:package Microsoft.EntityFrameworkCore.InMemory@10.0.15
#:property PublishAot=false
#:project ../src
using CarShop.Data;
using CarShop.Repository;
using Microsoft.EntityFrameworkCore;
using Xunit;

public class CarRepositoryTests
{
    static CarShopContext Store(string name)
    {
        var ctx = new CarShopContext(new DbContextOptionsBuilder().UseInMemoryDatabase(name).Options);
        // Seeds only an empty store, so reopening the same name keeps a single car with Id 1.
        if (!ctx.Cars.Any())
        {
            ctx.Cars.Add(new Car { Id = 1 });
            ctx.SaveChanges();
        }
        return ctx;
    }

    [Fact]
    public void ReadsCars()
    {
        var repo = new CarRepository(Store("read"));
        Assert.Same(repo.GetAll().Single(), repo.GetOne(1));
        Assert.Null(repo.GetOne(2));
    }

    [Fact]
    public void ChangePriceIsStored()
    {
        new CarRepository(Store("change")).ChangePrice(1, 150);
        // A fresh context reads the shared store, so the price checked is what was saved.
        Assert.Equal(150, Store("change").Cars.Find(1).Price);
    }
}

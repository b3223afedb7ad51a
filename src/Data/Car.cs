/*
 * Entity row holding a car's key and its whole-number price.
 */
namespace CarShop.Data
{
    public class Car
    {
        public int Id { get; set; }
        public int Price { get; set; }
    }
}

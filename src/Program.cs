/*
 * Reads a name and a whole-number net price from the console, wraps them in a Goods and prints the
 * name, the net price and the gross price.
 */
using System;
using VAT_BaseCode.Model;

namespace VAT_BaseCode
{
    internal class Program
    {
        static void Main(string[] args)
        {
            Console.Write("Podaj nazwę produktu -> ");
            string name = Console.ReadLine();

            Console.Write("Podaj cenę netto produktu -> ");
            // Asks again until the price is a whole number; ends when the input runs out.
            string input = Console.ReadLine();
            int netPrice;
            while (!int.TryParse(input, out netPrice))
            {
                if (input == null)
                {
                    return;
                }
                Console.Write("Cena musi być liczbą całkowitą. Podaj cenę netto produktu -> ");
                input = Console.ReadLine();
            }

            // Tworzenie nowego obiektu Goods
            Goods goods = new Goods(name, netPrice);

            Console.WriteLine($"\nNazwa: {goods.Name}");
            Console.WriteLine($"Cena netto: {goods.NetPrice} zł");
            Console.WriteLine($"VAT: {goods.GrossPrice()} zł brutto");


        }
    }
}

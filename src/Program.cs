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
            // int.Parse throws FormatException on text that is not a whole number.
            int netPrice = int.Parse(Console.ReadLine());

            // Tworzenie nowego obiektu Goods
            Goods goods = new Goods(name, netPrice);

            Console.WriteLine($"\nNazwa: {goods.Name}");
            Console.WriteLine($"Cena netto: {goods.NetPrice} zł");
            Console.WriteLine($"VAT: {goods.GrossPrice()} zł brutto");


        }
    }
}

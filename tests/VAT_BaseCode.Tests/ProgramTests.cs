/*
 * Drives the console program end to end by feeding text to standard input and capturing standard
 * output. It also checks that a Food object's gross price depends on the static type of the
 * reference used to call it.
 */
using System;
using System.IO;
using System.Reflection;
using VAT_BaseCode.Model;
using Xunit;

namespace VAT_BaseCode.Tests
{
    public class ProgramTests
    {
        private static string Run(string input)
        {
            var output = new StringWriter();
            // The console redirection is process-wide and never restored, so each call replaces
            // both streams before invoking the program.
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // DoNotWrapExceptions lets an exception from the entry point surface as itself rather
            // than inside a TargetInvocationException.
            typeof(Goods).Assembly.EntryPoint.Invoke(
                null, BindingFlags.DoNotWrapExceptions, null, new object[] { new string[0] }, null);
            return output.ToString();
        }

        [Fact]
        public void PrintsNameNetAndGrossPrice()
        {
            string output = Run("Chleb\n99\n");
            Assert.Contains("Nazwa: Chleb", output);
            Assert.Contains("Cena netto: 99 zł", output);
            Assert.Contains("VAT: 121 zł brutto", output);
        }

        [Fact]
        public void PriceThatIsNotWholeNumberIsAskedAgain()
        {
            string output = Run("Chleb\n12.50\n12\n");
            Assert.Contains("Cena musi być liczbą całkowitą.", output);
            Assert.Contains("VAT: 14 zł brutto", output);
        }

        [Fact]
        public void FoodUsesOwnRateButGoodsReferenceUsesBaseRate()
        {
            Food food = new Food("Mleko", 99, new DateTime(2027, 1, 1));
            Goods goods = food;
            Assert.Equal(103, food.GrossPrice());
            // Both variables refer to one object, so different results mean GrossPrice is hidden
            // in Food rather than overridden.
            Assert.Equal(121, goods.GrossPrice());
        }
    }
}

/*
 * Holds a product's name and net price, fixed at construction, and computes the gross price from a
 * rate shared by all instances.
 */
namespace VAT_BaseCode.Model
{
    internal class Goods
    {
        private string name;
        private int netPrice;

        public Goods(string name, int netPrice)
        {
            this.name = name;
            this.netPrice = netPrice;
        }

        public string Name
        {
            get { return name; }
        }

        public int NetPrice
        {
            get { return netPrice; }
        }

        public static float VAT { get; set; } = 0.23f;

        /// <summary>
        /// Net 99 gives 99 * 0.23 + 99 = 121.77, which the int cast cuts to 121.
        /// </summary>
        public int GrossPrice()
        {
            return (int)(netPrice * VAT + netPrice);
        }
    }
}

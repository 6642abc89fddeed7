/*
 * Extends Goods with a read-only expiry date and a separate 5% rate that hides the base rate and
 * gross-price method.
 */
using System;

namespace VAT_BaseCode.Model
{
    internal class Food: Goods
    {
        private DateTime expiryDate;

        public Food(string name, int netPrice, DateTime expiryDate) : base(name, netPrice)
        {
            this.expiryDate = expiryDate;
        }

        public DateTime ExpiryDate
        {
            get { return expiryDate; }
        }

        public static new float VAT { get; set; } = 0.05f;

        /// <summary>
        /// Net 99 gives 103.95, which the cast cuts to 103; through a Goods reference, the 23% base
        /// method runs instead.
        /// </summary>
        public new int GrossPrice()
        {
            return (int)(NetPrice * VAT + NetPrice);
        }
    }
}

/*
 * Holds one sales transaction read from a scale: the scale, retrieval time, transaction number and
 * date, PLU, item name, price, weight, total price and quantity. All members are plain settable
 * properties with no checks.
 */
using System;
using System.Data.SqlTypes;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CScaleTransaction
    {
        public int TransactionID { get; set; }
        public int f_Scale { get; set; }
        public DateTime RetrievalDate { get; set; }
        public int TransactionNumber { get; set; }
        public DateTime TransactionDate { get; set; }
        public int f_PLU { get; set; }
        public string ItemName { get; set; }
        public decimal Price { get; set; }
        public decimal Weight { get; set; }
        public decimal TotalPrice { get; set; }
        public int Quantity { get; set; }

        public CScaleTransaction() { }
    }

}

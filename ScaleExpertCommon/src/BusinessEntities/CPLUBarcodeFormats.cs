/*
 * Numbers the barcode formats explicitly from 0 to 27 with no gaps, so each name maps to a fixed
 * stored number.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Universal barcode formats kept in the database (DEF_BARCODEFORMAT, T_BARCODETYPE); the
    /// scale drivers convert them to their own format numbers.
    /// </summary>
    public enum CPLUBarcodeFormats
    {
        /// <summary>
        /// As the zero value, this is also what default(CPLUBarcodeFormats) and an unset field
        /// give.
        /// </summary>
        EAN13 = 0,
        grEAN13ExtShort = 1,
        grEAN13ExtLong = 2,
        grEAN13TwoCChkShort = 3,
        grEAN13TwoCChkLong = 4,
        grEAN13FiveCChkShort = 5,
        grEAN13FiveCChkLong = 6,
        grCode128GS1FiveCChk = 7,
        grEAN8 = 8,
        grEAN8TwoCChkShort = 9,
        grEAN8TwoCChkLong = 10,
        grEAN8FiveCChkShort = 11,
        grEAN8FiveCChkLong = 12,
        grUPCEZeroCChk = 13,
        grUPCEZeroCChkExt = 14,
        grUPCATwoCChkShort = 15,
        grUPCATwoCChkLong = 16,
        grUPCAFiveCChkShort = 17,
        grUPCAFiveCChkLong = 18,
        grITF14 = 19,
        grITF14Chk = 20,
        grCode128Shipping = 21,
        grCode128ShippingChk = 22,
        grEAN13PriceEmbeddedExt2CShort = 23,
        grEAN13PriceEmbeddedExt2CLong = 24,
        grUPCAPriceEmbeddedNoAddC = 25,
        grUPCAPriceEmbeddedNoAddCChk = 26,
        /// <summary>
        /// The highest value; renumbering any member changes how numbers already in the database
        /// are read.
        /// </summary>
        grEAN13PriceEmbedded = 27
    }
}

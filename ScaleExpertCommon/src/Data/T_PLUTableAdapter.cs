/*
 * Writes one edited T_PLU record back to the database by filling the 67 positional parameters of
 * this.Adapter.UpdateCommand and running that command once as a non-query. The full Update maps
 * each argument to a fixed slot, 0 through 66. It sends DBNull for null strings and empty
 * nullables, and it rejects a null NAME before the connection is touched. The short Update has no
 * NUM argument and passes Original_NUM in its place. The command and its parameter collection are
 * shared state: the slot order in the command must match the indices used here, and calls on one
 * adapter must not overlap, or they overwrite each other's values.
 */
#pragma warning disable 1591

namespace ScaleExpertCommon.Data.ScaleDataSetTableAdapters {
    
    
    public partial class T_PLUTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Full update. Slot 0 takes the new NUM and slot 66 takes Original_NUM, so a caller can
        /// renumber a record by passing different values. The connection is opened only after every
        /// argument is in place. The result is the count that ExecuteNonQuery reports. The
        /// DataObjectMethod attribute marks this method as a default Update for designer-driven
        /// data binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int NUM, global::System.Nullable<int> F_GROUPPLU, string NAME, string SEARCHNAME, string NAME1, string NAME2, string NAME3, string NAME4, global::System.Nullable<int> NAMESTATUS, decimal PRICE, global::System.Nullable<int> INPUTPRICE, string EAN, global::System.Nullable<int> WEIGHED, global::System.Nullable<int> SALEBYDATE, global::System.Nullable<global::System.DateTime> SALEBYTIME, global::System.Nullable<int> INPUTSALEBYTIME, global::System.Nullable<int> PACKEDDATE, global::System.Nullable<global::System.DateTime> PACKEDTIME, global::System.Nullable<int> INPUTPACKEDTIME, global::System.Nullable<int> USEPDATEFORSDATE, global::System.Nullable<int> USEDBYDATE, global::System.Nullable<decimal> COST, global::System.Nullable<decimal> TARE, global::System.Nullable<decimal> QUANTITY, string INGREDIENT, string SPECMESSAGE, global::System.Nullable<int> DEF_GROUP, global::System.Nullable<int> DEF_INGREDIENT, global::System.Nullable<int> DEF_SPECMESSAGE, global::System.Nullable<int> DEF_PLACE, global::System.Nullable<int> DEF_LABEL1, global::System.Nullable<int> DEF_LABEL2, global::System.Nullable<int> DEF_PLU, global::System.Nullable<int> DEF_IMAGE1, global::System.Nullable<int> DEF_IMAGE2, global::System.Nullable<int> DEF_IMAGE3, global::System.Nullable<int> DEF_IMAGE4, global::System.Nullable<int> DEF_IMAGE5, global::System.Nullable<int> DEF_IMAGE6, global::System.Nullable<int> DEF_IMAGE7, global::System.Nullable<int> DEF_IMAGE8, global::System.Nullable<int> DEF_IMAGE9, global::System.Nullable<int> DEF_IMAGE10, global::System.Nullable<int> DEF_IMAGEKEY, global::System.Nullable<int> DEF_VIDEO, global::System.Nullable<int> DEF_HTML, string DEF_FONT, string DEF_INGREDIENTFONT, string DEF_SPECMESSAGEFONT, global::System.Nullable<int> DEF_BARCODEFORMAT, global::System.Nullable<int> DEF_QUANSYMBOL, global::System.Nullable<int> DEF_ELABEL_UPDATE, global::System.Nullable<int> DEF_ELABEL_SPBASE, global::System.Nullable<int> DEF_ELABEL_TEMPMON, global::System.Nullable<int> DEF_ELABEL_FORMAT, global::System.Nullable<int> DEF_ELABEL_IMAGE1, global::System.Nullable<int> DEF_ELABEL_IMAGE2, global::System.Nullable<int> DEF_ELABEL_IMAGE3, global::System.Nullable<int> DEF_ELABEL_MINTEMP, global::System.Nullable<int> DEF_ELABEL_MAXTEMP, string DEF_ELABEL_COMMODITY, string DEF_ELABEL_COMMODITYFONT, string INFO, global::System.Nullable<int> UPDATED, string BARCODE_FLAG, global::System.Nullable<int> CONTAINER_NO, int Original_NUM) {
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((int)(NUM));
            // Pattern for every Nullable argument: HasValue unwraps and stores the plain value;
            // otherwise DBNull.Value goes in. ADO.NET uses DBNull to send SQL NULL, while a C#
            // null Value is not treated as NULL. For example, F_GROUPPLU = 7 stores 7 in slot 1,
            // and F_GROUPPLU = null stores DBNull.
            if ((F_GROUPPLU.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(F_GROUPPLU.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = System.DBNull.Value;
            }
            // NAME is the only string argument that may not be null; every other string falls back
            // to DBNull instead.
            if ((NAME == null)) {
                // The throw happens before the connection is opened, so nothing reaches the
                // database. Slots 0 and 1 already hold this call's NUM and F_GROUPPLU, though. The
                // next call overwrites them, because it refills all 67 slots in order.
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(NAME));
            }
            // Pattern for every optional string: null becomes DBNull, and any other value,
            // including an empty string, is stored unchanged. Whether it fits the column's length
            // is left to the provider.
            if ((SEARCHNAME == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(SEARCHNAME));
            }
            // NAME1 to NAME4 fill slots 4 to 7, in argument order. Swapping two of these blocks
            // would silently store each name in the other's column, because all four slots take
            // strings.
            if ((NAME1 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(NAME1));
            }
            // Slot 5. A null NAME2 is written as NULL; it does not keep the column's old value.
            // This update rewrites every listed column.
            if ((NAME2 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(NAME2));
            }
            // Slot 6. As with the other name variants, the string is passed as given: no trimming,
            // length check or case change happens here.
            if ((NAME3 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(NAME3));
            }
            // Slot 7. This is the last of the four name variants.
            if ((NAME4 == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(NAME4));
            }
            // Slot 8. Directly after this block, PRICE goes into slot 9 as a plain decimal with no
            // null branch, so the price column can never be set to NULL through this method; a
            // price of 0 is stored as 0.
            if ((NAMESTATUS.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((int)(NAMESTATUS.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((decimal)(PRICE));
            // Slot 10. This is the first integer after the price. An empty INPUTPRICE becomes NULL
            // in the database, not 0.
            if ((INPUTPRICE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((int)(INPUTPRICE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = System.DBNull.Value;
            }
            // Slot 11. EAN is a string, not a number, so leading zeros survive; no format or
            // check-digit test is done here.
            if ((EAN == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(EAN));
            }
            // Slot 12. Any int is accepted; this method does not limit WEIGHED to particular
            // values.
            if ((WEIGHED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(WEIGHED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = System.DBNull.Value;
            }
            // Slot 13. SALEBYDATE is an int, while SALEBYTIME in the next slot is a DateTime; the
            // two are stored independently and nothing here relates one to the other.
            if ((SALEBYDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((int)(SALEBYDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = System.DBNull.Value;
            }
            // Slot 14. The DateTime goes in as given: its Kind is not changed and it is not
            // converted to UTC or local time, so the stored value is exactly what the caller
            // built.
            if ((SALEBYTIME.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((System.DateTime)(SALEBYTIME.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = System.DBNull.Value;
            }
            // Slot 15. Same null-to-DBNull rule as the other nullable ints.
            if ((INPUTSALEBYTIME.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((int)(INPUTSALEBYTIME.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = System.DBNull.Value;
            }
            // Slot 16. PACKEDDATE and PACKEDTIME, in slots 16 and 17, mirror the sale-by pair in
            // slots 13 and 14, with the same int and DateTime types.
            if ((PACKEDDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((int)(PACKEDDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = System.DBNull.Value;
            }
            // Slot 17. As with SALEBYTIME, the DateTime is not converted; null becomes NULL.
            if ((PACKEDTIME.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((System.DateTime)(PACKEDTIME.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = System.DBNull.Value;
            }
            // Slot 18. An empty value becomes NULL, not 0.
            if ((INPUTPACKEDTIME.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((int)(INPUTPACKEDTIME.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = System.DBNull.Value;
            }
            // Slot 19. The method does not act on this value itself; it is only stored, like every
            // other column here.
            if ((USEPDATEFORSDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((int)(USEPDATEFORSDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = System.DBNull.Value;
            }
            // Slot 20. This is the last date-related int before the three decimal columns.
            if ((USEDBYDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((int)(USEDBYDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = System.DBNull.Value;
            }
            // Slot 21. Decimals go in without rounding, here and in slots 22 and 23. Scale or
            // precision limits, if any, come from the parameter and column setup, not from this
            // method.
            if ((COST.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((decimal)(COST.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = System.DBNull.Value;
            }
            // Slot 22. An empty TARE is stored as NULL, which the database keeps distinct from a
            // zero tare.
            if ((TARE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((decimal)(TARE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = System.DBNull.Value;
            }
            // Slot 23. This is the last decimal column. For example, QUANTITY = 1.5m is stored as
            // 1.5, and null becomes NULL.
            if ((QUANTITY.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((decimal)(QUANTITY.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = System.DBNull.Value;
            }
            // Slot 24. The text is passed unchanged, with no length or content check in this
            // method.
            if ((INGREDIENT == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(INGREDIENT));
            }
            // Slot 25. Same rule as INGREDIENT: null becomes NULL, and any other string is passed
            // as is.
            if ((SPECMESSAGE == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(SPECMESSAGE));
            }
            // Slot 26. This starts a run of DEF_ integer columns, slots 26 to 45, that all use the
            // nullable pattern with no range checks.
            if ((DEF_GROUP.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((int)(DEF_GROUP.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = System.DBNull.Value;
            }
            // Slot 27. An empty value becomes NULL; this method does not substitute a 0.
            if ((DEF_INGREDIENT.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((int)(DEF_INGREDIENT.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = System.DBNull.Value;
            }
            // Slot 28. Same pattern; the value is stored as given.
            if ((DEF_SPECMESSAGE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((int)(DEF_SPECMESSAGE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = System.DBNull.Value;
            }
            // Slot 29. Same pattern as the other DEF_ integers.
            if ((DEF_PLACE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((int)(DEF_PLACE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = System.DBNull.Value;
            }
            // Slot 30. DEF_LABEL1 and DEF_LABEL2, in slots 30 and 31, are stored separately;
            // nothing here requires both to be set.
            if ((DEF_LABEL1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((int)(DEF_LABEL1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = System.DBNull.Value;
            }
            // Slot 31. An empty value becomes NULL.
            if ((DEF_LABEL2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((int)(DEF_LABEL2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = System.DBNull.Value;
            }
            // Slot 32. Same nullable pattern; no comparison with NUM or any other field.
            if ((DEF_PLU.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = ((int)(DEF_PLU.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[32])).Value = System.DBNull.Value;
            }
            // Slot 33. DEF_IMAGE1 to DEF_IMAGE10 fill slots 33 to 42 in order, so adding or
            // removing one shifts every later index.
            if ((DEF_IMAGE1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = ((int)(DEF_IMAGE1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[33])).Value = System.DBNull.Value;
            }
            // Slot 34. Same nullable pattern.
            if ((DEF_IMAGE2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = ((int)(DEF_IMAGE2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[34])).Value = System.DBNull.Value;
            }
            // Slot 35. Same nullable pattern.
            if ((DEF_IMAGE3.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = ((int)(DEF_IMAGE3.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[35])).Value = System.DBNull.Value;
            }
            // Slot 36. Same nullable pattern.
            if ((DEF_IMAGE4.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = ((int)(DEF_IMAGE4.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[36])).Value = System.DBNull.Value;
            }
            // Slot 37. Same nullable pattern.
            if ((DEF_IMAGE5.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = ((int)(DEF_IMAGE5.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[37])).Value = System.DBNull.Value;
            }
            // Slot 38. Same nullable pattern.
            if ((DEF_IMAGE6.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = ((int)(DEF_IMAGE6.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[38])).Value = System.DBNull.Value;
            }
            // Slot 39. Same nullable pattern.
            if ((DEF_IMAGE7.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = ((int)(DEF_IMAGE7.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[39])).Value = System.DBNull.Value;
            }
            // Slot 40. Same nullable pattern.
            if ((DEF_IMAGE8.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = ((int)(DEF_IMAGE8.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[40])).Value = System.DBNull.Value;
            }
            // Slot 41. Same nullable pattern.
            if ((DEF_IMAGE9.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = ((int)(DEF_IMAGE9.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[41])).Value = System.DBNull.Value;
            }
            // Slot 42. This is the last of the ten numbered image slots.
            if ((DEF_IMAGE10.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = ((int)(DEF_IMAGE10.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[42])).Value = System.DBNull.Value;
            }
            // Slot 43. The value is stored on its own, with no check against the ten image slots.
            if ((DEF_IMAGEKEY.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = ((int)(DEF_IMAGEKEY.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[43])).Value = System.DBNull.Value;
            }
            // Slot 44. Same nullable pattern.
            if ((DEF_VIDEO.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = ((int)(DEF_VIDEO.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[44])).Value = System.DBNull.Value;
            }
            // Slot 45. This is the last int before the three font strings in slots 46 to 48.
            if ((DEF_HTML.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = ((int)(DEF_HTML.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[45])).Value = System.DBNull.Value;
            }
            // Slot 46. Font values are plain strings here; null becomes NULL, and nothing parses
            // or checks their format.
            if ((DEF_FONT == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[46])).Value = ((string)(DEF_FONT));
            }
            // Slot 47. Same string rule as DEF_FONT.
            if ((DEF_INGREDIENTFONT == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[47])).Value = ((string)(DEF_INGREDIENTFONT));
            }
            // Slot 48. This is the last of the three font strings.
            if ((DEF_SPECMESSAGEFONT == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[48])).Value = ((string)(DEF_SPECMESSAGEFONT));
            }
            // Slot 49. Any int goes through unchanged; no list of allowed values is enforced in
            // this method.
            if ((DEF_BARCODEFORMAT.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = ((int)(DEF_BARCODEFORMAT.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[49])).Value = System.DBNull.Value;
            }
            // Slot 50. Same nullable pattern.
            if ((DEF_QUANSYMBOL.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = ((int)(DEF_QUANSYMBOL.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[50])).Value = System.DBNull.Value;
            }
            // Slot 51. This starts the DEF_ELABEL_ group, slots 51 to 61: nine ints followed by
            // two strings.
            if ((DEF_ELABEL_UPDATE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = ((int)(DEF_ELABEL_UPDATE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[51])).Value = System.DBNull.Value;
            }
            // Slot 52. Same nullable pattern.
            if ((DEF_ELABEL_SPBASE.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = ((int)(DEF_ELABEL_SPBASE.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[52])).Value = System.DBNull.Value;
            }
            // Slot 53. Same nullable pattern.
            if ((DEF_ELABEL_TEMPMON.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = ((int)(DEF_ELABEL_TEMPMON.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[53])).Value = System.DBNull.Value;
            }
            // Slot 54. Same nullable pattern.
            if ((DEF_ELABEL_FORMAT.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = ((int)(DEF_ELABEL_FORMAT.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[54])).Value = System.DBNull.Value;
            }
            // Slot 55. DEF_ELABEL_IMAGE1 to DEF_ELABEL_IMAGE3 fill slots 55 to 57, separate from
            // the DEF_IMAGE slots.
            if ((DEF_ELABEL_IMAGE1.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = ((int)(DEF_ELABEL_IMAGE1.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[55])).Value = System.DBNull.Value;
            }
            // Slot 56. Same nullable pattern.
            if ((DEF_ELABEL_IMAGE2.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = ((int)(DEF_ELABEL_IMAGE2.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[56])).Value = System.DBNull.Value;
            }
            // Slot 57. Same nullable pattern.
            if ((DEF_ELABEL_IMAGE3.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = ((int)(DEF_ELABEL_IMAGE3.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[57])).Value = System.DBNull.Value;
            }
            // Slot 58. MINTEMP and MAXTEMP are stored independently; nothing here checks that the
            // minimum is not above the maximum. For example, 8 and 2 would both be written as
            // given.
            if ((DEF_ELABEL_MINTEMP.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = ((int)(DEF_ELABEL_MINTEMP.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[58])).Value = System.DBNull.Value;
            }
            // Slot 59. Same as slot 58: an empty value becomes NULL, with no range check.
            if ((DEF_ELABEL_MAXTEMP.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = ((int)(DEF_ELABEL_MAXTEMP.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[59])).Value = System.DBNull.Value;
            }
            // Slot 60. Same string rule: null becomes NULL.
            if ((DEF_ELABEL_COMMODITY == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[60])).Value = ((string)(DEF_ELABEL_COMMODITY));
            }
            // Slot 61. This ends the DEF_ELABEL_ group.
            if ((DEF_ELABEL_COMMODITYFONT == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[61])).Value = ((string)(DEF_ELABEL_COMMODITYFONT));
            }
            // Slot 62. Free text, passed unchanged.
            if ((INFO == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[62])).Value = ((string)(INFO));
            }
            // Slot 63. UPDATED is set only from the argument; this method does not change or
            // increment it by itself.
            if ((UPDATED.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = ((int)(UPDATED.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[63])).Value = System.DBNull.Value;
            }
            // Slot 64. BARCODE_FLAG is a string, not an int, so any text value is accepted.
            if ((BARCODE_FLAG == null)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = System.DBNull.Value;
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[64])).Value = ((string)(BARCODE_FLAG));
            }
            // Slot 65. This is the last data column. Slot 66, set next, takes Original_NUM, which
            // no branch can set to NULL.
            if ((CONTAINER_NO.HasValue == true)) {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = ((int)(CONTAINER_NO.Value));
            }
            else {
                ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[65])).Value = System.DBNull.Value;
            }
            ((global::System.Data.Common.DbParameter)(this.Adapter.UpdateCommand.Parameters[66])).Value = ((int)(Original_NUM));
            // The state is saved before anything changes, so the finally block can restore it: a
            // connection that was closed on entry is closed again.
            global::System.Data.ConnectionState previousConnectionState = ((global::System.Data.Common.DbConnection)(this.Adapter.UpdateCommand.Connection)).State;
            // ConnectionState is a flag set, so the Open bit is tested with a mask. Open() runs
            // outside the try, so if it throws, the finally block does not run and there is
            // nothing to close.
            if (((((global::System.Data.Common.DbConnection)(this.Adapter.UpdateCommand.Connection)).State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                ((global::System.Data.Common.DbConnection)(this.Adapter.UpdateCommand.Connection)).Open();
            }
            // The try/finally makes the close step run even when the command throws, so an
            // exception from the database does not leave a connection open that this method
            // opened.
            try {
                // Runs the single UPDATE with all 67 parameter values set above. No transaction is
                // created here; the command uses whatever transaction, if any, is already set on
                // it.
                int returnValue = ((global::System.Data.Common.DbCommand)(this.Adapter.UpdateCommand)).ExecuteNonQuery();
                // This returns the provider's affected-row count as is. A result of 0, for example
                // when no row matches, reaches the caller without an exception.
                return returnValue;
            }
            finally {
                // The connection is closed only when it was Closed on entry. Trace: Closed on
                // entry, then Open(), execute, Close(). Open on entry: no Open(), execute, and it
                // stays open, so a caller that opened it beforehand, for example for a
                // transaction, keeps it.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    ((global::System.Data.Common.DbConnection)(this.Adapter.UpdateCommand.Connection)).Close();
                }
            }
        }
        
        /// <summary>
        /// Shorter overload for the common case where the record keeps its number. It takes the
        /// same values as the full Update except NUM, and the DataObjectMethod attribute marks it
        /// as a default Update as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> F_GROUPPLU, string NAME, string SEARCHNAME, string NAME1, string NAME2, string NAME3, string NAME4, global::System.Nullable<int> NAMESTATUS, decimal PRICE, global::System.Nullable<int> INPUTPRICE, string EAN, global::System.Nullable<int> WEIGHED, global::System.Nullable<int> SALEBYDATE, global::System.Nullable<global::System.DateTime> SALEBYTIME, global::System.Nullable<int> INPUTSALEBYTIME, global::System.Nullable<int> PACKEDDATE, global::System.Nullable<global::System.DateTime> PACKEDTIME, global::System.Nullable<int> INPUTPACKEDTIME, global::System.Nullable<int> USEPDATEFORSDATE, global::System.Nullable<int> USEDBYDATE, global::System.Nullable<decimal> COST, global::System.Nullable<decimal> TARE, global::System.Nullable<decimal> QUANTITY, string INGREDIENT, string SPECMESSAGE, global::System.Nullable<int> DEF_GROUP, global::System.Nullable<int> DEF_INGREDIENT, global::System.Nullable<int> DEF_SPECMESSAGE, global::System.Nullable<int> DEF_PLACE, global::System.Nullable<int> DEF_LABEL1, global::System.Nullable<int> DEF_LABEL2, global::System.Nullable<int> DEF_PLU, global::System.Nullable<int> DEF_IMAGE1, global::System.Nullable<int> DEF_IMAGE2, global::System.Nullable<int> DEF_IMAGE3, global::System.Nullable<int> DEF_IMAGE4, global::System.Nullable<int> DEF_IMAGE5, global::System.Nullable<int> DEF_IMAGE6, global::System.Nullable<int> DEF_IMAGE7, global::System.Nullable<int> DEF_IMAGE8, global::System.Nullable<int> DEF_IMAGE9, global::System.Nullable<int> DEF_IMAGE10, global::System.Nullable<int> DEF_IMAGEKEY, global::System.Nullable<int> DEF_VIDEO, global::System.Nullable<int> DEF_HTML, string DEF_FONT, string DEF_INGREDIENTFONT, string DEF_SPECMESSAGEFONT, global::System.Nullable<int> DEF_BARCODEFORMAT, global::System.Nullable<int> DEF_QUANSYMBOL, global::System.Nullable<int> DEF_ELABEL_UPDATE, global::System.Nullable<int> DEF_ELABEL_SPBASE, global::System.Nullable<int> DEF_ELABEL_TEMPMON, global::System.Nullable<int> DEF_ELABEL_FORMAT, global::System.Nullable<int> DEF_ELABEL_IMAGE1, global::System.Nullable<int> DEF_ELABEL_IMAGE2, global::System.Nullable<int> DEF_ELABEL_IMAGE3, global::System.Nullable<int> DEF_ELABEL_MINTEMP, global::System.Nullable<int> DEF_ELABEL_MAXTEMP, string DEF_ELABEL_COMMODITY, string DEF_ELABEL_COMMODITYFONT, string INFO, global::System.Nullable<int> UPDATED, string BARCODE_FLAG, global::System.Nullable<int> CONTAINER_NO, int Original_NUM) {
            // Original_NUM is passed twice, as the new NUM in slot 0 and as Original_NUM in slot
            // 66. For example, Original_NUM = 42 writes 42 to both, so the record keeps number 42.
            // Renumbering needs the full overload. Null checks, including the one on NAME, and
            // connection handling all happen in the called method.
            return this.Update(Original_NUM, F_GROUPPLU, NAME, SEARCHNAME, NAME1, NAME2, NAME3, NAME4, NAMESTATUS, PRICE, INPUTPRICE, EAN, WEIGHED, SALEBYDATE, SALEBYTIME, INPUTSALEBYTIME, PACKEDDATE, PACKEDTIME, INPUTPACKEDTIME, USEPDATEFORSDATE, USEDBYDATE, COST, TARE, QUANTITY, INGREDIENT, SPECMESSAGE, DEF_GROUP, DEF_INGREDIENT, DEF_SPECMESSAGE, DEF_PLACE, DEF_LABEL1, DEF_LABEL2, DEF_PLU, DEF_IMAGE1, DEF_IMAGE2, DEF_IMAGE3, DEF_IMAGE4, DEF_IMAGE5, DEF_IMAGE6, DEF_IMAGE7, DEF_IMAGE8, DEF_IMAGE9, DEF_IMAGE10, DEF_IMAGEKEY, DEF_VIDEO, DEF_HTML, DEF_FONT, DEF_INGREDIENTFONT, DEF_SPECMESSAGEFONT, DEF_BARCODEFORMAT, DEF_QUANSYMBOL, DEF_ELABEL_UPDATE, DEF_ELABEL_SPBASE, DEF_ELABEL_TEMPMON, DEF_ELABEL_FORMAT, DEF_ELABEL_IMAGE1, DEF_ELABEL_IMAGE2, DEF_ELABEL_IMAGE3, DEF_ELABEL_MINTEMP, DEF_ELABEL_MAXTEMP, DEF_ELABEL_COMMODITY, DEF_ELABEL_COMMODITYFONT, INFO, UPDATED, BARCODE_FLAG, CONTAINER_NO, Original_NUM);
        }
    }
}

#pragma warning restore 1591

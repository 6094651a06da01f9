namespace ScaleExpertCommon.Data.ScaleDataSetTableAdapters {
    public partial class T_PLUTableAdapter : global::System.ComponentModel.Component {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual object InsertWithID(int NUM, int? F_GROUPPLU, string NAME, string SEARCHNAME, string NAME1, 
                    string NAME2, string NAME3, string NAME4, int? NAMESTATUS, decimal PRICE, int? INPUTPRICE, 
                    string EAN, int? WEIGHED, int? SALEBYDATE, object SALEBYTIME, int? INPUTSALEBYTIME, 
                    int? PACKEDDATE, object PACKEDTIME, int? INPUTPACKEDTIME, int? USEPDATEFORSDATE, int? USEDBYDATE, 
                    decimal? COST, decimal? TARE, decimal? QUANTITY, string INGREDIENT, string SPECMESSAGE, 
                    int? DEF_GROUP, int? DEF_INGREDIENT, int? DEF_SPECMESSAGE, int? DEF_PLACE, int? DEF_LABEL1, 
                    int? DEF_LABEL2, int? DEF_PLU, int? DEF_IMAGE1, int? DEF_IMAGE2, int? DEF_IMAGE3, 
                    int? DEF_IMAGE4, int? DEF_IMAGE5, int? DEF_IMAGE6, int? DEF_IMAGE7, int? DEF_IMAGE8, 
                    int? DEF_IMAGE9, int? DEF_IMAGE10, int? DEF_IMAGEKEY, int? DEF_VIDEO, int? DEF_HTML, 
                    string DEF_FONT, string DEF_INGREDIENTFONT, string DEF_SPECMESSAGEFONT, int? DEF_BARCODEFORMAT, int? DEF_QUANSYMBOL, 
                    int? DEF_ELABEL_UPDATE, int? DEF_ELABEL_SPBASE, int? DEF_ELABEL_TEMPMON, int? DEF_ELABEL_FORMAT, int? DEF_ELABEL_IMAGE1, 
                    int? DEF_ELABEL_IMAGE2, int? DEF_ELABEL_IMAGE3, int? DEF_ELABEL_MINTEMP, int? DEF_ELABEL_MAXTEMP, string DEF_ELABEL_COMMODITY, 
                    string DEF_ELABEL_COMMODITYFONT, string INFO, int? UPDATED, string BARCODE_FLAG, int? CONTAINER_NO) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[10];
            command.Parameters[0].Value = ((int)(NUM));
            if ((F_GROUPPLU.HasValue == true)) {
                command.Parameters[1].Value = ((int)(F_GROUPPLU.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                command.Parameters[2].Value = ((string)(NAME));
            }
            if ((SEARCHNAME == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(SEARCHNAME));
            }
            if ((NAME1 == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(NAME1));
            }
            if ((NAME2 == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(NAME2));
            }
            if ((NAME3 == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(NAME3));
            }
            if ((NAME4 == null)) {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[7].Value = ((string)(NAME4));
            }
            if ((NAMESTATUS.HasValue == true)) {
                command.Parameters[8].Value = ((int)(NAMESTATUS.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            command.Parameters[9].Value = ((decimal)(PRICE));
            if ((INPUTPRICE.HasValue == true)) {
                command.Parameters[10].Value = ((int)(INPUTPRICE.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((EAN == null)) {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[11].Value = ((string)(EAN));
            }
            if ((WEIGHED.HasValue == true)) {
                command.Parameters[12].Value = ((int)(WEIGHED.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((SALEBYDATE.HasValue == true)) {
                command.Parameters[13].Value = ((int)(SALEBYDATE.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((SALEBYTIME == null)) {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[14].Value = ((object)(SALEBYTIME));
            }
            if ((INPUTSALEBYTIME.HasValue == true)) {
                command.Parameters[15].Value = ((int)(INPUTSALEBYTIME.Value));
            }
            else {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((PACKEDDATE.HasValue == true)) {
                command.Parameters[16].Value = ((int)(PACKEDDATE.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((PACKEDTIME == null)) {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[17].Value = ((object)(PACKEDTIME));
            }
            if ((INPUTPACKEDTIME.HasValue == true)) {
                command.Parameters[18].Value = ((int)(INPUTPACKEDTIME.Value));
            }
            else {
                command.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((USEPDATEFORSDATE.HasValue == true)) {
                command.Parameters[19].Value = ((int)(USEPDATEFORSDATE.Value));
            }
            else {
                command.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((USEDBYDATE.HasValue == true)) {
                command.Parameters[20].Value = ((int)(USEDBYDATE.Value));
            }
            else {
                command.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((COST.HasValue == true)) {
                command.Parameters[21].Value = ((decimal)(COST.Value));
            }
            else {
                command.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((TARE.HasValue == true)) {
                command.Parameters[22].Value = ((decimal)(TARE.Value));
            }
            else {
                command.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((QUANTITY.HasValue == true)) {
                command.Parameters[23].Value = ((decimal)(QUANTITY.Value));
            }
            else {
                command.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((INGREDIENT == null)) {
                command.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[24].Value = ((string)(INGREDIENT));
            }
            if ((SPECMESSAGE == null)) {
                command.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[25].Value = ((string)(SPECMESSAGE));
            }
            if ((DEF_GROUP.HasValue == true)) {
                command.Parameters[26].Value = ((int)(DEF_GROUP.Value));
            }
            else {
                command.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((DEF_INGREDIENT.HasValue == true)) {
                command.Parameters[27].Value = ((int)(DEF_INGREDIENT.Value));
            }
            else {
                command.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((DEF_SPECMESSAGE.HasValue == true)) {
                command.Parameters[28].Value = ((int)(DEF_SPECMESSAGE.Value));
            }
            else {
                command.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((DEF_PLACE.HasValue == true)) {
                command.Parameters[29].Value = ((int)(DEF_PLACE.Value));
            }
            else {
                command.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((DEF_LABEL1.HasValue == true)) {
                command.Parameters[30].Value = ((int)(DEF_LABEL1.Value));
            }
            else {
                command.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((DEF_LABEL2.HasValue == true)) {
                command.Parameters[31].Value = ((int)(DEF_LABEL2.Value));
            }
            else {
                command.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((DEF_PLU.HasValue == true)) {
                command.Parameters[32].Value = ((int)(DEF_PLU.Value));
            }
            else {
                command.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE1.HasValue == true)) {
                command.Parameters[33].Value = ((int)(DEF_IMAGE1.Value));
            }
            else {
                command.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE2.HasValue == true)) {
                command.Parameters[34].Value = ((int)(DEF_IMAGE2.Value));
            }
            else {
                command.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE3.HasValue == true)) {
                command.Parameters[35].Value = ((int)(DEF_IMAGE3.Value));
            }
            else {
                command.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE4.HasValue == true)) {
                command.Parameters[36].Value = ((int)(DEF_IMAGE4.Value));
            }
            else {
                command.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE5.HasValue == true)) {
                command.Parameters[37].Value = ((int)(DEF_IMAGE5.Value));
            }
            else {
                command.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE6.HasValue == true)) {
                command.Parameters[38].Value = ((int)(DEF_IMAGE6.Value));
            }
            else {
                command.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE7.HasValue == true)) {
                command.Parameters[39].Value = ((int)(DEF_IMAGE7.Value));
            }
            else {
                command.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE8.HasValue == true)) {
                command.Parameters[40].Value = ((int)(DEF_IMAGE8.Value));
            }
            else {
                command.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE9.HasValue == true)) {
                command.Parameters[41].Value = ((int)(DEF_IMAGE9.Value));
            }
            else {
                command.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE10.HasValue == true)) {
                command.Parameters[42].Value = ((int)(DEF_IMAGE10.Value));
            }
            else {
                command.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGEKEY.HasValue == true)) {
                command.Parameters[43].Value = ((int)(DEF_IMAGEKEY.Value));
            }
            else {
                command.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((DEF_VIDEO.HasValue == true)) {
                command.Parameters[44].Value = ((int)(DEF_VIDEO.Value));
            }
            else {
                command.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((DEF_HTML.HasValue == true)) {
                command.Parameters[45].Value = ((int)(DEF_HTML.Value));
            }
            else {
                command.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((DEF_FONT == null)) {
                command.Parameters[46].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[46].Value = ((string)(DEF_FONT));
            }
            if ((DEF_INGREDIENTFONT == null)) {
                command.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[47].Value = ((string)(DEF_INGREDIENTFONT));
            }
            if ((DEF_SPECMESSAGEFONT == null)) {
                command.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[48].Value = ((string)(DEF_SPECMESSAGEFONT));
            }
            if ((DEF_BARCODEFORMAT.HasValue == true)) {
                command.Parameters[49].Value = ((int)(DEF_BARCODEFORMAT.Value));
            }
            else {
                command.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((DEF_QUANSYMBOL.HasValue == true)) {
                command.Parameters[50].Value = ((int)(DEF_QUANSYMBOL.Value));
            }
            else {
                command.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_UPDATE.HasValue == true)) {
                command.Parameters[51].Value = ((int)(DEF_ELABEL_UPDATE.Value));
            }
            else {
                command.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_SPBASE.HasValue == true)) {
                command.Parameters[52].Value = ((int)(DEF_ELABEL_SPBASE.Value));
            }
            else {
                command.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_TEMPMON.HasValue == true)) {
                command.Parameters[53].Value = ((int)(DEF_ELABEL_TEMPMON.Value));
            }
            else {
                command.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_FORMAT.HasValue == true)) {
                command.Parameters[54].Value = ((int)(DEF_ELABEL_FORMAT.Value));
            }
            else {
                command.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE1.HasValue == true)) {
                command.Parameters[55].Value = ((int)(DEF_ELABEL_IMAGE1.Value));
            }
            else {
                command.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE2.HasValue == true)) {
                command.Parameters[56].Value = ((int)(DEF_ELABEL_IMAGE2.Value));
            }
            else {
                command.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE3.HasValue == true)) {
                command.Parameters[57].Value = ((int)(DEF_ELABEL_IMAGE3.Value));
            }
            else {
                command.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_MINTEMP.HasValue == true)) {
                command.Parameters[58].Value = ((int)(DEF_ELABEL_MINTEMP.Value));
            }
            else {
                command.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_MAXTEMP.HasValue == true)) {
                command.Parameters[59].Value = ((int)(DEF_ELABEL_MAXTEMP.Value));
            }
            else {
                command.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_COMMODITY == null)) {
                command.Parameters[60].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[60].Value = ((string)(DEF_ELABEL_COMMODITY));
            }
            if ((DEF_ELABEL_COMMODITYFONT == null)) {
                command.Parameters[61].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[61].Value = ((string)(DEF_ELABEL_COMMODITYFONT));
            }
            if ((INFO == null)) {
                command.Parameters[62].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[62].Value = ((string)(INFO));
            }
            if ((UPDATED.HasValue == true)) {
                command.Parameters[63].Value = ((int)(UPDATED.Value));
            }
            else {
                command.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((BARCODE_FLAG == null)) {
                command.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[64].Value = ((string)(BARCODE_FLAG));
            }
            if ((CONTAINER_NO.HasValue == true)) {
                command.Parameters[65].Value = ((int)(CONTAINER_NO.Value));
            }
            else {
                command.Parameters[65].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }
    }
}

#pragma warning restore 1591

namespace ScaleExpertCommon.Data.ScaleDataSetTableAdapters {
    
    
    public partial class T_PLUTableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int ClearPLUNumber(int NUM) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[1];
            ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((int)(NUM));
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Delete, false)]
        public virtual int DeleteAllPLU() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[2];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<long> GetLastInsertedPLUID() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[7];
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
                return new System.Nullable<long>();
            }
            else {
                return new System.Nullable<long>(((long)(returnValue)));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual System.Nullable<int> GetRowCount() {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[8];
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
                return new System.Nullable<int>();
            }
            else {
                return new System.Nullable<int>(global::System.Convert.ToInt32(returnValue));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(System.ComponentModel.DataObjectMethodType.Insert, false)]
        public virtual int Insert1(
                    System.Nullable<int> F_GROUPPLU, 
                    string NAME, 
                    string SEARCHNAME, 
                    string NAME1, 
                    string NAME2, 
                    string NAME3, 
                    string NAME4, 
                    System.Nullable<int> NAMESTATUS, 
                    decimal PRICE, 
                    System.Nullable<int> INPUTPRICE, 
                    string EAN, 
                    System.Nullable<int> WEIGHED, 
                    System.Nullable<int> SALEBYDATE, 
                    object SALEBYTIME, 
                    System.Nullable<int> INPUTSALEBYTIME, 
                    System.Nullable<int> PACKEDDATE, 
                    object PACKEDTIME, 
                    System.Nullable<int> INPUTPACKEDTIME, 
                    System.Nullable<int> USEPDATEFORSDATE, 
                    System.Nullable<int> USEDBYDATE, 
                    System.Nullable<decimal> COST, 
                    System.Nullable<decimal> TARE, 
                    System.Nullable<decimal> QUANTITY, 
                    string INGREDIENT, 
                    string SPECMESSAGE, 
                    System.Nullable<int> DEF_GROUP, 
                    System.Nullable<int> DEF_INGREDIENT, 
                    System.Nullable<int> DEF_SPECMESSAGE, 
                    System.Nullable<int> DEF_PLACE, 
                    System.Nullable<int> DEF_LABEL1, 
                    System.Nullable<int> DEF_LABEL2, 
                    System.Nullable<int> DEF_PLU, 
                    System.Nullable<int> DEF_IMAGE1, 
                    System.Nullable<int> DEF_IMAGE2, 
                    System.Nullable<int> DEF_IMAGE3, 
                    System.Nullable<int> DEF_IMAGE4, 
                    System.Nullable<int> DEF_IMAGE5, 
                    System.Nullable<int> DEF_IMAGE6, 
                    System.Nullable<int> DEF_IMAGE7, 
                    System.Nullable<int> DEF_IMAGE8, 
                    System.Nullable<int> DEF_IMAGE9, 
                    System.Nullable<int> DEF_IMAGE10, 
                    System.Nullable<int> DEF_IMAGEKEY, 
                    System.Nullable<int> DEF_VIDEO, 
                    System.Nullable<int> DEF_HTML, 
                    string DEF_FONT, 
                    string DEF_INGREDIENTFONT, 
                    string DEF_SPECMESSAGEFONT, 
                    System.Nullable<int> DEF_BARCODEFORMAT, 
                    System.Nullable<int> DEF_QUANSYMBOL, 
                    System.Nullable<int> DEF_ELABEL_UPDATE, 
                    System.Nullable<int> DEF_ELABEL_SPBASE, 
                    System.Nullable<int> DEF_ELABEL_TEMPMON, 
                    System.Nullable<int> DEF_ELABEL_FORMAT, 
                    System.Nullable<int> DEF_ELABEL_IMAGE1, 
                    System.Nullable<int> DEF_ELABEL_IMAGE2, 
                    System.Nullable<int> DEF_ELABEL_IMAGE3, 
                    System.Nullable<int> DEF_ELABEL_MINTEMP, 
                    System.Nullable<int> DEF_ELABEL_MAXTEMP, 
                    string DEF_ELABEL_COMMODITY, 
                    string DEF_ELABEL_COMMODITYFONT, 
                    string INFO, 
                    System.Nullable<int> UPDATED, 
                    string BARCODE_FLAG, 
                    System.Nullable<int> CONTAINER_NO) {
            global::FirebirdSql.Data.FirebirdClient.FbCommand command = this.CommandCollection[9];
            if ((F_GROUPPLU.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = ((int)(F_GROUPPLU.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[0])).Value = global::System.DBNull.Value;
            }
            if ((NAME == null)) {
                throw new global::System.ArgumentNullException("NAME");
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[1])).Value = ((string)(NAME));
            }
            if ((SEARCHNAME == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[2])).Value = ((string)(SEARCHNAME));
            }
            if ((NAME1 == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[3])).Value = ((string)(NAME1));
            }
            if ((NAME2 == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[4])).Value = ((string)(NAME2));
            }
            if ((NAME3 == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[5])).Value = ((string)(NAME3));
            }
            if ((NAME4 == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[6])).Value = ((string)(NAME4));
            }
            if ((NAMESTATUS.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[7])).Value = ((int)(NAMESTATUS.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[7])).Value = global::System.DBNull.Value;
            }
            ((global::System.Data.IDataParameter)(command.Parameters[8])).Value = ((decimal)(PRICE));
            if ((INPUTPRICE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[9])).Value = ((int)(INPUTPRICE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((EAN == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[10])).Value = ((string)(EAN));
            }
            if ((WEIGHED.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[11])).Value = ((int)(WEIGHED.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYDATE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[12])).Value = ((int)(SALEBYDATE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((SALEBYTIME == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[13])).Value = ((object)(SALEBYTIME));
            }
            if ((INPUTSALEBYTIME.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[14])).Value = ((int)(INPUTSALEBYTIME.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDDATE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[15])).Value = ((int)(PACKEDDATE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((PACKEDTIME == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[16])).Value = ((object)(PACKEDTIME));
            }
            if ((INPUTPACKEDTIME.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[17])).Value = ((int)(INPUTPACKEDTIME.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((USEPDATEFORSDATE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[18])).Value = ((int)(USEPDATEFORSDATE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((USEDBYDATE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[19])).Value = ((int)(USEDBYDATE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((COST.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[20])).Value = ((decimal)(COST.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((TARE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[21])).Value = ((decimal)(TARE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((QUANTITY.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[22])).Value = ((decimal)(QUANTITY.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((INGREDIENT == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[23])).Value = ((string)(INGREDIENT));
            }
            if ((SPECMESSAGE == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[24])).Value = ((string)(SPECMESSAGE));
            }
            if ((DEF_GROUP.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[25])).Value = ((int)(DEF_GROUP.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[25])).Value = global::System.DBNull.Value;
            }
            if ((DEF_INGREDIENT.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[26])).Value = ((int)(DEF_INGREDIENT.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[26])).Value = global::System.DBNull.Value;
            }
            if ((DEF_SPECMESSAGE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[27])).Value = ((int)(DEF_SPECMESSAGE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[27])).Value = global::System.DBNull.Value;
            }
            if ((DEF_PLACE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[28])).Value = ((int)(DEF_PLACE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((DEF_LABEL1.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[29])).Value = ((int)(DEF_LABEL1.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((DEF_LABEL2.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[30])).Value = ((int)(DEF_LABEL2.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((DEF_PLU.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[31])).Value = ((int)(DEF_PLU.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[31])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE1.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[32])).Value = ((int)(DEF_IMAGE1.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[32])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE2.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[33])).Value = ((int)(DEF_IMAGE2.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[33])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE3.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[34])).Value = ((int)(DEF_IMAGE3.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE4.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[35])).Value = ((int)(DEF_IMAGE4.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[35])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE5.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[36])).Value = ((int)(DEF_IMAGE5.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE6.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[37])).Value = ((int)(DEF_IMAGE6.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[37])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE7.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[38])).Value = ((int)(DEF_IMAGE7.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE8.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[39])).Value = ((int)(DEF_IMAGE8.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[39])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE9.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[40])).Value = ((int)(DEF_IMAGE9.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGE10.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[41])).Value = ((int)(DEF_IMAGE10.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[41])).Value = global::System.DBNull.Value;
            }
            if ((DEF_IMAGEKEY.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[42])).Value = ((int)(DEF_IMAGEKEY.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((DEF_VIDEO.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[43])).Value = ((int)(DEF_VIDEO.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[43])).Value = global::System.DBNull.Value;
            }
            if ((DEF_HTML.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[44])).Value = ((int)(DEF_HTML.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((DEF_FONT == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[45])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[45])).Value = ((string)(DEF_FONT));
            }
            if ((DEF_INGREDIENTFONT == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[46])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[46])).Value = ((string)(DEF_INGREDIENTFONT));
            }
            if ((DEF_SPECMESSAGEFONT == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[47])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[47])).Value = ((string)(DEF_SPECMESSAGEFONT));
            }
            if ((DEF_BARCODEFORMAT.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[48])).Value = ((int)(DEF_BARCODEFORMAT.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[48])).Value = global::System.DBNull.Value;
            }
            if ((DEF_QUANSYMBOL.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[49])).Value = ((int)(DEF_QUANSYMBOL.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[49])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_UPDATE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[50])).Value = ((int)(DEF_ELABEL_UPDATE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[50])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_SPBASE.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[51])).Value = ((int)(DEF_ELABEL_SPBASE.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[51])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_TEMPMON.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[52])).Value = ((int)(DEF_ELABEL_TEMPMON.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[52])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_FORMAT.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[53])).Value = ((int)(DEF_ELABEL_FORMAT.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[53])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE1.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[54])).Value = ((int)(DEF_ELABEL_IMAGE1.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[54])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE2.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[55])).Value = ((int)(DEF_ELABEL_IMAGE2.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[55])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_IMAGE3.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[56])).Value = ((int)(DEF_ELABEL_IMAGE3.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[56])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_MINTEMP.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[57])).Value = ((int)(DEF_ELABEL_MINTEMP.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[57])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_MAXTEMP.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[58])).Value = ((int)(DEF_ELABEL_MAXTEMP.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[58])).Value = global::System.DBNull.Value;
            }
            if ((DEF_ELABEL_COMMODITY == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[59])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[59])).Value = ((string)(DEF_ELABEL_COMMODITY));
            }
            if ((DEF_ELABEL_COMMODITYFONT == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[60])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[60])).Value = ((string)(DEF_ELABEL_COMMODITYFONT));
            }
            if ((INFO == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[61])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[61])).Value = ((string)(INFO));
            }
            if ((UPDATED.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[62])).Value = ((int)(UPDATED.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[62])).Value = global::System.DBNull.Value;
            }
            if ((BARCODE_FLAG == null)) {
                ((global::System.Data.IDataParameter)(command.Parameters[63])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[63])).Value = ((string)(BARCODE_FLAG));
            }
            if ((CONTAINER_NO.HasValue == true)) {
                ((global::System.Data.IDataParameter)(command.Parameters[64])).Value = ((int)(CONTAINER_NO.Value));
            }
            else {
                ((global::System.Data.IDataParameter)(command.Parameters[64])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591

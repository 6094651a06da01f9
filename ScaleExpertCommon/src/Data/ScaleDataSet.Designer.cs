#pragma warning disable 1591

namespace ScaleExpertCommon.Data {


    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("ScaleDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
    public partial class ScaleDataSet : global::System.Data.DataSet {

        private C_GROUPPLU_GROUPSCALEDataTable tableC_GROUPPLU_GROUPSCALE;

        private C_USER_GROUPPLUDataTable tableC_USER_GROUPPLU;

        private C_USER_GROUPSCALEDataTable tableC_USER_GROUPSCALE;

        private LOADINGSCALESREPORTDataTable tableLOADINGSCALESREPORT;

        private ST_PR_GS_PLU_EDITDataTable tableST_PR_GS_PLU_EDIT;

        private ST_PR_PLU_EDITDataTable tableST_PR_PLU_EDIT;

        private T_ADVERTDataTable tableT_ADVERT;

        private T_BARCODETYPEDataTable tableT_BARCODETYPE;

        private T_BinaryDataDataTable tableT_BinaryData;

        private T_CLERKDataTable tableT_CLERK;

        private T_CODEPAGEDataTable tableT_CODEPAGE;

        private T_COLORTYPEDataTable tableT_COLORTYPE;

        private T_DEPARTDataTable tableT_DEPART;

        private T_DOMAINDataTable tableT_DOMAIN;

        private T_FONTTYPEDataTable tableT_FONTTYPE;

        private T_FUNCTIONTYPEDataTable tableT_FUNCTIONTYPE;

        private T_GROUPDataTable tableT_GROUP;

        private T_GROUPPLUDataTable tableT_GROUPPLU;

        private T_GROUPSCALEDataTable tableT_GROUPSCALE;

        private T_GS_ADVERTDataTable tableT_GS_ADVERT;

        private T_GS_CLERKDataTable tableT_GS_CLERK;

        private T_GS_HTMLDataTable tableT_GS_HTML;

        private T_GS_IMAGEDataTable tableT_GS_IMAGE;

        private T_GS_INGREDIENTDataTable tableT_GS_INGREDIENT;

        private T_GS_LOGODataTable tableT_GS_LOGO;

        private T_GS_MESSAGEDataTable tableT_GS_MESSAGE;

        private T_GS_PLACEDataTable tableT_GS_PLACE;

        private T_GS_PLUDataTable tableT_GS_PLU;

        private T_GS_SCROLLMESSAGEDataTable tableT_GS_SCROLLMESSAGE;

        private T_GS_SHOPDataTable tableT_GS_SHOP;

        private T_GS_TEXTDataTable tableT_GS_TEXT;

        private T_GS_TRAYDataTable tableT_GS_TRAY;

        private T_GS_VIDEODataTable tableT_GS_VIDEO;

        private T_HTMLDataTable tableT_HTML;

        private T_HTML_ATTACHMENTDataTable tableT_HTML_ATTACHMENT;

        private T_HTML_LISTDataTable tableT_HTML_LIST;

        private T_IMAGEDataTable tableT_IMAGE;

        private T_IMPORTSTATDataTable tableT_IMPORTSTAT;

        private T_IMPORT_CODEDataTable tableT_IMPORT_CODE;

        private T_INGREDIENTDataTable tableT_INGREDIENT;

        private T_KEYDataTable tableT_KEY;

        private T_LABELDataTable tableT_LABEL;

        private T_LOGODataTable tableT_LOGO;

        private T_MESSAGEDataTable tableT_MESSAGE;

        private T_MULTIMEDIADataTable tableT_MULTIMEDIA;

        private T_PLACEDataTable tableT_PLACE;

        private T_PLUDataTable tableT_PLU;

        private T_PRESETGROUPNAMEDataTable tableT_PRESETGROUPNAME;

        private T_PRESETKEYTYPEDataTable tableT_PRESETKEYTYPE;

        private T_REPORTDEPARTDataTable tableT_REPORTDEPART;

        private T_REPORTGROUPPLUDataTable tableT_REPORTGROUPPLU;

        private T_REPORTPLUDataTable tableT_REPORTPLU;

        private T_SCALEDataTable tableT_SCALE;

        private T_SCALEDATA_DIGISMDataTable tableT_SCALEDATA_DIGISM;

        private T_SCALETRANSACTIONDataTable tableT_SCALETRANSACTION;

        private T_SCALETYPEDataTable tableT_SCALETYPE;

        private T_SCROLLMESSAGEDataTable tableT_SCROLLMESSAGE;

        private T_SHOPDataTable tableT_SHOP;

        private T_TEXTDataTable tableT_TEXT;

        private T_TRAYDataTable tableT_TRAY;

        private T_USERDataTable tableT_USER;

        private T_USER_ROLEDataTable tableT_USER_ROLE;

        private T_VIDEODataTable tableT_VIDEO;

        private T_VIDEO_LISTDataTable tableT_VIDEO_LIST;

        public ScaleDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        protected ScaleDataSet(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.GetSerializationData(info, context);
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public C_GROUPPLU_GROUPSCALEDataTable C_GROUPPLU_GROUPSCALE {
            get {
                return this.tableC_GROUPPLU_GROUPSCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public C_USER_GROUPPLUDataTable C_USER_GROUPPLU {
            get {
                return this.tableC_USER_GROUPPLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public C_USER_GROUPSCALEDataTable C_USER_GROUPSCALE {
            get {
                return this.tableC_USER_GROUPSCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public LOADINGSCALESREPORTDataTable LOADINGSCALESREPORT {
            get {
                return this.tableLOADINGSCALESREPORT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ST_PR_GS_PLU_EDITDataTable ST_PR_GS_PLU_EDIT {
            get {
                return this.tableST_PR_GS_PLU_EDIT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ST_PR_PLU_EDITDataTable ST_PR_PLU_EDIT {
            get {
                return this.tableST_PR_PLU_EDIT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_ADVERTDataTable T_ADVERT {
            get {
                return this.tableT_ADVERT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_BARCODETYPEDataTable T_BARCODETYPE {
            get {
                return this.tableT_BARCODETYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_BinaryDataDataTable T_BinaryData {
            get {
                return this.tableT_BinaryData;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_CLERKDataTable T_CLERK {
            get {
                return this.tableT_CLERK;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_CODEPAGEDataTable T_CODEPAGE {
            get {
                return this.tableT_CODEPAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_COLORTYPEDataTable T_COLORTYPE {
            get {
                return this.tableT_COLORTYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_DEPARTDataTable T_DEPART {
            get {
                return this.tableT_DEPART;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_DOMAINDataTable T_DOMAIN {
            get {
                return this.tableT_DOMAIN;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_FONTTYPEDataTable T_FONTTYPE {
            get {
                return this.tableT_FONTTYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_FUNCTIONTYPEDataTable T_FUNCTIONTYPE {
            get {
                return this.tableT_FUNCTIONTYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GROUPDataTable T_GROUP {
            get {
                return this.tableT_GROUP;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GROUPPLUDataTable T_GROUPPLU {
            get {
                return this.tableT_GROUPPLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GROUPSCALEDataTable T_GROUPSCALE {
            get {
                return this.tableT_GROUPSCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_ADVERTDataTable T_GS_ADVERT {
            get {
                return this.tableT_GS_ADVERT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_CLERKDataTable T_GS_CLERK {
            get {
                return this.tableT_GS_CLERK;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_HTMLDataTable T_GS_HTML {
            get {
                return this.tableT_GS_HTML;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_IMAGEDataTable T_GS_IMAGE {
            get {
                return this.tableT_GS_IMAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_INGREDIENTDataTable T_GS_INGREDIENT {
            get {
                return this.tableT_GS_INGREDIENT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_LOGODataTable T_GS_LOGO {
            get {
                return this.tableT_GS_LOGO;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_MESSAGEDataTable T_GS_MESSAGE {
            get {
                return this.tableT_GS_MESSAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_PLACEDataTable T_GS_PLACE {
            get {
                return this.tableT_GS_PLACE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_PLUDataTable T_GS_PLU {
            get {
                return this.tableT_GS_PLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_SCROLLMESSAGEDataTable T_GS_SCROLLMESSAGE {
            get {
                return this.tableT_GS_SCROLLMESSAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_SHOPDataTable T_GS_SHOP {
            get {
                return this.tableT_GS_SHOP;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_TEXTDataTable T_GS_TEXT {
            get {
                return this.tableT_GS_TEXT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_TRAYDataTable T_GS_TRAY {
            get {
                return this.tableT_GS_TRAY;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_GS_VIDEODataTable T_GS_VIDEO {
            get {
                return this.tableT_GS_VIDEO;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_HTMLDataTable T_HTML {
            get {
                return this.tableT_HTML;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_HTML_ATTACHMENTDataTable T_HTML_ATTACHMENT {
            get {
                return this.tableT_HTML_ATTACHMENT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_HTML_LISTDataTable T_HTML_LIST {
            get {
                return this.tableT_HTML_LIST;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_IMAGEDataTable T_IMAGE {
            get {
                return this.tableT_IMAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_IMPORTSTATDataTable T_IMPORTSTAT {
            get {
                return this.tableT_IMPORTSTAT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_IMPORT_CODEDataTable T_IMPORT_CODE {
            get {
                return this.tableT_IMPORT_CODE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_INGREDIENTDataTable T_INGREDIENT {
            get {
                return this.tableT_INGREDIENT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_KEYDataTable T_KEY {
            get {
                return this.tableT_KEY;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_LABELDataTable T_LABEL {
            get {
                return this.tableT_LABEL;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_LOGODataTable T_LOGO {
            get {
                return this.tableT_LOGO;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MESSAGEDataTable T_MESSAGE {
            get {
                return this.tableT_MESSAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_MULTIMEDIADataTable T_MULTIMEDIA {
            get {
                return this.tableT_MULTIMEDIA;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_PLACEDataTable T_PLACE {
            get {
                return this.tableT_PLACE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_PLUDataTable T_PLU {
            get {
                return this.tableT_PLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_PRESETGROUPNAMEDataTable T_PRESETGROUPNAME {
            get {
                return this.tableT_PRESETGROUPNAME;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_PRESETKEYTYPEDataTable T_PRESETKEYTYPE {
            get {
                return this.tableT_PRESETKEYTYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_REPORTDEPARTDataTable T_REPORTDEPART {
            get {
                return this.tableT_REPORTDEPART;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_REPORTGROUPPLUDataTable T_REPORTGROUPPLU {
            get {
                return this.tableT_REPORTGROUPPLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_REPORTPLUDataTable T_REPORTPLU {
            get {
                return this.tableT_REPORTPLU;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SCALEDataTable T_SCALE {
            get {
                return this.tableT_SCALE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SCALEDATA_DIGISMDataTable T_SCALEDATA_DIGISM {
            get {
                return this.tableT_SCALEDATA_DIGISM;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SCALETRANSACTIONDataTable T_SCALETRANSACTION {
            get {
                return this.tableT_SCALETRANSACTION;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SCALETYPEDataTable T_SCALETYPE {
            get {
                return this.tableT_SCALETYPE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SCROLLMESSAGEDataTable T_SCROLLMESSAGE {
            get {
                return this.tableT_SCROLLMESSAGE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_SHOPDataTable T_SHOP {
            get {
                return this.tableT_SHOP;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_TEXTDataTable T_TEXT {
            get {
                return this.tableT_TEXT;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_TRAYDataTable T_TRAY {
            get {
                return this.tableT_TRAY;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_USERDataTable T_USER {
            get {
                return this.tableT_USER;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_USER_ROLEDataTable T_USER_ROLE {
            get {
                return this.tableT_USER_ROLE;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_VIDEODataTable T_VIDEO {
            get {
                return this.tableT_VIDEO;
            }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public T_VIDEO_LISTDataTable T_VIDEO_LIST {
            get {
                return this.tableT_VIDEO_LIST;
            }
        }

        protected override bool ShouldSerializeTables() {
            return false;
        }

        protected override bool ShouldSerializeRelations() {
            return false;
        }

        private void InitClass() {
            this.DataSetName = "ScaleDataSet";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ScaleDataSet.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableC_GROUPPLU_GROUPSCALE = new C_GROUPPLU_GROUPSCALEDataTable();
            base.Tables.Add(this.tableC_GROUPPLU_GROUPSCALE);
            this.tableC_USER_GROUPPLU = new C_USER_GROUPPLUDataTable();
            base.Tables.Add(this.tableC_USER_GROUPPLU);
            this.tableC_USER_GROUPSCALE = new C_USER_GROUPSCALEDataTable();
            base.Tables.Add(this.tableC_USER_GROUPSCALE);
            this.tableLOADINGSCALESREPORT = new LOADINGSCALESREPORTDataTable();
            base.Tables.Add(this.tableLOADINGSCALESREPORT);
            this.tableST_PR_GS_PLU_EDIT = new ST_PR_GS_PLU_EDITDataTable();
            base.Tables.Add(this.tableST_PR_GS_PLU_EDIT);
            this.tableST_PR_PLU_EDIT = new ST_PR_PLU_EDITDataTable();
            base.Tables.Add(this.tableST_PR_PLU_EDIT);
            this.tableT_ADVERT = new T_ADVERTDataTable();
            base.Tables.Add(this.tableT_ADVERT);
            this.tableT_BARCODETYPE = new T_BARCODETYPEDataTable();
            base.Tables.Add(this.tableT_BARCODETYPE);
            this.tableT_BinaryData = new T_BinaryDataDataTable();
            base.Tables.Add(this.tableT_BinaryData);
            this.tableT_CLERK = new T_CLERKDataTable();
            base.Tables.Add(this.tableT_CLERK);
            this.tableT_CODEPAGE = new T_CODEPAGEDataTable();
            base.Tables.Add(this.tableT_CODEPAGE);
            this.tableT_COLORTYPE = new T_COLORTYPEDataTable();
            base.Tables.Add(this.tableT_COLORTYPE);
            this.tableT_DEPART = new T_DEPARTDataTable();
            base.Tables.Add(this.tableT_DEPART);
            this.tableT_DOMAIN = new T_DOMAINDataTable();
            base.Tables.Add(this.tableT_DOMAIN);
            this.tableT_FONTTYPE = new T_FONTTYPEDataTable();
            base.Tables.Add(this.tableT_FONTTYPE);
            this.tableT_FUNCTIONTYPE = new T_FUNCTIONTYPEDataTable();
            base.Tables.Add(this.tableT_FUNCTIONTYPE);
            this.tableT_GROUP = new T_GROUPDataTable();
            base.Tables.Add(this.tableT_GROUP);
            this.tableT_GROUPPLU = new T_GROUPPLUDataTable();
            base.Tables.Add(this.tableT_GROUPPLU);
            this.tableT_GROUPSCALE = new T_GROUPSCALEDataTable();
            base.Tables.Add(this.tableT_GROUPSCALE);
            this.tableT_GS_ADVERT = new T_GS_ADVERTDataTable();
            base.Tables.Add(this.tableT_GS_ADVERT);
            this.tableT_GS_CLERK = new T_GS_CLERKDataTable();
            base.Tables.Add(this.tableT_GS_CLERK);
            this.tableT_GS_HTML = new T_GS_HTMLDataTable();
            base.Tables.Add(this.tableT_GS_HTML);
            this.tableT_GS_IMAGE = new T_GS_IMAGEDataTable();
            base.Tables.Add(this.tableT_GS_IMAGE);
            this.tableT_GS_INGREDIENT = new T_GS_INGREDIENTDataTable();
            base.Tables.Add(this.tableT_GS_INGREDIENT);
            this.tableT_GS_LOGO = new T_GS_LOGODataTable();
            base.Tables.Add(this.tableT_GS_LOGO);
            this.tableT_GS_MESSAGE = new T_GS_MESSAGEDataTable();
            base.Tables.Add(this.tableT_GS_MESSAGE);
            this.tableT_GS_PLACE = new T_GS_PLACEDataTable();
            base.Tables.Add(this.tableT_GS_PLACE);
            this.tableT_GS_PLU = new T_GS_PLUDataTable();
            base.Tables.Add(this.tableT_GS_PLU);
            this.tableT_GS_SCROLLMESSAGE = new T_GS_SCROLLMESSAGEDataTable();
            base.Tables.Add(this.tableT_GS_SCROLLMESSAGE);
            this.tableT_GS_SHOP = new T_GS_SHOPDataTable();
            base.Tables.Add(this.tableT_GS_SHOP);
            this.tableT_GS_TEXT = new T_GS_TEXTDataTable();
            base.Tables.Add(this.tableT_GS_TEXT);
            this.tableT_GS_TRAY = new T_GS_TRAYDataTable();
            base.Tables.Add(this.tableT_GS_TRAY);
            this.tableT_GS_VIDEO = new T_GS_VIDEODataTable();
            base.Tables.Add(this.tableT_GS_VIDEO);
            this.tableT_HTML = new T_HTMLDataTable();
            base.Tables.Add(this.tableT_HTML);
            this.tableT_HTML_ATTACHMENT = new T_HTML_ATTACHMENTDataTable();
            base.Tables.Add(this.tableT_HTML_ATTACHMENT);
            this.tableT_HTML_LIST = new T_HTML_LISTDataTable();
            base.Tables.Add(this.tableT_HTML_LIST);
            this.tableT_IMAGE = new T_IMAGEDataTable();
            base.Tables.Add(this.tableT_IMAGE);
            this.tableT_IMPORTSTAT = new T_IMPORTSTATDataTable();
            base.Tables.Add(this.tableT_IMPORTSTAT);
            this.tableT_IMPORT_CODE = new T_IMPORT_CODEDataTable();
            base.Tables.Add(this.tableT_IMPORT_CODE);
            this.tableT_INGREDIENT = new T_INGREDIENTDataTable();
            base.Tables.Add(this.tableT_INGREDIENT);
            this.tableT_KEY = new T_KEYDataTable();
            base.Tables.Add(this.tableT_KEY);
            this.tableT_LABEL = new T_LABELDataTable();
            base.Tables.Add(this.tableT_LABEL);
            this.tableT_LOGO = new T_LOGODataTable();
            base.Tables.Add(this.tableT_LOGO);
            this.tableT_MESSAGE = new T_MESSAGEDataTable();
            base.Tables.Add(this.tableT_MESSAGE);
            this.tableT_MULTIMEDIA = new T_MULTIMEDIADataTable();
            base.Tables.Add(this.tableT_MULTIMEDIA);
            this.tableT_PLACE = new T_PLACEDataTable();
            base.Tables.Add(this.tableT_PLACE);
            this.tableT_PLU = new T_PLUDataTable();
            base.Tables.Add(this.tableT_PLU);
            this.tableT_PRESETGROUPNAME = new T_PRESETGROUPNAMEDataTable();
            base.Tables.Add(this.tableT_PRESETGROUPNAME);
            this.tableT_PRESETKEYTYPE = new T_PRESETKEYTYPEDataTable();
            base.Tables.Add(this.tableT_PRESETKEYTYPE);
            this.tableT_REPORTDEPART = new T_REPORTDEPARTDataTable();
            base.Tables.Add(this.tableT_REPORTDEPART);
            this.tableT_REPORTGROUPPLU = new T_REPORTGROUPPLUDataTable();
            base.Tables.Add(this.tableT_REPORTGROUPPLU);
            this.tableT_REPORTPLU = new T_REPORTPLUDataTable();
            base.Tables.Add(this.tableT_REPORTPLU);
            this.tableT_SCALE = new T_SCALEDataTable();
            base.Tables.Add(this.tableT_SCALE);
            this.tableT_SCALEDATA_DIGISM = new T_SCALEDATA_DIGISMDataTable();
            base.Tables.Add(this.tableT_SCALEDATA_DIGISM);
            this.tableT_SCALETRANSACTION = new T_SCALETRANSACTIONDataTable();
            base.Tables.Add(this.tableT_SCALETRANSACTION);
            this.tableT_SCALETYPE = new T_SCALETYPEDataTable();
            base.Tables.Add(this.tableT_SCALETYPE);
            this.tableT_SCROLLMESSAGE = new T_SCROLLMESSAGEDataTable();
            base.Tables.Add(this.tableT_SCROLLMESSAGE);
            this.tableT_SHOP = new T_SHOPDataTable();
            base.Tables.Add(this.tableT_SHOP);
            this.tableT_TEXT = new T_TEXTDataTable();
            base.Tables.Add(this.tableT_TEXT);
            this.tableT_TRAY = new T_TRAYDataTable();
            base.Tables.Add(this.tableT_TRAY);
            this.tableT_USER = new T_USERDataTable();
            base.Tables.Add(this.tableT_USER);
            this.tableT_USER_ROLE = new T_USER_ROLEDataTable();
            base.Tables.Add(this.tableT_USER_ROLE);
            this.tableT_VIDEO = new T_VIDEODataTable();
            base.Tables.Add(this.tableT_VIDEO);
            this.tableT_VIDEO_LIST = new T_VIDEO_LISTDataTable();
            base.Tables.Add(this.tableT_VIDEO_LIST);
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class C_GROUPPLU_GROUPSCALEDataTable : global::System.Data.TypedTableBase<C_GROUPPLU_GROUPSCALERow> {

            private global::System.Data.DataColumn columnF_GROUPPLU;
            private global::System.Data.DataColumn columnF_GROUPSCALE;

            public C_GROUPPLU_GROUPSCALEDataTable() {
                this.TableName = "C_GROUPPLU_GROUPSCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_GROUPPLUColumn { get { return this.columnF_GROUPPLU; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public C_GROUPPLU_GROUPSCALERow this[int index] { get { return ((C_GROUPPLU_GROUPSCALERow)(this.Rows[index])); } }

            public void AddC_GROUPPLU_GROUPSCALERow(C_GROUPPLU_GROUPSCALERow row) { this.Rows.Add(row); }

            public C_GROUPPLU_GROUPSCALERow NewC_GROUPPLU_GROUPSCALERow() { return ((C_GROUPPLU_GROUPSCALERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new C_GROUPPLU_GROUPSCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new C_GROUPPLU_GROUPSCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(C_GROUPPLU_GROUPSCALERow); }

            private void InitClass() {
                this.columnF_GROUPPLU = new global::System.Data.DataColumn("F_GROUPPLU", typeof(int));
                base.Columns.Add(this.columnF_GROUPPLU);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnF_GROUPPLU.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class C_USER_GROUPPLUDataTable : global::System.Data.TypedTableBase<C_USER_GROUPPLURow> {

            private global::System.Data.DataColumn columnF_USER;
            private global::System.Data.DataColumn columnF_GROUPPLU;

            public C_USER_GROUPPLUDataTable() {
                this.TableName = "C_USER_GROUPPLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_USERColumn { get { return this.columnF_USER; } }
            public global::System.Data.DataColumn F_GROUPPLUColumn { get { return this.columnF_GROUPPLU; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public C_USER_GROUPPLURow this[int index] { get { return ((C_USER_GROUPPLURow)(this.Rows[index])); } }

            public void AddC_USER_GROUPPLURow(C_USER_GROUPPLURow row) { this.Rows.Add(row); }

            public C_USER_GROUPPLURow NewC_USER_GROUPPLURow() { return ((C_USER_GROUPPLURow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new C_USER_GROUPPLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new C_USER_GROUPPLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(C_USER_GROUPPLURow); }

            private void InitClass() {
                this.columnF_USER = new global::System.Data.DataColumn("F_USER", typeof(int));
                base.Columns.Add(this.columnF_USER);
                this.columnF_GROUPPLU = new global::System.Data.DataColumn("F_GROUPPLU", typeof(int));
                base.Columns.Add(this.columnF_GROUPPLU);
                this.columnF_USER.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class C_USER_GROUPSCALEDataTable : global::System.Data.TypedTableBase<C_USER_GROUPSCALERow> {

            private global::System.Data.DataColumn columnF_USER;
            private global::System.Data.DataColumn columnF_GROUPSCALE;

            public C_USER_GROUPSCALEDataTable() {
                this.TableName = "C_USER_GROUPSCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_USERColumn { get { return this.columnF_USER; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public C_USER_GROUPSCALERow this[int index] { get { return ((C_USER_GROUPSCALERow)(this.Rows[index])); } }

            public void AddC_USER_GROUPSCALERow(C_USER_GROUPSCALERow row) { this.Rows.Add(row); }

            public C_USER_GROUPSCALERow NewC_USER_GROUPSCALERow() { return ((C_USER_GROUPSCALERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new C_USER_GROUPSCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new C_USER_GROUPSCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(C_USER_GROUPSCALERow); }

            private void InitClass() {
                this.columnF_USER = new global::System.Data.DataColumn("F_USER", typeof(int));
                base.Columns.Add(this.columnF_USER);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnF_USER.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class LOADINGSCALESREPORTDataTable : global::System.Data.TypedTableBase<LOADINGSCALESREPORTRow> {

            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnSCALEGROUP;
            private global::System.Data.DataColumn columnSCALENAME;
            private global::System.Data.DataColumn columnSCALEIPADDRESS;
            private global::System.Data.DataColumn columnLOADSTATUS;
            private global::System.Data.DataColumn columnUSERROLE;
            private global::System.Data.DataColumn columnSCALESENSORREPORT;
            private global::System.Data.DataColumn columnDATELASTLOADING;
            private global::System.Data.DataColumn columnERROR_MESSAGE;

            public LOADINGSCALESREPORTDataTable() {
                this.TableName = "LOADINGSCALESREPORT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn SCALEGROUPColumn { get { return this.columnSCALEGROUP; } }
            public global::System.Data.DataColumn SCALENAMEColumn { get { return this.columnSCALENAME; } }
            public global::System.Data.DataColumn SCALEIPADDRESSColumn { get { return this.columnSCALEIPADDRESS; } }
            public global::System.Data.DataColumn LOADSTATUSColumn { get { return this.columnLOADSTATUS; } }
            public global::System.Data.DataColumn USERROLEColumn { get { return this.columnUSERROLE; } }
            public global::System.Data.DataColumn SCALESENSORREPORTColumn { get { return this.columnSCALESENSORREPORT; } }
            public global::System.Data.DataColumn DATELASTLOADINGColumn { get { return this.columnDATELASTLOADING; } }
            public global::System.Data.DataColumn ERROR_MESSAGEColumn { get { return this.columnERROR_MESSAGE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public LOADINGSCALESREPORTRow this[int index] { get { return ((LOADINGSCALESREPORTRow)(this.Rows[index])); } }

            public void AddLOADINGSCALESREPORTRow(LOADINGSCALESREPORTRow row) { this.Rows.Add(row); }

            public LOADINGSCALESREPORTRow NewLOADINGSCALESREPORTRow() { return ((LOADINGSCALESREPORTRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new LOADINGSCALESREPORTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new LOADINGSCALESREPORTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(LOADINGSCALESREPORTRow); }

            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(long));
                base.Columns.Add(this.columnID);
                this.columnSCALEGROUP = new global::System.Data.DataColumn("SCALEGROUP", typeof(string));
                base.Columns.Add(this.columnSCALEGROUP);
                this.columnSCALENAME = new global::System.Data.DataColumn("SCALENAME", typeof(string));
                base.Columns.Add(this.columnSCALENAME);
                this.columnSCALEIPADDRESS = new global::System.Data.DataColumn("SCALEIPADDRESS", typeof(string));
                base.Columns.Add(this.columnSCALEIPADDRESS);
                this.columnLOADSTATUS = new global::System.Data.DataColumn("LOADSTATUS", typeof(int));
                base.Columns.Add(this.columnLOADSTATUS);
                this.columnUSERROLE = new global::System.Data.DataColumn("USERROLE", typeof(string));
                base.Columns.Add(this.columnUSERROLE);
                this.columnSCALESENSORREPORT = new global::System.Data.DataColumn("SCALESENSORREPORT", typeof(string));
                base.Columns.Add(this.columnSCALESENSORREPORT);
                this.columnDATELASTLOADING = new global::System.Data.DataColumn("DATELASTLOADING", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATELASTLOADING);
                this.columnERROR_MESSAGE = new global::System.Data.DataColumn("ERROR_MESSAGE", typeof(string));
                base.Columns.Add(this.columnERROR_MESSAGE);
                this.columnID.AllowDBNull = false;
                this.columnSCALEGROUP.AllowDBNull = false;
                this.columnSCALENAME.AllowDBNull = false;
                this.columnSCALEIPADDRESS.AllowDBNull = false;
                this.columnLOADSTATUS.AllowDBNull = false;
                this.columnUSERROLE.AllowDBNull = false;
                this.columnDATELASTLOADING.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ST_PR_GS_PLU_EDITDataTable : global::System.Data.TypedTableBase<ST_PR_GS_PLU_EDITRow> {

            private global::System.Data.DataColumn columnF_USER;
            private global::System.Data.DataColumn columnDATETIME;

            public ST_PR_GS_PLU_EDITDataTable() {
                this.TableName = "ST_PR_GS_PLU_EDIT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_USERColumn { get { return this.columnF_USER; } }
            public global::System.Data.DataColumn DATETIMEColumn { get { return this.columnDATETIME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ST_PR_GS_PLU_EDITRow this[int index] { get { return ((ST_PR_GS_PLU_EDITRow)(this.Rows[index])); } }

            public void AddST_PR_GS_PLU_EDITRow(ST_PR_GS_PLU_EDITRow row) { this.Rows.Add(row); }

            public ST_PR_GS_PLU_EDITRow NewST_PR_GS_PLU_EDITRow() { return ((ST_PR_GS_PLU_EDITRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new ST_PR_GS_PLU_EDITDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ST_PR_GS_PLU_EDITRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ST_PR_GS_PLU_EDITRow); }

            private void InitClass() {
                this.columnF_USER = new global::System.Data.DataColumn("F_USER", typeof(int));
                base.Columns.Add(this.columnF_USER);
                this.columnDATETIME = new global::System.Data.DataColumn("DATETIME", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIME);
                this.columnF_USER.AllowDBNull = false;
                this.columnDATETIME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ST_PR_PLU_EDITDataTable : global::System.Data.TypedTableBase<ST_PR_PLU_EDITRow> {

            private global::System.Data.DataColumn columnF_USER;
            private global::System.Data.DataColumn columnDATETIME;

            public ST_PR_PLU_EDITDataTable() {
                this.TableName = "ST_PR_PLU_EDIT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_USERColumn { get { return this.columnF_USER; } }
            public global::System.Data.DataColumn DATETIMEColumn { get { return this.columnDATETIME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public ST_PR_PLU_EDITRow this[int index] { get { return ((ST_PR_PLU_EDITRow)(this.Rows[index])); } }

            public void AddST_PR_PLU_EDITRow(ST_PR_PLU_EDITRow row) { this.Rows.Add(row); }

            public ST_PR_PLU_EDITRow NewST_PR_PLU_EDITRow() { return ((ST_PR_PLU_EDITRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new ST_PR_PLU_EDITDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new ST_PR_PLU_EDITRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(ST_PR_PLU_EDITRow); }

            private void InitClass() {
                this.columnF_USER = new global::System.Data.DataColumn("F_USER", typeof(int));
                base.Columns.Add(this.columnF_USER);
                this.columnDATETIME = new global::System.Data.DataColumn("DATETIME", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIME);
                this.columnF_USER.AllowDBNull = false;
                this.columnDATETIME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_ADVERTDataTable : global::System.Data.TypedTableBase<T_ADVERTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_ADVERTDataTable() {
                this.TableName = "T_ADVERT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_ADVERTRow this[int index] { get { return ((T_ADVERTRow)(this.Rows[index])); } }

            public void AddT_ADVERTRow(T_ADVERTRow row) { this.Rows.Add(row); }

            public T_ADVERTRow NewT_ADVERTRow() { return ((T_ADVERTRow)(this.NewRow())); }

            public T_ADVERTRow FindByNUM(int NUM) {
                return ((T_ADVERTRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_ADVERTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_ADVERTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_ADVERTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_BARCODETYPEDataTable : global::System.Data.TypedTableBase<T_BARCODETYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnNAME;

            public T_BARCODETYPEDataTable() {
                this.TableName = "T_BARCODETYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_BARCODETYPERow this[int index] { get { return ((T_BARCODETYPERow)(this.Rows[index])); } }

            public void AddT_BARCODETYPERow(T_BARCODETYPERow row) { this.Rows.Add(row); }

            public T_BARCODETYPERow NewT_BARCODETYPERow() { return ((T_BARCODETYPERow)(this.NewRow())); }

            public T_BARCODETYPERow FindByNUMF_SCALETYPE(int NUM, int F_SCALETYPE) {
                return ((T_BARCODETYPERow)(this.Rows.Find(new object[] { NUM, F_SCALETYPE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_BARCODETYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_BARCODETYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_BARCODETYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALETYPE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_BinaryDataDataTable : global::System.Data.TypedTableBase<T_BinaryDataRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnData;

            public T_BinaryDataDataTable() {
                this.TableName = "T_BinaryData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn DataColumn { get { return this.columnData; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_BinaryDataRow this[int index] { get { return ((T_BinaryDataRow)(this.Rows[index])); } }

            public void AddT_BinaryDataRow(T_BinaryDataRow row) { this.Rows.Add(row); }

            public T_BinaryDataRow NewT_BinaryDataRow() { return ((T_BinaryDataRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_BinaryDataDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_BinaryDataRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_BinaryDataRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnData = new global::System.Data.DataColumn("Data", typeof(byte[]));
                base.Columns.Add(this.columnData);
                this.columnNUM.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_CLERKDataTable : global::System.Data.TypedTableBase<T_CLERKRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;

            public T_CLERKDataTable() {
                this.TableName = "T_CLERK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_CLERKRow this[int index] { get { return ((T_CLERKRow)(this.Rows[index])); } }

            public void AddT_CLERKRow(T_CLERKRow row) { this.Rows.Add(row); }

            public T_CLERKRow NewT_CLERKRow() { return ((T_CLERKRow)(this.NewRow())); }

            public T_CLERKRow FindByNUM(int NUM) {
                return ((T_CLERKRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_CLERKDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_CLERKRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_CLERKRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_CODEPAGEDataTable : global::System.Data.TypedTableBase<T_CODEPAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnSTRVAL;

            public T_CODEPAGEDataTable() {
                this.TableName = "T_CODEPAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn STRVALColumn { get { return this.columnSTRVAL; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_CODEPAGERow this[int index] { get { return ((T_CODEPAGERow)(this.Rows[index])); } }

            public void AddT_CODEPAGERow(T_CODEPAGERow row) { this.Rows.Add(row); }

            public T_CODEPAGERow NewT_CODEPAGERow() { return ((T_CODEPAGERow)(this.NewRow())); }

            public T_CODEPAGERow FindByNUM(int NUM) {
                return ((T_CODEPAGERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_CODEPAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_CODEPAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_CODEPAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnSTRVAL = new global::System.Data.DataColumn("STRVAL", typeof(string));
                base.Columns.Add(this.columnSTRVAL);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_COLORTYPEDataTable : global::System.Data.TypedTableBase<T_COLORTYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnRGB;

            public T_COLORTYPEDataTable() {
                this.TableName = "T_COLORTYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn RGBColumn { get { return this.columnRGB; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_COLORTYPERow this[int index] { get { return ((T_COLORTYPERow)(this.Rows[index])); } }

            public void AddT_COLORTYPERow(T_COLORTYPERow row) { this.Rows.Add(row); }

            public T_COLORTYPERow NewT_COLORTYPERow() { return ((T_COLORTYPERow)(this.NewRow())); }

            public T_COLORTYPERow FindByNUMF_SCALETYPE(int NUM, int F_SCALETYPE) {
                return ((T_COLORTYPERow)(this.Rows.Find(new object[] { NUM, F_SCALETYPE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_COLORTYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_COLORTYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_COLORTYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnRGB = new global::System.Data.DataColumn("RGB", typeof(int));
                base.Columns.Add(this.columnRGB);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALETYPE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnRGB.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_DEPARTDataTable : global::System.Data.TypedTableBase<T_DEPARTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnNAME1;
            private global::System.Data.DataColumn columnNAME2;
            private global::System.Data.DataColumn columnNAME3;
            private global::System.Data.DataColumn columnNAME4;

            public T_DEPARTDataTable() {
                this.TableName = "T_DEPART";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn NAME1Column { get { return this.columnNAME1; } }
            public global::System.Data.DataColumn NAME2Column { get { return this.columnNAME2; } }
            public global::System.Data.DataColumn NAME3Column { get { return this.columnNAME3; } }
            public global::System.Data.DataColumn NAME4Column { get { return this.columnNAME4; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_DEPARTRow this[int index] { get { return ((T_DEPARTRow)(this.Rows[index])); } }

            public void AddT_DEPARTRow(T_DEPARTRow row) { this.Rows.Add(row); }

            public T_DEPARTRow NewT_DEPARTRow() { return ((T_DEPARTRow)(this.NewRow())); }

            public T_DEPARTRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_DEPARTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_DEPARTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_DEPARTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_DEPARTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnNAME1 = new global::System.Data.DataColumn("NAME1", typeof(string));
                base.Columns.Add(this.columnNAME1);
                this.columnNAME2 = new global::System.Data.DataColumn("NAME2", typeof(string));
                base.Columns.Add(this.columnNAME2);
                this.columnNAME3 = new global::System.Data.DataColumn("NAME3", typeof(string));
                base.Columns.Add(this.columnNAME3);
                this.columnNAME4 = new global::System.Data.DataColumn("NAME4", typeof(string));
                base.Columns.Add(this.columnNAME4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnNAME1.AllowDBNull = false;
                this.columnNAME2.AllowDBNull = false;
                this.columnNAME3.AllowDBNull = false;
                this.columnNAME4.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_DOMAINDataTable : global::System.Data.TypedTableBase<T_DOMAINRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnSERVER;
            private global::System.Data.DataColumn columnBASE_DN;

            public T_DOMAINDataTable() {
                this.TableName = "T_DOMAIN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn SERVERColumn { get { return this.columnSERVER; } }
            public global::System.Data.DataColumn BASE_DNColumn { get { return this.columnBASE_DN; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_DOMAINRow this[int index] { get { return ((T_DOMAINRow)(this.Rows[index])); } }

            public void AddT_DOMAINRow(T_DOMAINRow row) { this.Rows.Add(row); }

            public T_DOMAINRow NewT_DOMAINRow() { return ((T_DOMAINRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_DOMAINDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_DOMAINRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_DOMAINRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnSERVER = new global::System.Data.DataColumn("SERVER", typeof(string));
                base.Columns.Add(this.columnSERVER);
                this.columnBASE_DN = new global::System.Data.DataColumn("BASE_DN", typeof(string));
                base.Columns.Add(this.columnBASE_DN);
                this.columnNUM.AllowDBNull = false;
                this.columnSERVER.AllowDBNull = false;
                this.columnBASE_DN.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FONTTYPEDataTable : global::System.Data.TypedTableBase<T_FONTTYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnNAME;

            public T_FONTTYPEDataTable() {
                this.TableName = "T_FONTTYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_FONTTYPERow this[int index] { get { return ((T_FONTTYPERow)(this.Rows[index])); } }

            public void AddT_FONTTYPERow(T_FONTTYPERow row) { this.Rows.Add(row); }

            public T_FONTTYPERow NewT_FONTTYPERow() { return ((T_FONTTYPERow)(this.NewRow())); }

            public T_FONTTYPERow FindByNUMF_SCALETYPE(int NUM, int F_SCALETYPE) {
                return ((T_FONTTYPERow)(this.Rows.Find(new object[] { NUM, F_SCALETYPE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_FONTTYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FONTTYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_FONTTYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALETYPE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_FUNCTIONTYPEDataTable : global::System.Data.TypedTableBase<T_FUNCTIONTYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnNAME;

            public T_FUNCTIONTYPEDataTable() {
                this.TableName = "T_FUNCTIONTYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_FUNCTIONTYPERow this[int index] { get { return ((T_FUNCTIONTYPERow)(this.Rows[index])); } }

            public void AddT_FUNCTIONTYPERow(T_FUNCTIONTYPERow row) { this.Rows.Add(row); }

            public T_FUNCTIONTYPERow NewT_FUNCTIONTYPERow() { return ((T_FUNCTIONTYPERow)(this.NewRow())); }

            public T_FUNCTIONTYPERow FindByNUMF_SCALETYPE(int NUM, int F_SCALETYPE) {
                return ((T_FUNCTIONTYPERow)(this.Rows.Find(new object[] { NUM, F_SCALETYPE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_FUNCTIONTYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_FUNCTIONTYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_FUNCTIONTYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALETYPE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GROUPDataTable : global::System.Data.TypedTableBase<T_GROUPRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnF_DEPART;

            public T_GROUPDataTable() {
                this.TableName = "T_GROUP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn F_DEPARTColumn { get { return this.columnF_DEPART; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GROUPRow this[int index] { get { return ((T_GROUPRow)(this.Rows[index])); } }

            public void AddT_GROUPRow(T_GROUPRow row) { this.Rows.Add(row); }

            public T_GROUPRow NewT_GROUPRow() { return ((T_GROUPRow)(this.NewRow())); }

            public T_GROUPRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GROUPRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GROUPDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GROUPRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GROUPRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnF_DEPART = new global::System.Data.DataColumn("F_DEPART", typeof(int));
                base.Columns.Add(this.columnF_DEPART);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnF_DEPART.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GROUPPLUDataTable : global::System.Data.TypedTableBase<T_GROUPPLURow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNUMLEVEL;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnF_GROUPPLU;
            private global::System.Data.DataColumn columnDEF_IMAGEKEY;
            private global::System.Data.DataColumn columnCOLOR;
            private global::System.Data.DataColumn columnNAME1;
            private global::System.Data.DataColumn columnNAME2;
            private global::System.Data.DataColumn columnNAME3;
            private global::System.Data.DataColumn columnNAME4;

            public T_GROUPPLUDataTable() {
                this.TableName = "T_GROUPPLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NUMLEVELColumn { get { return this.columnNUMLEVEL; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn F_GROUPPLUColumn { get { return this.columnF_GROUPPLU; } }
            public global::System.Data.DataColumn DEF_IMAGEKEYColumn { get { return this.columnDEF_IMAGEKEY; } }
            public global::System.Data.DataColumn COLORColumn { get { return this.columnCOLOR; } }
            public global::System.Data.DataColumn NAME1Column { get { return this.columnNAME1; } }
            public global::System.Data.DataColumn NAME2Column { get { return this.columnNAME2; } }
            public global::System.Data.DataColumn NAME3Column { get { return this.columnNAME3; } }
            public global::System.Data.DataColumn NAME4Column { get { return this.columnNAME4; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GROUPPLURow this[int index] { get { return ((T_GROUPPLURow)(this.Rows[index])); } }

            public void AddT_GROUPPLURow(T_GROUPPLURow row) { this.Rows.Add(row); }

            public T_GROUPPLURow NewT_GROUPPLURow() { return ((T_GROUPPLURow)(this.NewRow())); }

            public T_GROUPPLURow FindByNUM(int NUM) {
                return ((T_GROUPPLURow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GROUPPLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GROUPPLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GROUPPLURow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNUMLEVEL = new global::System.Data.DataColumn("NUMLEVEL", typeof(int));
                base.Columns.Add(this.columnNUMLEVEL);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnF_GROUPPLU = new global::System.Data.DataColumn("F_GROUPPLU", typeof(int));
                base.Columns.Add(this.columnF_GROUPPLU);
                this.columnDEF_IMAGEKEY = new global::System.Data.DataColumn("DEF_IMAGEKEY", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGEKEY);
                this.columnCOLOR = new global::System.Data.DataColumn("COLOR", typeof(int));
                base.Columns.Add(this.columnCOLOR);
                this.columnNAME1 = new global::System.Data.DataColumn("NAME1", typeof(string));
                base.Columns.Add(this.columnNAME1);
                this.columnNAME2 = new global::System.Data.DataColumn("NAME2", typeof(string));
                base.Columns.Add(this.columnNAME2);
                this.columnNAME3 = new global::System.Data.DataColumn("NAME3", typeof(string));
                base.Columns.Add(this.columnNAME3);
                this.columnNAME4 = new global::System.Data.DataColumn("NAME4", typeof(string));
                base.Columns.Add(this.columnNAME4);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNUMLEVEL.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnNAME1.AllowDBNull = false;
                this.columnNAME2.AllowDBNull = false;
                this.columnNAME3.AllowDBNull = false;
                this.columnNAME4.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GROUPSCALEDataTable : global::System.Data.TypedTableBase<T_GROUPSCALERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnF_CODEPAGE;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_GROUPSCALEDataTable() {
                this.TableName = "T_GROUPSCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn F_CODEPAGEColumn { get { return this.columnF_CODEPAGE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GROUPSCALERow this[int index] { get { return ((T_GROUPSCALERow)(this.Rows[index])); } }

            public void AddT_GROUPSCALERow(T_GROUPSCALERow row) { this.Rows.Add(row); }

            public T_GROUPSCALERow NewT_GROUPSCALERow() { return ((T_GROUPSCALERow)(this.NewRow())); }

            public T_GROUPSCALERow FindByNUM(int NUM) {
                return ((T_GROUPSCALERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GROUPSCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GROUPSCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GROUPSCALERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnF_CODEPAGE = new global::System.Data.DataColumn("F_CODEPAGE", typeof(int));
                base.Columns.Add(this.columnF_CODEPAGE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_ADVERTDataTable : global::System.Data.TypedTableBase<T_GS_ADVERTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_ADVERT;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_ADVERTDataTable() {
                this.TableName = "T_GS_ADVERT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_ADVERTColumn { get { return this.columnF_ADVERT; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_ADVERTRow this[int index] { get { return ((T_GS_ADVERTRow)(this.Rows[index])); } }

            public void AddT_GS_ADVERTRow(T_GS_ADVERTRow row) { this.Rows.Add(row); }

            public T_GS_ADVERTRow NewT_GS_ADVERTRow() { return ((T_GS_ADVERTRow)(this.NewRow())); }

            public T_GS_ADVERTRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_ADVERTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_ADVERTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_ADVERTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_ADVERTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_ADVERT = new global::System.Data.DataColumn("F_ADVERT", typeof(int));
                base.Columns.Add(this.columnF_ADVERT);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_ADVERT.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_CLERKDataTable : global::System.Data.TypedTableBase<T_GS_CLERKRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_CLERK;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_CLERKDataTable() {
                this.TableName = "T_GS_CLERK";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_CLERKColumn { get { return this.columnF_CLERK; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_CLERKRow this[int index] { get { return ((T_GS_CLERKRow)(this.Rows[index])); } }

            public void AddT_GS_CLERKRow(T_GS_CLERKRow row) { this.Rows.Add(row); }

            public T_GS_CLERKRow NewT_GS_CLERKRow() { return ((T_GS_CLERKRow)(this.NewRow())); }

            public T_GS_CLERKRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_CLERKRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_CLERKDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_CLERKRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_CLERKRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_CLERK = new global::System.Data.DataColumn("F_CLERK", typeof(int));
                base.Columns.Add(this.columnF_CLERK);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_CLERK.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_HTMLDataTable : global::System.Data.TypedTableBase<T_GS_HTMLRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_HTML;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnPATH;

            public T_GS_HTMLDataTable() {
                this.TableName = "T_GS_HTML";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_HTMLColumn { get { return this.columnF_HTML; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_HTMLRow this[int index] { get { return ((T_GS_HTMLRow)(this.Rows[index])); } }

            public void AddT_GS_HTMLRow(T_GS_HTMLRow row) { this.Rows.Add(row); }

            public T_GS_HTMLRow NewT_GS_HTMLRow() { return ((T_GS_HTMLRow)(this.NewRow())); }

            public T_GS_HTMLRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_HTMLRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_HTMLDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_HTMLRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_HTMLRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_HTML = new global::System.Data.DataColumn("F_HTML", typeof(int));
                base.Columns.Add(this.columnF_HTML);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_HTML.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_IMAGEDataTable : global::System.Data.TypedTableBase<T_GS_IMAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_IMAGE;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;

            public T_GS_IMAGEDataTable() {
                this.TableName = "T_GS_IMAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_IMAGEColumn { get { return this.columnF_IMAGE; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_IMAGERow this[int index] { get { return ((T_GS_IMAGERow)(this.Rows[index])); } }

            public void AddT_GS_IMAGERow(T_GS_IMAGERow row) { this.Rows.Add(row); }

            public T_GS_IMAGERow NewT_GS_IMAGERow() { return ((T_GS_IMAGERow)(this.NewRow())); }

            public T_GS_IMAGERow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_IMAGERow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_IMAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_IMAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_IMAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_IMAGE = new global::System.Data.DataColumn("F_IMAGE", typeof(int));
                base.Columns.Add(this.columnF_IMAGE);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_IMAGE.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_INGREDIENTDataTable : global::System.Data.TypedTableBase<T_GS_INGREDIENTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_INGREDIENT;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_INGREDIENTDataTable() {
                this.TableName = "T_GS_INGREDIENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_INGREDIENTColumn { get { return this.columnF_INGREDIENT; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_INGREDIENTRow this[int index] { get { return ((T_GS_INGREDIENTRow)(this.Rows[index])); } }

            public void AddT_GS_INGREDIENTRow(T_GS_INGREDIENTRow row) { this.Rows.Add(row); }

            public T_GS_INGREDIENTRow NewT_GS_INGREDIENTRow() { return ((T_GS_INGREDIENTRow)(this.NewRow())); }

            public T_GS_INGREDIENTRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_INGREDIENTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_INGREDIENTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_INGREDIENTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_INGREDIENTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_INGREDIENT = new global::System.Data.DataColumn("F_INGREDIENT", typeof(int));
                base.Columns.Add(this.columnF_INGREDIENT);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_INGREDIENT.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_LOGODataTable : global::System.Data.TypedTableBase<T_GS_LOGORow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_LOGO;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;

            public T_GS_LOGODataTable() {
                this.TableName = "T_GS_LOGO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_LOGOColumn { get { return this.columnF_LOGO; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_LOGORow this[int index] { get { return ((T_GS_LOGORow)(this.Rows[index])); } }

            public void AddT_GS_LOGORow(T_GS_LOGORow row) { this.Rows.Add(row); }

            public T_GS_LOGORow NewT_GS_LOGORow() { return ((T_GS_LOGORow)(this.NewRow())); }

            public T_GS_LOGORow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_LOGORow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_LOGODataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_LOGORow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_LOGORow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_LOGO = new global::System.Data.DataColumn("F_LOGO", typeof(int));
                base.Columns.Add(this.columnF_LOGO);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_LOGO.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_MESSAGEDataTable : global::System.Data.TypedTableBase<T_GS_MESSAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_MESSAGE;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_MESSAGEDataTable() {
                this.TableName = "T_GS_MESSAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_MESSAGEColumn { get { return this.columnF_MESSAGE; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_MESSAGERow this[int index] { get { return ((T_GS_MESSAGERow)(this.Rows[index])); } }

            public void AddT_GS_MESSAGERow(T_GS_MESSAGERow row) { this.Rows.Add(row); }

            public T_GS_MESSAGERow NewT_GS_MESSAGERow() { return ((T_GS_MESSAGERow)(this.NewRow())); }

            public T_GS_MESSAGERow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_MESSAGERow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_MESSAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_MESSAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_MESSAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_MESSAGE = new global::System.Data.DataColumn("F_MESSAGE", typeof(int));
                base.Columns.Add(this.columnF_MESSAGE);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_MESSAGE.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_PLACEDataTable : global::System.Data.TypedTableBase<T_GS_PLACERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_PLACE;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_PLACEDataTable() {
                this.TableName = "T_GS_PLACE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_PLACEColumn { get { return this.columnF_PLACE; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_PLACERow this[int index] { get { return ((T_GS_PLACERow)(this.Rows[index])); } }

            public void AddT_GS_PLACERow(T_GS_PLACERow row) { this.Rows.Add(row); }

            public T_GS_PLACERow NewT_GS_PLACERow() { return ((T_GS_PLACERow)(this.NewRow())); }

            public T_GS_PLACERow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_PLACERow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_PLACEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_PLACERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_PLACERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_PLACE = new global::System.Data.DataColumn("F_PLACE", typeof(int));
                base.Columns.Add(this.columnF_PLACE);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_PLACE.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_PLUDataTable : global::System.Data.TypedTableBase<T_GS_PLURow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_PLU;
            private global::System.Data.DataColumn columnF_GROUP;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnF_INGREDIENT;
            private global::System.Data.DataColumn columnF_INGREDIENT2;
            private global::System.Data.DataColumn columnF_SPECMESSAGE;
            private global::System.Data.DataColumn columnF_PLACE;
            private global::System.Data.DataColumn columnF_TEXT1;
            private global::System.Data.DataColumn columnF_TEXT2;
            private global::System.Data.DataColumn columnF_TEXT3;
            private global::System.Data.DataColumn columnLABEL1;
            private global::System.Data.DataColumn columnLABEL2;
            private global::System.Data.DataColumn columnIMAGE1;
            private global::System.Data.DataColumn columnIMAGE2;
            private global::System.Data.DataColumn columnIMAGE3;
            private global::System.Data.DataColumn columnIMAGE4;
            private global::System.Data.DataColumn columnIMAGE5;
            private global::System.Data.DataColumn columnIMAGE6;
            private global::System.Data.DataColumn columnIMAGE7;
            private global::System.Data.DataColumn columnIMAGE8;
            private global::System.Data.DataColumn columnIMAGE9;
            private global::System.Data.DataColumn columnIMAGE10;
            private global::System.Data.DataColumn columnIMAGEKEY;
            private global::System.Data.DataColumn columnVIDEO;
            private global::System.Data.DataColumn columnHTML;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnINGREDIENTFONT;
            private global::System.Data.DataColumn columnSPECMESSAGEFONT;
            private global::System.Data.DataColumn columnQUANSYMBOL;
            private global::System.Data.DataColumn columnBARCODEFORMAT;
            private global::System.Data.DataColumn columnTOTALBARCODEFORMAT;
            private global::System.Data.DataColumn columnMULTIBAR1FORMAT;
            private global::System.Data.DataColumn columnMULTIBAR2FORMAT;
            private global::System.Data.DataColumn columnTOTALMULTIBAR1FORMAT;
            private global::System.Data.DataColumn columnTOTALMULTIBAR2FORMAT;
            private global::System.Data.DataColumn columnF_GS_PLU;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnDOWNLOADED;
            private global::System.Data.DataColumn columnF_RSIDE_BARCODE;
            private global::System.Data.DataColumn columnEXTEND_PRICE;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_PLUDataTable() {
                this.TableName = "T_GS_PLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_PLUColumn { get { return this.columnF_PLU; } }
            public global::System.Data.DataColumn F_GROUPColumn { get { return this.columnF_GROUP; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn F_INGREDIENTColumn { get { return this.columnF_INGREDIENT; } }
            public global::System.Data.DataColumn F_INGREDIENT2Column { get { return this.columnF_INGREDIENT2; } }
            public global::System.Data.DataColumn F_SPECMESSAGEColumn { get { return this.columnF_SPECMESSAGE; } }
            public global::System.Data.DataColumn F_PLACEColumn { get { return this.columnF_PLACE; } }
            public global::System.Data.DataColumn F_TEXT1Column { get { return this.columnF_TEXT1; } }
            public global::System.Data.DataColumn F_TEXT2Column { get { return this.columnF_TEXT2; } }
            public global::System.Data.DataColumn F_TEXT3Column { get { return this.columnF_TEXT3; } }
            public global::System.Data.DataColumn LABEL1Column { get { return this.columnLABEL1; } }
            public global::System.Data.DataColumn LABEL2Column { get { return this.columnLABEL2; } }
            public global::System.Data.DataColumn IMAGE1Column { get { return this.columnIMAGE1; } }
            public global::System.Data.DataColumn IMAGE2Column { get { return this.columnIMAGE2; } }
            public global::System.Data.DataColumn IMAGE3Column { get { return this.columnIMAGE3; } }
            public global::System.Data.DataColumn IMAGE4Column { get { return this.columnIMAGE4; } }
            public global::System.Data.DataColumn IMAGE5Column { get { return this.columnIMAGE5; } }
            public global::System.Data.DataColumn IMAGE6Column { get { return this.columnIMAGE6; } }
            public global::System.Data.DataColumn IMAGE7Column { get { return this.columnIMAGE7; } }
            public global::System.Data.DataColumn IMAGE8Column { get { return this.columnIMAGE8; } }
            public global::System.Data.DataColumn IMAGE9Column { get { return this.columnIMAGE9; } }
            public global::System.Data.DataColumn IMAGE10Column { get { return this.columnIMAGE10; } }
            public global::System.Data.DataColumn IMAGEKEYColumn { get { return this.columnIMAGEKEY; } }
            public global::System.Data.DataColumn VIDEOColumn { get { return this.columnVIDEO; } }
            public global::System.Data.DataColumn HTMLColumn { get { return this.columnHTML; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn INGREDIENTFONTColumn { get { return this.columnINGREDIENTFONT; } }
            public global::System.Data.DataColumn SPECMESSAGEFONTColumn { get { return this.columnSPECMESSAGEFONT; } }
            public global::System.Data.DataColumn QUANSYMBOLColumn { get { return this.columnQUANSYMBOL; } }
            public global::System.Data.DataColumn BARCODEFORMATColumn { get { return this.columnBARCODEFORMAT; } }
            public global::System.Data.DataColumn TOTALBARCODEFORMATColumn { get { return this.columnTOTALBARCODEFORMAT; } }
            public global::System.Data.DataColumn MULTIBAR1FORMATColumn { get { return this.columnMULTIBAR1FORMAT; } }
            public global::System.Data.DataColumn MULTIBAR2FORMATColumn { get { return this.columnMULTIBAR2FORMAT; } }
            public global::System.Data.DataColumn TOTALMULTIBAR1FORMATColumn { get { return this.columnTOTALMULTIBAR1FORMAT; } }
            public global::System.Data.DataColumn TOTALMULTIBAR2FORMATColumn { get { return this.columnTOTALMULTIBAR2FORMAT; } }
            public global::System.Data.DataColumn F_GS_PLUColumn { get { return this.columnF_GS_PLU; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn DOWNLOADEDColumn { get { return this.columnDOWNLOADED; } }
            public global::System.Data.DataColumn F_RSIDE_BARCODEColumn { get { return this.columnF_RSIDE_BARCODE; } }
            public global::System.Data.DataColumn EXTEND_PRICEColumn { get { return this.columnEXTEND_PRICE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_PLURow this[int index] { get { return ((T_GS_PLURow)(this.Rows[index])); } }

            public void AddT_GS_PLURow(T_GS_PLURow row) { this.Rows.Add(row); }

            public T_GS_PLURow NewT_GS_PLURow() { return ((T_GS_PLURow)(this.NewRow())); }

            public T_GS_PLURow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_PLURow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_PLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_PLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_PLURow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_PLU = new global::System.Data.DataColumn("F_PLU", typeof(int));
                base.Columns.Add(this.columnF_PLU);
                this.columnF_GROUP = new global::System.Data.DataColumn("F_GROUP", typeof(int));
                base.Columns.Add(this.columnF_GROUP);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnF_INGREDIENT = new global::System.Data.DataColumn("F_INGREDIENT", typeof(int));
                base.Columns.Add(this.columnF_INGREDIENT);
                this.columnF_INGREDIENT2 = new global::System.Data.DataColumn("F_INGREDIENT2", typeof(int));
                base.Columns.Add(this.columnF_INGREDIENT2);
                this.columnF_SPECMESSAGE = new global::System.Data.DataColumn("F_SPECMESSAGE", typeof(int));
                base.Columns.Add(this.columnF_SPECMESSAGE);
                this.columnF_PLACE = new global::System.Data.DataColumn("F_PLACE", typeof(int));
                base.Columns.Add(this.columnF_PLACE);
                this.columnF_TEXT1 = new global::System.Data.DataColumn("F_TEXT1", typeof(int));
                base.Columns.Add(this.columnF_TEXT1);
                this.columnF_TEXT2 = new global::System.Data.DataColumn("F_TEXT2", typeof(int));
                base.Columns.Add(this.columnF_TEXT2);
                this.columnF_TEXT3 = new global::System.Data.DataColumn("F_TEXT3", typeof(int));
                base.Columns.Add(this.columnF_TEXT3);
                this.columnLABEL1 = new global::System.Data.DataColumn("LABEL1", typeof(int));
                base.Columns.Add(this.columnLABEL1);
                this.columnLABEL2 = new global::System.Data.DataColumn("LABEL2", typeof(int));
                base.Columns.Add(this.columnLABEL2);
                this.columnIMAGE1 = new global::System.Data.DataColumn("IMAGE1", typeof(int));
                base.Columns.Add(this.columnIMAGE1);
                this.columnIMAGE2 = new global::System.Data.DataColumn("IMAGE2", typeof(int));
                base.Columns.Add(this.columnIMAGE2);
                this.columnIMAGE3 = new global::System.Data.DataColumn("IMAGE3", typeof(int));
                base.Columns.Add(this.columnIMAGE3);
                this.columnIMAGE4 = new global::System.Data.DataColumn("IMAGE4", typeof(int));
                base.Columns.Add(this.columnIMAGE4);
                this.columnIMAGE5 = new global::System.Data.DataColumn("IMAGE5", typeof(int));
                base.Columns.Add(this.columnIMAGE5);
                this.columnIMAGE6 = new global::System.Data.DataColumn("IMAGE6", typeof(int));
                base.Columns.Add(this.columnIMAGE6);
                this.columnIMAGE7 = new global::System.Data.DataColumn("IMAGE7", typeof(int));
                base.Columns.Add(this.columnIMAGE7);
                this.columnIMAGE8 = new global::System.Data.DataColumn("IMAGE8", typeof(int));
                base.Columns.Add(this.columnIMAGE8);
                this.columnIMAGE9 = new global::System.Data.DataColumn("IMAGE9", typeof(int));
                base.Columns.Add(this.columnIMAGE9);
                this.columnIMAGE10 = new global::System.Data.DataColumn("IMAGE10", typeof(int));
                base.Columns.Add(this.columnIMAGE10);
                this.columnIMAGEKEY = new global::System.Data.DataColumn("IMAGEKEY", typeof(int));
                base.Columns.Add(this.columnIMAGEKEY);
                this.columnVIDEO = new global::System.Data.DataColumn("VIDEO", typeof(int));
                base.Columns.Add(this.columnVIDEO);
                this.columnHTML = new global::System.Data.DataColumn("HTML", typeof(int));
                base.Columns.Add(this.columnHTML);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnINGREDIENTFONT = new global::System.Data.DataColumn("INGREDIENTFONT", typeof(string));
                base.Columns.Add(this.columnINGREDIENTFONT);
                this.columnSPECMESSAGEFONT = new global::System.Data.DataColumn("SPECMESSAGEFONT", typeof(string));
                base.Columns.Add(this.columnSPECMESSAGEFONT);
                this.columnQUANSYMBOL = new global::System.Data.DataColumn("QUANSYMBOL", typeof(int));
                base.Columns.Add(this.columnQUANSYMBOL);
                this.columnBARCODEFORMAT = new global::System.Data.DataColumn("BARCODEFORMAT", typeof(int));
                base.Columns.Add(this.columnBARCODEFORMAT);
                this.columnTOTALBARCODEFORMAT = new global::System.Data.DataColumn("TOTALBARCODEFORMAT", typeof(int));
                base.Columns.Add(this.columnTOTALBARCODEFORMAT);
                this.columnMULTIBAR1FORMAT = new global::System.Data.DataColumn("MULTIBAR1FORMAT", typeof(string));
                base.Columns.Add(this.columnMULTIBAR1FORMAT);
                this.columnMULTIBAR2FORMAT = new global::System.Data.DataColumn("MULTIBAR2FORMAT", typeof(string));
                base.Columns.Add(this.columnMULTIBAR2FORMAT);
                this.columnTOTALMULTIBAR1FORMAT = new global::System.Data.DataColumn("TOTALMULTIBAR1FORMAT", typeof(string));
                base.Columns.Add(this.columnTOTALMULTIBAR1FORMAT);
                this.columnTOTALMULTIBAR2FORMAT = new global::System.Data.DataColumn("TOTALMULTIBAR2FORMAT", typeof(string));
                base.Columns.Add(this.columnTOTALMULTIBAR2FORMAT);
                this.columnF_GS_PLU = new global::System.Data.DataColumn("F_GS_PLU", typeof(int));
                base.Columns.Add(this.columnF_GS_PLU);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnDOWNLOADED = new global::System.Data.DataColumn("DOWNLOADED", typeof(int));
                base.Columns.Add(this.columnDOWNLOADED);
                this.columnF_RSIDE_BARCODE = new global::System.Data.DataColumn("F_RSIDE_BARCODE", typeof(int));
                base.Columns.Add(this.columnF_RSIDE_BARCODE);
                this.columnEXTEND_PRICE = new global::System.Data.DataColumn("EXTEND_PRICE", typeof(decimal));
                base.Columns.Add(this.columnEXTEND_PRICE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnF_RSIDE_BARCODE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_SCROLLMESSAGEDataTable : global::System.Data.TypedTableBase<T_GS_SCROLLMESSAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCROLLMESSAGE;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_SCROLLMESSAGEDataTable() {
                this.TableName = "T_GS_SCROLLMESSAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCROLLMESSAGEColumn { get { return this.columnF_SCROLLMESSAGE; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_SCROLLMESSAGERow this[int index] { get { return ((T_GS_SCROLLMESSAGERow)(this.Rows[index])); } }

            public void AddT_GS_SCROLLMESSAGERow(T_GS_SCROLLMESSAGERow row) { this.Rows.Add(row); }

            public T_GS_SCROLLMESSAGERow NewT_GS_SCROLLMESSAGERow() { return ((T_GS_SCROLLMESSAGERow)(this.NewRow())); }

            public T_GS_SCROLLMESSAGERow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_SCROLLMESSAGERow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_SCROLLMESSAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_SCROLLMESSAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_SCROLLMESSAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCROLLMESSAGE = new global::System.Data.DataColumn("F_SCROLLMESSAGE", typeof(int));
                base.Columns.Add(this.columnF_SCROLLMESSAGE);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCROLLMESSAGE.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_SHOPDataTable : global::System.Data.TypedTableBase<T_GS_SHOPRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SHOP;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_GS_SHOPDataTable() {
                this.TableName = "T_GS_SHOP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SHOPColumn { get { return this.columnF_SHOP; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_SHOPRow this[int index] { get { return ((T_GS_SHOPRow)(this.Rows[index])); } }

            public void AddT_GS_SHOPRow(T_GS_SHOPRow row) { this.Rows.Add(row); }

            public T_GS_SHOPRow NewT_GS_SHOPRow() { return ((T_GS_SHOPRow)(this.NewRow())); }

            public T_GS_SHOPRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_SHOPRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_SHOPDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_SHOPRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_SHOPRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SHOP = new global::System.Data.DataColumn("F_SHOP", typeof(int));
                base.Columns.Add(this.columnF_SHOP);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SHOP.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_TEXTDataTable : global::System.Data.TypedTableBase<T_GS_TEXTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_TEXT;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_TEXTDataTable() {
                this.TableName = "T_GS_TEXT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_TEXTColumn { get { return this.columnF_TEXT; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_TEXTRow this[int index] { get { return ((T_GS_TEXTRow)(this.Rows[index])); } }

            public void AddT_GS_TEXTRow(T_GS_TEXTRow row) { this.Rows.Add(row); }

            public T_GS_TEXTRow NewT_GS_TEXTRow() { return ((T_GS_TEXTRow)(this.NewRow())); }

            public T_GS_TEXTRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_TEXTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_TEXTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_TEXTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_TEXTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_TEXT = new global::System.Data.DataColumn("F_TEXT", typeof(int));
                base.Columns.Add(this.columnF_TEXT);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(string));
                base.Columns.Add(this.columnFONT);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_TEXT.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_TRAYDataTable : global::System.Data.TypedTableBase<T_GS_TRAYRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_TRAY;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;

            public T_GS_TRAYDataTable() {
                this.TableName = "T_GS_TRAY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_TRAYColumn { get { return this.columnF_TRAY; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_TRAYRow this[int index] { get { return ((T_GS_TRAYRow)(this.Rows[index])); } }

            public void AddT_GS_TRAYRow(T_GS_TRAYRow row) { this.Rows.Add(row); }

            public T_GS_TRAYRow NewT_GS_TRAYRow() { return ((T_GS_TRAYRow)(this.NewRow())); }

            public T_GS_TRAYRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_TRAYRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_TRAYDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_TRAYRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_TRAYRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_TRAY = new global::System.Data.DataColumn("F_TRAY", typeof(int));
                base.Columns.Add(this.columnF_TRAY);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_TRAY.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_GS_VIDEODataTable : global::System.Data.TypedTableBase<T_GS_VIDEORow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_VIDEO;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnPATH;

            public T_GS_VIDEODataTable() {
                this.TableName = "T_GS_VIDEO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_VIDEOColumn { get { return this.columnF_VIDEO; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_GS_VIDEORow this[int index] { get { return ((T_GS_VIDEORow)(this.Rows[index])); } }

            public void AddT_GS_VIDEORow(T_GS_VIDEORow row) { this.Rows.Add(row); }

            public T_GS_VIDEORow NewT_GS_VIDEORow() { return ((T_GS_VIDEORow)(this.NewRow())); }

            public T_GS_VIDEORow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_GS_VIDEORow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_GS_VIDEODataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_GS_VIDEORow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_GS_VIDEORow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_VIDEO = new global::System.Data.DataColumn("F_VIDEO", typeof(int));
                base.Columns.Add(this.columnF_VIDEO);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_VIDEO.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_HTMLDataTable : global::System.Data.TypedTableBase<T_HTMLRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;
            private global::System.Data.DataColumn columnPATH;

            public T_HTMLDataTable() {
                this.TableName = "T_HTML";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_HTMLRow this[int index] { get { return ((T_HTMLRow)(this.Rows[index])); } }

            public void AddT_HTMLRow(T_HTMLRow row) { this.Rows.Add(row); }

            public T_HTMLRow NewT_HTMLRow() { return ((T_HTMLRow)(this.NewRow())); }

            public T_HTMLRow FindByNUM(int NUM) {
                return ((T_HTMLRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_HTMLDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_HTMLRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_HTMLRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_HTML_ATTACHMENTDataTable : global::System.Data.TypedTableBase<T_HTML_ATTACHMENTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_HTML;
            private global::System.Data.DataColumn columnFILENAME;
            private global::System.Data.DataColumn columnDATA;

            public T_HTML_ATTACHMENTDataTable() {
                this.TableName = "T_HTML_ATTACHMENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_HTMLColumn { get { return this.columnF_HTML; } }
            public global::System.Data.DataColumn FILENAMEColumn { get { return this.columnFILENAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_HTML_ATTACHMENTRow this[int index] { get { return ((T_HTML_ATTACHMENTRow)(this.Rows[index])); } }

            public void AddT_HTML_ATTACHMENTRow(T_HTML_ATTACHMENTRow row) { this.Rows.Add(row); }

            public T_HTML_ATTACHMENTRow NewT_HTML_ATTACHMENTRow() { return ((T_HTML_ATTACHMENTRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_HTML_ATTACHMENTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_HTML_ATTACHMENTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_HTML_ATTACHMENTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_HTML = new global::System.Data.DataColumn("F_HTML", typeof(int));
                base.Columns.Add(this.columnF_HTML);
                this.columnFILENAME = new global::System.Data.DataColumn("FILENAME", typeof(string));
                base.Columns.Add(this.columnFILENAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.columnNUM.AllowDBNull = false;
                this.columnF_HTML.AllowDBNull = false;
                this.columnFILENAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_HTML_LISTDataTable : global::System.Data.TypedTableBase<T_HTML_LISTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnISSCREENSAVER;
            private global::System.Data.DataColumn columnPERIOD1;
            private global::System.Data.DataColumn columnSCROLLPERIOD1;
            private global::System.Data.DataColumn columnDELTA1;
            private global::System.Data.DataColumn columnFILENAME1;
            private global::System.Data.DataColumn columnF_HTML1;
            private global::System.Data.DataColumn columnPERIOD2;
            private global::System.Data.DataColumn columnSCROLLPERIOD2;
            private global::System.Data.DataColumn columnDELTA2;
            private global::System.Data.DataColumn columnFILENAME2;
            private global::System.Data.DataColumn columnF_HTML2;
            private global::System.Data.DataColumn columnPERIOD3;
            private global::System.Data.DataColumn columnSCROLLPERIOD3;
            private global::System.Data.DataColumn columnDELTA3;
            private global::System.Data.DataColumn columnFILENAME3;
            private global::System.Data.DataColumn columnF_HTML3;
            private global::System.Data.DataColumn columnPERIOD4;
            private global::System.Data.DataColumn columnSCROLLPERIOD4;
            private global::System.Data.DataColumn columnDELTA4;
            private global::System.Data.DataColumn columnFILENAME4;
            private global::System.Data.DataColumn columnF_HTML4;
            private global::System.Data.DataColumn columnPERIOD5;
            private global::System.Data.DataColumn columnSCROLLPERIOD5;
            private global::System.Data.DataColumn columnDELTA5;
            private global::System.Data.DataColumn columnFILENAME5;
            private global::System.Data.DataColumn columnF_HTML5;
            private global::System.Data.DataColumn columnPERIOD6;
            private global::System.Data.DataColumn columnSCROLLPERIOD6;
            private global::System.Data.DataColumn columnDELTA6;
            private global::System.Data.DataColumn columnFILENAME6;
            private global::System.Data.DataColumn columnF_HTML6;
            private global::System.Data.DataColumn columnPERIOD7;
            private global::System.Data.DataColumn columnSCROLLPERIOD7;
            private global::System.Data.DataColumn columnDELTA7;
            private global::System.Data.DataColumn columnFILENAME7;
            private global::System.Data.DataColumn columnF_HTML7;
            private global::System.Data.DataColumn columnPERIOD8;
            private global::System.Data.DataColumn columnSCROLLPERIOD8;
            private global::System.Data.DataColumn columnDELTA8;
            private global::System.Data.DataColumn columnFILENAME8;
            private global::System.Data.DataColumn columnF_HTML8;
            private global::System.Data.DataColumn columnPERIOD9;
            private global::System.Data.DataColumn columnSCROLLPERIOD9;
            private global::System.Data.DataColumn columnDELTA9;
            private global::System.Data.DataColumn columnFILENAME9;
            private global::System.Data.DataColumn columnF_HTML9;
            private global::System.Data.DataColumn columnPERIOD10;
            private global::System.Data.DataColumn columnSCROLLPERIOD10;
            private global::System.Data.DataColumn columnDELTA10;
            private global::System.Data.DataColumn columnFILENAME10;
            private global::System.Data.DataColumn columnF_HTML10;
            private global::System.Data.DataColumn columnPERIOD11;
            private global::System.Data.DataColumn columnSCROLLPERIOD11;
            private global::System.Data.DataColumn columnDELTA11;
            private global::System.Data.DataColumn columnFILENAME11;
            private global::System.Data.DataColumn columnF_HTML11;
            private global::System.Data.DataColumn columnPERIOD12;
            private global::System.Data.DataColumn columnSCROLLPERIOD12;
            private global::System.Data.DataColumn columnDELTA12;
            private global::System.Data.DataColumn columnFILENAME12;
            private global::System.Data.DataColumn columnF_HTML12;
            private global::System.Data.DataColumn columnPERIOD13;
            private global::System.Data.DataColumn columnSCROLLPERIOD13;
            private global::System.Data.DataColumn columnDELTA13;
            private global::System.Data.DataColumn columnFILENAME13;
            private global::System.Data.DataColumn columnF_HTML13;
            private global::System.Data.DataColumn columnPERIOD14;
            private global::System.Data.DataColumn columnSCROLLPERIOD14;
            private global::System.Data.DataColumn columnDELTA14;
            private global::System.Data.DataColumn columnFILENAME14;
            private global::System.Data.DataColumn columnF_HTML14;
            private global::System.Data.DataColumn columnPERIOD15;
            private global::System.Data.DataColumn columnSCROLLPERIOD15;
            private global::System.Data.DataColumn columnDELTA15;
            private global::System.Data.DataColumn columnFILENAME15;
            private global::System.Data.DataColumn columnF_HTML15;
            private global::System.Data.DataColumn columnPERIOD16;
            private global::System.Data.DataColumn columnSCROLLPERIOD16;
            private global::System.Data.DataColumn columnDELTA16;
            private global::System.Data.DataColumn columnFILENAME16;
            private global::System.Data.DataColumn columnF_HTML16;
            private global::System.Data.DataColumn columnPERIOD17;
            private global::System.Data.DataColumn columnSCROLLPERIOD17;
            private global::System.Data.DataColumn columnDELTA17;
            private global::System.Data.DataColumn columnFILENAME17;
            private global::System.Data.DataColumn columnF_HTML17;
            private global::System.Data.DataColumn columnPERIOD18;
            private global::System.Data.DataColumn columnSCROLLPERIOD18;
            private global::System.Data.DataColumn columnDELTA18;
            private global::System.Data.DataColumn columnFILENAME18;
            private global::System.Data.DataColumn columnF_HTML18;
            private global::System.Data.DataColumn columnPERIOD19;
            private global::System.Data.DataColumn columnSCROLLPERIOD19;
            private global::System.Data.DataColumn columnDELTA19;
            private global::System.Data.DataColumn columnFILENAME19;
            private global::System.Data.DataColumn columnF_HTML19;
            private global::System.Data.DataColumn columnPERIOD20;
            private global::System.Data.DataColumn columnSCROLLPERIOD20;
            private global::System.Data.DataColumn columnDELTA20;
            private global::System.Data.DataColumn columnFILENAME20;
            private global::System.Data.DataColumn columnF_HTML20;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_HTML_LISTDataTable() {
                this.TableName = "T_HTML_LIST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn ISSCREENSAVERColumn { get { return this.columnISSCREENSAVER; } }
            public global::System.Data.DataColumn PERIOD1Column { get { return this.columnPERIOD1; } }
            public global::System.Data.DataColumn SCROLLPERIOD1Column { get { return this.columnSCROLLPERIOD1; } }
            public global::System.Data.DataColumn DELTA1Column { get { return this.columnDELTA1; } }
            public global::System.Data.DataColumn FILENAME1Column { get { return this.columnFILENAME1; } }
            public global::System.Data.DataColumn F_HTML1Column { get { return this.columnF_HTML1; } }
            public global::System.Data.DataColumn PERIOD2Column { get { return this.columnPERIOD2; } }
            public global::System.Data.DataColumn SCROLLPERIOD2Column { get { return this.columnSCROLLPERIOD2; } }
            public global::System.Data.DataColumn DELTA2Column { get { return this.columnDELTA2; } }
            public global::System.Data.DataColumn FILENAME2Column { get { return this.columnFILENAME2; } }
            public global::System.Data.DataColumn F_HTML2Column { get { return this.columnF_HTML2; } }
            public global::System.Data.DataColumn PERIOD3Column { get { return this.columnPERIOD3; } }
            public global::System.Data.DataColumn SCROLLPERIOD3Column { get { return this.columnSCROLLPERIOD3; } }
            public global::System.Data.DataColumn DELTA3Column { get { return this.columnDELTA3; } }
            public global::System.Data.DataColumn FILENAME3Column { get { return this.columnFILENAME3; } }
            public global::System.Data.DataColumn F_HTML3Column { get { return this.columnF_HTML3; } }
            public global::System.Data.DataColumn PERIOD4Column { get { return this.columnPERIOD4; } }
            public global::System.Data.DataColumn SCROLLPERIOD4Column { get { return this.columnSCROLLPERIOD4; } }
            public global::System.Data.DataColumn DELTA4Column { get { return this.columnDELTA4; } }
            public global::System.Data.DataColumn FILENAME4Column { get { return this.columnFILENAME4; } }
            public global::System.Data.DataColumn F_HTML4Column { get { return this.columnF_HTML4; } }
            public global::System.Data.DataColumn PERIOD5Column { get { return this.columnPERIOD5; } }
            public global::System.Data.DataColumn SCROLLPERIOD5Column { get { return this.columnSCROLLPERIOD5; } }
            public global::System.Data.DataColumn DELTA5Column { get { return this.columnDELTA5; } }
            public global::System.Data.DataColumn FILENAME5Column { get { return this.columnFILENAME5; } }
            public global::System.Data.DataColumn F_HTML5Column { get { return this.columnF_HTML5; } }
            public global::System.Data.DataColumn PERIOD6Column { get { return this.columnPERIOD6; } }
            public global::System.Data.DataColumn SCROLLPERIOD6Column { get { return this.columnSCROLLPERIOD6; } }
            public global::System.Data.DataColumn DELTA6Column { get { return this.columnDELTA6; } }
            public global::System.Data.DataColumn FILENAME6Column { get { return this.columnFILENAME6; } }
            public global::System.Data.DataColumn F_HTML6Column { get { return this.columnF_HTML6; } }
            public global::System.Data.DataColumn PERIOD7Column { get { return this.columnPERIOD7; } }
            public global::System.Data.DataColumn SCROLLPERIOD7Column { get { return this.columnSCROLLPERIOD7; } }
            public global::System.Data.DataColumn DELTA7Column { get { return this.columnDELTA7; } }
            public global::System.Data.DataColumn FILENAME7Column { get { return this.columnFILENAME7; } }
            public global::System.Data.DataColumn F_HTML7Column { get { return this.columnF_HTML7; } }
            public global::System.Data.DataColumn PERIOD8Column { get { return this.columnPERIOD8; } }
            public global::System.Data.DataColumn SCROLLPERIOD8Column { get { return this.columnSCROLLPERIOD8; } }
            public global::System.Data.DataColumn DELTA8Column { get { return this.columnDELTA8; } }
            public global::System.Data.DataColumn FILENAME8Column { get { return this.columnFILENAME8; } }
            public global::System.Data.DataColumn F_HTML8Column { get { return this.columnF_HTML8; } }
            public global::System.Data.DataColumn PERIOD9Column { get { return this.columnPERIOD9; } }
            public global::System.Data.DataColumn SCROLLPERIOD9Column { get { return this.columnSCROLLPERIOD9; } }
            public global::System.Data.DataColumn DELTA9Column { get { return this.columnDELTA9; } }
            public global::System.Data.DataColumn FILENAME9Column { get { return this.columnFILENAME9; } }
            public global::System.Data.DataColumn F_HTML9Column { get { return this.columnF_HTML9; } }
            public global::System.Data.DataColumn PERIOD10Column { get { return this.columnPERIOD10; } }
            public global::System.Data.DataColumn SCROLLPERIOD10Column { get { return this.columnSCROLLPERIOD10; } }
            public global::System.Data.DataColumn DELTA10Column { get { return this.columnDELTA10; } }
            public global::System.Data.DataColumn FILENAME10Column { get { return this.columnFILENAME10; } }
            public global::System.Data.DataColumn F_HTML10Column { get { return this.columnF_HTML10; } }
            public global::System.Data.DataColumn PERIOD11Column { get { return this.columnPERIOD11; } }
            public global::System.Data.DataColumn SCROLLPERIOD11Column { get { return this.columnSCROLLPERIOD11; } }
            public global::System.Data.DataColumn DELTA11Column { get { return this.columnDELTA11; } }
            public global::System.Data.DataColumn FILENAME11Column { get { return this.columnFILENAME11; } }
            public global::System.Data.DataColumn F_HTML11Column { get { return this.columnF_HTML11; } }
            public global::System.Data.DataColumn PERIOD12Column { get { return this.columnPERIOD12; } }
            public global::System.Data.DataColumn SCROLLPERIOD12Column { get { return this.columnSCROLLPERIOD12; } }
            public global::System.Data.DataColumn DELTA12Column { get { return this.columnDELTA12; } }
            public global::System.Data.DataColumn FILENAME12Column { get { return this.columnFILENAME12; } }
            public global::System.Data.DataColumn F_HTML12Column { get { return this.columnF_HTML12; } }
            public global::System.Data.DataColumn PERIOD13Column { get { return this.columnPERIOD13; } }
            public global::System.Data.DataColumn SCROLLPERIOD13Column { get { return this.columnSCROLLPERIOD13; } }
            public global::System.Data.DataColumn DELTA13Column { get { return this.columnDELTA13; } }
            public global::System.Data.DataColumn FILENAME13Column { get { return this.columnFILENAME13; } }
            public global::System.Data.DataColumn F_HTML13Column { get { return this.columnF_HTML13; } }
            public global::System.Data.DataColumn PERIOD14Column { get { return this.columnPERIOD14; } }
            public global::System.Data.DataColumn SCROLLPERIOD14Column { get { return this.columnSCROLLPERIOD14; } }
            public global::System.Data.DataColumn DELTA14Column { get { return this.columnDELTA14; } }
            public global::System.Data.DataColumn FILENAME14Column { get { return this.columnFILENAME14; } }
            public global::System.Data.DataColumn F_HTML14Column { get { return this.columnF_HTML14; } }
            public global::System.Data.DataColumn PERIOD15Column { get { return this.columnPERIOD15; } }
            public global::System.Data.DataColumn SCROLLPERIOD15Column { get { return this.columnSCROLLPERIOD15; } }
            public global::System.Data.DataColumn DELTA15Column { get { return this.columnDELTA15; } }
            public global::System.Data.DataColumn FILENAME15Column { get { return this.columnFILENAME15; } }
            public global::System.Data.DataColumn F_HTML15Column { get { return this.columnF_HTML15; } }
            public global::System.Data.DataColumn PERIOD16Column { get { return this.columnPERIOD16; } }
            public global::System.Data.DataColumn SCROLLPERIOD16Column { get { return this.columnSCROLLPERIOD16; } }
            public global::System.Data.DataColumn DELTA16Column { get { return this.columnDELTA16; } }
            public global::System.Data.DataColumn FILENAME16Column { get { return this.columnFILENAME16; } }
            public global::System.Data.DataColumn F_HTML16Column { get { return this.columnF_HTML16; } }
            public global::System.Data.DataColumn PERIOD17Column { get { return this.columnPERIOD17; } }
            public global::System.Data.DataColumn SCROLLPERIOD17Column { get { return this.columnSCROLLPERIOD17; } }
            public global::System.Data.DataColumn DELTA17Column { get { return this.columnDELTA17; } }
            public global::System.Data.DataColumn FILENAME17Column { get { return this.columnFILENAME17; } }
            public global::System.Data.DataColumn F_HTML17Column { get { return this.columnF_HTML17; } }
            public global::System.Data.DataColumn PERIOD18Column { get { return this.columnPERIOD18; } }
            public global::System.Data.DataColumn SCROLLPERIOD18Column { get { return this.columnSCROLLPERIOD18; } }
            public global::System.Data.DataColumn DELTA18Column { get { return this.columnDELTA18; } }
            public global::System.Data.DataColumn FILENAME18Column { get { return this.columnFILENAME18; } }
            public global::System.Data.DataColumn F_HTML18Column { get { return this.columnF_HTML18; } }
            public global::System.Data.DataColumn PERIOD19Column { get { return this.columnPERIOD19; } }
            public global::System.Data.DataColumn SCROLLPERIOD19Column { get { return this.columnSCROLLPERIOD19; } }
            public global::System.Data.DataColumn DELTA19Column { get { return this.columnDELTA19; } }
            public global::System.Data.DataColumn FILENAME19Column { get { return this.columnFILENAME19; } }
            public global::System.Data.DataColumn F_HTML19Column { get { return this.columnF_HTML19; } }
            public global::System.Data.DataColumn PERIOD20Column { get { return this.columnPERIOD20; } }
            public global::System.Data.DataColumn SCROLLPERIOD20Column { get { return this.columnSCROLLPERIOD20; } }
            public global::System.Data.DataColumn DELTA20Column { get { return this.columnDELTA20; } }
            public global::System.Data.DataColumn FILENAME20Column { get { return this.columnFILENAME20; } }
            public global::System.Data.DataColumn F_HTML20Column { get { return this.columnF_HTML20; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_HTML_LISTRow this[int index] { get { return ((T_HTML_LISTRow)(this.Rows[index])); } }

            public void AddT_HTML_LISTRow(T_HTML_LISTRow row) { this.Rows.Add(row); }

            public T_HTML_LISTRow NewT_HTML_LISTRow() { return ((T_HTML_LISTRow)(this.NewRow())); }

            public T_HTML_LISTRow FindByNUMF_GROUPSCALEISSCREENSAVER(int NUM, int F_GROUPSCALE, int ISSCREENSAVER) {
                return ((T_HTML_LISTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE, ISSCREENSAVER })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_HTML_LISTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_HTML_LISTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_HTML_LISTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnISSCREENSAVER = new global::System.Data.DataColumn("ISSCREENSAVER", typeof(int));
                base.Columns.Add(this.columnISSCREENSAVER);
                this.columnPERIOD1 = new global::System.Data.DataColumn("PERIOD1", typeof(int));
                base.Columns.Add(this.columnPERIOD1);
                this.columnSCROLLPERIOD1 = new global::System.Data.DataColumn("SCROLLPERIOD1", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD1);
                this.columnDELTA1 = new global::System.Data.DataColumn("DELTA1", typeof(int));
                base.Columns.Add(this.columnDELTA1);
                this.columnFILENAME1 = new global::System.Data.DataColumn("FILENAME1", typeof(string));
                base.Columns.Add(this.columnFILENAME1);
                this.columnF_HTML1 = new global::System.Data.DataColumn("F_HTML1", typeof(int));
                base.Columns.Add(this.columnF_HTML1);
                this.columnPERIOD2 = new global::System.Data.DataColumn("PERIOD2", typeof(int));
                base.Columns.Add(this.columnPERIOD2);
                this.columnSCROLLPERIOD2 = new global::System.Data.DataColumn("SCROLLPERIOD2", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD2);
                this.columnDELTA2 = new global::System.Data.DataColumn("DELTA2", typeof(int));
                base.Columns.Add(this.columnDELTA2);
                this.columnFILENAME2 = new global::System.Data.DataColumn("FILENAME2", typeof(string));
                base.Columns.Add(this.columnFILENAME2);
                this.columnF_HTML2 = new global::System.Data.DataColumn("F_HTML2", typeof(int));
                base.Columns.Add(this.columnF_HTML2);
                this.columnPERIOD3 = new global::System.Data.DataColumn("PERIOD3", typeof(int));
                base.Columns.Add(this.columnPERIOD3);
                this.columnSCROLLPERIOD3 = new global::System.Data.DataColumn("SCROLLPERIOD3", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD3);
                this.columnDELTA3 = new global::System.Data.DataColumn("DELTA3", typeof(int));
                base.Columns.Add(this.columnDELTA3);
                this.columnFILENAME3 = new global::System.Data.DataColumn("FILENAME3", typeof(string));
                base.Columns.Add(this.columnFILENAME3);
                this.columnF_HTML3 = new global::System.Data.DataColumn("F_HTML3", typeof(int));
                base.Columns.Add(this.columnF_HTML3);
                this.columnPERIOD4 = new global::System.Data.DataColumn("PERIOD4", typeof(int));
                base.Columns.Add(this.columnPERIOD4);
                this.columnSCROLLPERIOD4 = new global::System.Data.DataColumn("SCROLLPERIOD4", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD4);
                this.columnDELTA4 = new global::System.Data.DataColumn("DELTA4", typeof(int));
                base.Columns.Add(this.columnDELTA4);
                this.columnFILENAME4 = new global::System.Data.DataColumn("FILENAME4", typeof(string));
                base.Columns.Add(this.columnFILENAME4);
                this.columnF_HTML4 = new global::System.Data.DataColumn("F_HTML4", typeof(int));
                base.Columns.Add(this.columnF_HTML4);
                this.columnPERIOD5 = new global::System.Data.DataColumn("PERIOD5", typeof(int));
                base.Columns.Add(this.columnPERIOD5);
                this.columnSCROLLPERIOD5 = new global::System.Data.DataColumn("SCROLLPERIOD5", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD5);
                this.columnDELTA5 = new global::System.Data.DataColumn("DELTA5", typeof(int));
                base.Columns.Add(this.columnDELTA5);
                this.columnFILENAME5 = new global::System.Data.DataColumn("FILENAME5", typeof(string));
                base.Columns.Add(this.columnFILENAME5);
                this.columnF_HTML5 = new global::System.Data.DataColumn("F_HTML5", typeof(int));
                base.Columns.Add(this.columnF_HTML5);
                this.columnPERIOD6 = new global::System.Data.DataColumn("PERIOD6", typeof(int));
                base.Columns.Add(this.columnPERIOD6);
                this.columnSCROLLPERIOD6 = new global::System.Data.DataColumn("SCROLLPERIOD6", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD6);
                this.columnDELTA6 = new global::System.Data.DataColumn("DELTA6", typeof(int));
                base.Columns.Add(this.columnDELTA6);
                this.columnFILENAME6 = new global::System.Data.DataColumn("FILENAME6", typeof(string));
                base.Columns.Add(this.columnFILENAME6);
                this.columnF_HTML6 = new global::System.Data.DataColumn("F_HTML6", typeof(int));
                base.Columns.Add(this.columnF_HTML6);
                this.columnPERIOD7 = new global::System.Data.DataColumn("PERIOD7", typeof(int));
                base.Columns.Add(this.columnPERIOD7);
                this.columnSCROLLPERIOD7 = new global::System.Data.DataColumn("SCROLLPERIOD7", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD7);
                this.columnDELTA7 = new global::System.Data.DataColumn("DELTA7", typeof(int));
                base.Columns.Add(this.columnDELTA7);
                this.columnFILENAME7 = new global::System.Data.DataColumn("FILENAME7", typeof(string));
                base.Columns.Add(this.columnFILENAME7);
                this.columnF_HTML7 = new global::System.Data.DataColumn("F_HTML7", typeof(int));
                base.Columns.Add(this.columnF_HTML7);
                this.columnPERIOD8 = new global::System.Data.DataColumn("PERIOD8", typeof(int));
                base.Columns.Add(this.columnPERIOD8);
                this.columnSCROLLPERIOD8 = new global::System.Data.DataColumn("SCROLLPERIOD8", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD8);
                this.columnDELTA8 = new global::System.Data.DataColumn("DELTA8", typeof(int));
                base.Columns.Add(this.columnDELTA8);
                this.columnFILENAME8 = new global::System.Data.DataColumn("FILENAME8", typeof(string));
                base.Columns.Add(this.columnFILENAME8);
                this.columnF_HTML8 = new global::System.Data.DataColumn("F_HTML8", typeof(int));
                base.Columns.Add(this.columnF_HTML8);
                this.columnPERIOD9 = new global::System.Data.DataColumn("PERIOD9", typeof(int));
                base.Columns.Add(this.columnPERIOD9);
                this.columnSCROLLPERIOD9 = new global::System.Data.DataColumn("SCROLLPERIOD9", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD9);
                this.columnDELTA9 = new global::System.Data.DataColumn("DELTA9", typeof(int));
                base.Columns.Add(this.columnDELTA9);
                this.columnFILENAME9 = new global::System.Data.DataColumn("FILENAME9", typeof(string));
                base.Columns.Add(this.columnFILENAME9);
                this.columnF_HTML9 = new global::System.Data.DataColumn("F_HTML9", typeof(int));
                base.Columns.Add(this.columnF_HTML9);
                this.columnPERIOD10 = new global::System.Data.DataColumn("PERIOD10", typeof(int));
                base.Columns.Add(this.columnPERIOD10);
                this.columnSCROLLPERIOD10 = new global::System.Data.DataColumn("SCROLLPERIOD10", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD10);
                this.columnDELTA10 = new global::System.Data.DataColumn("DELTA10", typeof(int));
                base.Columns.Add(this.columnDELTA10);
                this.columnFILENAME10 = new global::System.Data.DataColumn("FILENAME10", typeof(string));
                base.Columns.Add(this.columnFILENAME10);
                this.columnF_HTML10 = new global::System.Data.DataColumn("F_HTML10", typeof(int));
                base.Columns.Add(this.columnF_HTML10);
                this.columnPERIOD11 = new global::System.Data.DataColumn("PERIOD11", typeof(int));
                base.Columns.Add(this.columnPERIOD11);
                this.columnSCROLLPERIOD11 = new global::System.Data.DataColumn("SCROLLPERIOD11", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD11);
                this.columnDELTA11 = new global::System.Data.DataColumn("DELTA11", typeof(int));
                base.Columns.Add(this.columnDELTA11);
                this.columnFILENAME11 = new global::System.Data.DataColumn("FILENAME11", typeof(string));
                base.Columns.Add(this.columnFILENAME11);
                this.columnF_HTML11 = new global::System.Data.DataColumn("F_HTML11", typeof(int));
                base.Columns.Add(this.columnF_HTML11);
                this.columnPERIOD12 = new global::System.Data.DataColumn("PERIOD12", typeof(int));
                base.Columns.Add(this.columnPERIOD12);
                this.columnSCROLLPERIOD12 = new global::System.Data.DataColumn("SCROLLPERIOD12", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD12);
                this.columnDELTA12 = new global::System.Data.DataColumn("DELTA12", typeof(int));
                base.Columns.Add(this.columnDELTA12);
                this.columnFILENAME12 = new global::System.Data.DataColumn("FILENAME12", typeof(string));
                base.Columns.Add(this.columnFILENAME12);
                this.columnF_HTML12 = new global::System.Data.DataColumn("F_HTML12", typeof(int));
                base.Columns.Add(this.columnF_HTML12);
                this.columnPERIOD13 = new global::System.Data.DataColumn("PERIOD13", typeof(int));
                base.Columns.Add(this.columnPERIOD13);
                this.columnSCROLLPERIOD13 = new global::System.Data.DataColumn("SCROLLPERIOD13", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD13);
                this.columnDELTA13 = new global::System.Data.DataColumn("DELTA13", typeof(int));
                base.Columns.Add(this.columnDELTA13);
                this.columnFILENAME13 = new global::System.Data.DataColumn("FILENAME13", typeof(string));
                base.Columns.Add(this.columnFILENAME13);
                this.columnF_HTML13 = new global::System.Data.DataColumn("F_HTML13", typeof(int));
                base.Columns.Add(this.columnF_HTML13);
                this.columnPERIOD14 = new global::System.Data.DataColumn("PERIOD14", typeof(int));
                base.Columns.Add(this.columnPERIOD14);
                this.columnSCROLLPERIOD14 = new global::System.Data.DataColumn("SCROLLPERIOD14", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD14);
                this.columnDELTA14 = new global::System.Data.DataColumn("DELTA14", typeof(int));
                base.Columns.Add(this.columnDELTA14);
                this.columnFILENAME14 = new global::System.Data.DataColumn("FILENAME14", typeof(string));
                base.Columns.Add(this.columnFILENAME14);
                this.columnF_HTML14 = new global::System.Data.DataColumn("F_HTML14", typeof(int));
                base.Columns.Add(this.columnF_HTML14);
                this.columnPERIOD15 = new global::System.Data.DataColumn("PERIOD15", typeof(int));
                base.Columns.Add(this.columnPERIOD15);
                this.columnSCROLLPERIOD15 = new global::System.Data.DataColumn("SCROLLPERIOD15", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD15);
                this.columnDELTA15 = new global::System.Data.DataColumn("DELTA15", typeof(int));
                base.Columns.Add(this.columnDELTA15);
                this.columnFILENAME15 = new global::System.Data.DataColumn("FILENAME15", typeof(string));
                base.Columns.Add(this.columnFILENAME15);
                this.columnF_HTML15 = new global::System.Data.DataColumn("F_HTML15", typeof(int));
                base.Columns.Add(this.columnF_HTML15);
                this.columnPERIOD16 = new global::System.Data.DataColumn("PERIOD16", typeof(int));
                base.Columns.Add(this.columnPERIOD16);
                this.columnSCROLLPERIOD16 = new global::System.Data.DataColumn("SCROLLPERIOD16", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD16);
                this.columnDELTA16 = new global::System.Data.DataColumn("DELTA16", typeof(int));
                base.Columns.Add(this.columnDELTA16);
                this.columnFILENAME16 = new global::System.Data.DataColumn("FILENAME16", typeof(string));
                base.Columns.Add(this.columnFILENAME16);
                this.columnF_HTML16 = new global::System.Data.DataColumn("F_HTML16", typeof(int));
                base.Columns.Add(this.columnF_HTML16);
                this.columnPERIOD17 = new global::System.Data.DataColumn("PERIOD17", typeof(int));
                base.Columns.Add(this.columnPERIOD17);
                this.columnSCROLLPERIOD17 = new global::System.Data.DataColumn("SCROLLPERIOD17", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD17);
                this.columnDELTA17 = new global::System.Data.DataColumn("DELTA17", typeof(int));
                base.Columns.Add(this.columnDELTA17);
                this.columnFILENAME17 = new global::System.Data.DataColumn("FILENAME17", typeof(string));
                base.Columns.Add(this.columnFILENAME17);
                this.columnF_HTML17 = new global::System.Data.DataColumn("F_HTML17", typeof(int));
                base.Columns.Add(this.columnF_HTML17);
                this.columnPERIOD18 = new global::System.Data.DataColumn("PERIOD18", typeof(int));
                base.Columns.Add(this.columnPERIOD18);
                this.columnSCROLLPERIOD18 = new global::System.Data.DataColumn("SCROLLPERIOD18", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD18);
                this.columnDELTA18 = new global::System.Data.DataColumn("DELTA18", typeof(int));
                base.Columns.Add(this.columnDELTA18);
                this.columnFILENAME18 = new global::System.Data.DataColumn("FILENAME18", typeof(string));
                base.Columns.Add(this.columnFILENAME18);
                this.columnF_HTML18 = new global::System.Data.DataColumn("F_HTML18", typeof(int));
                base.Columns.Add(this.columnF_HTML18);
                this.columnPERIOD19 = new global::System.Data.DataColumn("PERIOD19", typeof(int));
                base.Columns.Add(this.columnPERIOD19);
                this.columnSCROLLPERIOD19 = new global::System.Data.DataColumn("SCROLLPERIOD19", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD19);
                this.columnDELTA19 = new global::System.Data.DataColumn("DELTA19", typeof(int));
                base.Columns.Add(this.columnDELTA19);
                this.columnFILENAME19 = new global::System.Data.DataColumn("FILENAME19", typeof(string));
                base.Columns.Add(this.columnFILENAME19);
                this.columnF_HTML19 = new global::System.Data.DataColumn("F_HTML19", typeof(int));
                base.Columns.Add(this.columnF_HTML19);
                this.columnPERIOD20 = new global::System.Data.DataColumn("PERIOD20", typeof(int));
                base.Columns.Add(this.columnPERIOD20);
                this.columnSCROLLPERIOD20 = new global::System.Data.DataColumn("SCROLLPERIOD20", typeof(int));
                base.Columns.Add(this.columnSCROLLPERIOD20);
                this.columnDELTA20 = new global::System.Data.DataColumn("DELTA20", typeof(int));
                base.Columns.Add(this.columnDELTA20);
                this.columnFILENAME20 = new global::System.Data.DataColumn("FILENAME20", typeof(string));
                base.Columns.Add(this.columnFILENAME20);
                this.columnF_HTML20 = new global::System.Data.DataColumn("F_HTML20", typeof(int));
                base.Columns.Add(this.columnF_HTML20);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE, this.columnISSCREENSAVER }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnISSCREENSAVER.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_IMAGEDataTable : global::System.Data.TypedTableBase<T_IMAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;
            private global::System.Data.DataColumn columnPATH;

            public T_IMAGEDataTable() {
                this.TableName = "T_IMAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_IMAGERow this[int index] { get { return ((T_IMAGERow)(this.Rows[index])); } }

            public void AddT_IMAGERow(T_IMAGERow row) { this.Rows.Add(row); }

            public T_IMAGERow NewT_IMAGERow() { return ((T_IMAGERow)(this.NewRow())); }

            public T_IMAGERow FindByNUM(int NUM) {
                return ((T_IMAGERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_IMAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_IMAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_IMAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_IMPORTSTATDataTable : global::System.Data.TypedTableBase<T_IMPORTSTATRow> {

            private global::System.Data.DataColumn columnDATETIME;
            private global::System.Data.DataColumn columnALLPLU;
            private global::System.Data.DataColumn columnIMPORTEDPLU;

            public T_IMPORTSTATDataTable() {
                this.TableName = "T_IMPORTSTAT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DATETIMEColumn { get { return this.columnDATETIME; } }
            public global::System.Data.DataColumn ALLPLUColumn { get { return this.columnALLPLU; } }
            public global::System.Data.DataColumn IMPORTEDPLUColumn { get { return this.columnIMPORTEDPLU; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_IMPORTSTATRow this[int index] { get { return ((T_IMPORTSTATRow)(this.Rows[index])); } }

            public void AddT_IMPORTSTATRow(T_IMPORTSTATRow row) { this.Rows.Add(row); }

            public T_IMPORTSTATRow NewT_IMPORTSTATRow() { return ((T_IMPORTSTATRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_IMPORTSTATDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_IMPORTSTATRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_IMPORTSTATRow); }

            private void InitClass() {
                this.columnDATETIME = new global::System.Data.DataColumn("DATETIME", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIME);
                this.columnALLPLU = new global::System.Data.DataColumn("ALLPLU", typeof(int));
                base.Columns.Add(this.columnALLPLU);
                this.columnIMPORTEDPLU = new global::System.Data.DataColumn("IMPORTEDPLU", typeof(int));
                base.Columns.Add(this.columnIMPORTEDPLU);
                this.columnDATETIME.AllowDBNull = false;
                this.columnALLPLU.AllowDBNull = false;
                this.columnIMPORTEDPLU.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_IMPORT_CODEDataTable : global::System.Data.TypedTableBase<T_IMPORT_CODERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnIMPORT_CODE;

            public T_IMPORT_CODEDataTable() {
                this.TableName = "T_IMPORT_CODE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn IMPORT_CODEColumn { get { return this.columnIMPORT_CODE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_IMPORT_CODERow this[int index] { get { return ((T_IMPORT_CODERow)(this.Rows[index])); } }

            public void AddT_IMPORT_CODERow(T_IMPORT_CODERow row) { this.Rows.Add(row); }

            public T_IMPORT_CODERow NewT_IMPORT_CODERow() { return ((T_IMPORT_CODERow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_IMPORT_CODEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_IMPORT_CODERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_IMPORT_CODERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnIMPORT_CODE = new global::System.Data.DataColumn("IMPORT_CODE", typeof(string));
                base.Columns.Add(this.columnIMPORT_CODE);
                this.columnNUM.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_INGREDIENTDataTable : global::System.Data.TypedTableBase<T_INGREDIENTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_INGREDIENTDataTable() {
                this.TableName = "T_INGREDIENT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_INGREDIENTRow this[int index] { get { return ((T_INGREDIENTRow)(this.Rows[index])); } }

            public void AddT_INGREDIENTRow(T_INGREDIENTRow row) { this.Rows.Add(row); }

            public T_INGREDIENTRow NewT_INGREDIENTRow() { return ((T_INGREDIENTRow)(this.NewRow())); }

            public T_INGREDIENTRow FindByNUM(int NUM) {
                return ((T_INGREDIENTRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_INGREDIENTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_INGREDIENTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_INGREDIENTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_KEYDataTable : global::System.Data.TypedTableBase<T_KEYRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnF_CLERK;
            private global::System.Data.DataColumn columnF_GROUP;
            private global::System.Data.DataColumn columnF_DEPART;
            private global::System.Data.DataColumn columnF_GS_PLU;
            private global::System.Data.DataColumn columnFUNCT;
            private global::System.Data.DataColumn columnGROUPKEY;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnF_IMAGE;

            public T_KEYDataTable() {
                this.TableName = "T_KEY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn F_CLERKColumn { get { return this.columnF_CLERK; } }
            public global::System.Data.DataColumn F_GROUPColumn { get { return this.columnF_GROUP; } }
            public global::System.Data.DataColumn F_DEPARTColumn { get { return this.columnF_DEPART; } }
            public global::System.Data.DataColumn F_GS_PLUColumn { get { return this.columnF_GS_PLU; } }
            public global::System.Data.DataColumn FUNCTColumn { get { return this.columnFUNCT; } }
            public global::System.Data.DataColumn GROUPKEYColumn { get { return this.columnGROUPKEY; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn F_IMAGEColumn { get { return this.columnF_IMAGE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_KEYRow this[int index] { get { return ((T_KEYRow)(this.Rows[index])); } }

            public void AddT_KEYRow(T_KEYRow row) { this.Rows.Add(row); }

            public T_KEYRow NewT_KEYRow() { return ((T_KEYRow)(this.NewRow())); }

            public void RemoveT_KEYRow(T_KEYRow row) { this.Rows.Remove(row); }

            public T_KEYRow FindByNUMF_SCALE(int NUM, int F_SCALE) {
                return ((T_KEYRow)(this.Rows.Find(new object[] { NUM, F_SCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_KEYDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_KEYRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_KEYRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnF_CLERK = new global::System.Data.DataColumn("F_CLERK", typeof(int));
                base.Columns.Add(this.columnF_CLERK);
                this.columnF_GROUP = new global::System.Data.DataColumn("F_GROUP", typeof(int));
                base.Columns.Add(this.columnF_GROUP);
                this.columnF_DEPART = new global::System.Data.DataColumn("F_DEPART", typeof(int));
                base.Columns.Add(this.columnF_DEPART);
                this.columnF_GS_PLU = new global::System.Data.DataColumn("F_GS_PLU", typeof(int));
                base.Columns.Add(this.columnF_GS_PLU);
                this.columnFUNCT = new global::System.Data.DataColumn("FUNCT", typeof(int));
                base.Columns.Add(this.columnFUNCT);
                this.columnGROUPKEY = new global::System.Data.DataColumn("GROUPKEY", typeof(int));
                base.Columns.Add(this.columnGROUPKEY);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(int));
                base.Columns.Add(this.columnFONT);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnF_IMAGE = new global::System.Data.DataColumn("F_IMAGE", typeof(int));
                base.Columns.Add(this.columnF_IMAGE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_LABELDataTable : global::System.Data.TypedTableBase<T_LABELRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;
            private global::System.Data.DataColumn columnPATH;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_LABELDataTable() {
                this.TableName = "T_LABEL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_LABELRow this[int index] { get { return ((T_LABELRow)(this.Rows[index])); } }

            public void AddT_LABELRow(T_LABELRow row) { this.Rows.Add(row); }

            public T_LABELRow NewT_LABELRow() { return ((T_LABELRow)(this.NewRow())); }

            public T_LABELRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_LABELRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_LABELDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_LABELRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_LABELRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnDATA.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_LOGODataTable : global::System.Data.TypedTableBase<T_LOGORow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDATA;
            private global::System.Data.DataColumn columnPATH;

            public T_LOGODataTable() {
                this.TableName = "T_LOGO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DATAColumn { get { return this.columnDATA; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_LOGORow this[int index] { get { return ((T_LOGORow)(this.Rows[index])); } }

            public void AddT_LOGORow(T_LOGORow row) { this.Rows.Add(row); }

            public T_LOGORow NewT_LOGORow() { return ((T_LOGORow)(this.NewRow())); }

            public T_LOGORow FindByNUM(int NUM) {
                return ((T_LOGORow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_LOGODataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_LOGORow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_LOGORow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDATA = new global::System.Data.DataColumn("DATA", typeof(byte[]));
                base.Columns.Add(this.columnDATA);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_MESSAGEDataTable : global::System.Data.TypedTableBase<T_MESSAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_MESSAGEDataTable() {
                this.TableName = "T_MESSAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_MESSAGERow this[int index] { get { return ((T_MESSAGERow)(this.Rows[index])); } }

            public void AddT_MESSAGERow(T_MESSAGERow row) { this.Rows.Add(row); }

            public T_MESSAGERow NewT_MESSAGERow() { return ((T_MESSAGERow)(this.NewRow())); }

            public T_MESSAGERow FindByNUM(int NUM) {
                return ((T_MESSAGERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_MESSAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_MESSAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_MESSAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_MULTIMEDIADataTable : global::System.Data.TypedTableBase<T_MULTIMEDIARow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnF_MPEG;
            private global::System.Data.DataColumn columnF_HTML;
            private global::System.Data.DataColumn columnF_SCREENSAVER;
            private global::System.Data.DataColumn columnEMAIL;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_MULTIMEDIADataTable() {
                this.TableName = "T_MULTIMEDIA";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn F_MPEGColumn { get { return this.columnF_MPEG; } }
            public global::System.Data.DataColumn F_HTMLColumn { get { return this.columnF_HTML; } }
            public global::System.Data.DataColumn F_SCREENSAVERColumn { get { return this.columnF_SCREENSAVER; } }
            public global::System.Data.DataColumn EMAILColumn { get { return this.columnEMAIL; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_MULTIMEDIARow this[int index] { get { return ((T_MULTIMEDIARow)(this.Rows[index])); } }

            public void AddT_MULTIMEDIARow(T_MULTIMEDIARow row) { this.Rows.Add(row); }

            public T_MULTIMEDIARow NewT_MULTIMEDIARow() { return ((T_MULTIMEDIARow)(this.NewRow())); }

            public T_MULTIMEDIARow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_MULTIMEDIARow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_MULTIMEDIADataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_MULTIMEDIARow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_MULTIMEDIARow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnF_MPEG = new global::System.Data.DataColumn("F_MPEG", typeof(int));
                base.Columns.Add(this.columnF_MPEG);
                this.columnF_HTML = new global::System.Data.DataColumn("F_HTML", typeof(int));
                base.Columns.Add(this.columnF_HTML);
                this.columnF_SCREENSAVER = new global::System.Data.DataColumn("F_SCREENSAVER", typeof(int));
                base.Columns.Add(this.columnF_SCREENSAVER);
                this.columnEMAIL = new global::System.Data.DataColumn("EMAIL", typeof(string));
                base.Columns.Add(this.columnEMAIL);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PLACEDataTable : global::System.Data.TypedTableBase<T_PLACERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_PLACEDataTable() {
                this.TableName = "T_PLACE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_PLACERow this[int index] { get { return ((T_PLACERow)(this.Rows[index])); } }

            public void AddT_PLACERow(T_PLACERow row) { this.Rows.Add(row); }

            public T_PLACERow NewT_PLACERow() { return ((T_PLACERow)(this.NewRow())); }

            public T_PLACERow FindByNUM(int NUM) {
                return ((T_PLACERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_PLACEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PLACERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_PLACERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PLUDataTable : global::System.Data.TypedTableBase<T_PLURow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPPLU;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnSEARCHNAME;
            private global::System.Data.DataColumn columnNAME1;
            private global::System.Data.DataColumn columnNAME2;
            private global::System.Data.DataColumn columnNAME3;
            private global::System.Data.DataColumn columnNAME4;
            private global::System.Data.DataColumn columnNAMESTATUS;
            private global::System.Data.DataColumn columnPRICE;
            private global::System.Data.DataColumn columnINPUTPRICE;
            private global::System.Data.DataColumn columnEAN;
            private global::System.Data.DataColumn columnWEIGHED;
            private global::System.Data.DataColumn columnSALEBYDATE;
            private global::System.Data.DataColumn columnSALEBYTIME;
            private global::System.Data.DataColumn columnINPUTSALEBYTIME;
            private global::System.Data.DataColumn columnPACKEDDATE;
            private global::System.Data.DataColumn columnPACKEDTIME;
            private global::System.Data.DataColumn columnINPUTPACKEDTIME;
            private global::System.Data.DataColumn columnUSEPDATEFORSDATE;
            private global::System.Data.DataColumn columnUSEDBYDATE;
            private global::System.Data.DataColumn columnCOST;
            private global::System.Data.DataColumn columnTARE;
            private global::System.Data.DataColumn columnQUANTITY;
            private global::System.Data.DataColumn columnINGREDIENT;
            private global::System.Data.DataColumn columnSPECMESSAGE;
            private global::System.Data.DataColumn columnDEF_GROUP;
            private global::System.Data.DataColumn columnDEF_INGREDIENT;
            private global::System.Data.DataColumn columnDEF_SPECMESSAGE;
            private global::System.Data.DataColumn columnDEF_PLACE;
            private global::System.Data.DataColumn columnDEF_LABEL1;
            private global::System.Data.DataColumn columnDEF_LABEL2;
            private global::System.Data.DataColumn columnDEF_PLU;
            private global::System.Data.DataColumn columnDEF_IMAGE1;
            private global::System.Data.DataColumn columnDEF_IMAGE2;
            private global::System.Data.DataColumn columnDEF_IMAGE3;
            private global::System.Data.DataColumn columnDEF_IMAGE4;
            private global::System.Data.DataColumn columnDEF_IMAGE5;
            private global::System.Data.DataColumn columnDEF_IMAGE6;
            private global::System.Data.DataColumn columnDEF_IMAGE7;
            private global::System.Data.DataColumn columnDEF_IMAGE8;
            private global::System.Data.DataColumn columnDEF_IMAGE9;
            private global::System.Data.DataColumn columnDEF_IMAGE10;
            private global::System.Data.DataColumn columnDEF_IMAGEKEY;
            private global::System.Data.DataColumn columnDEF_VIDEO;
            private global::System.Data.DataColumn columnDEF_HTML;
            private global::System.Data.DataColumn columnDEF_FONT;
            private global::System.Data.DataColumn columnDEF_INGREDIENTFONT;
            private global::System.Data.DataColumn columnDEF_SPECMESSAGEFONT;
            private global::System.Data.DataColumn columnDEF_BARCODEFORMAT;
            private global::System.Data.DataColumn columnDEF_QUANSYMBOL;
            private global::System.Data.DataColumn columnDEF_ELABEL_UPDATE;
            private global::System.Data.DataColumn columnDEF_ELABEL_SPBASE;
            private global::System.Data.DataColumn columnDEF_ELABEL_TEMPMON;
            private global::System.Data.DataColumn columnDEF_ELABEL_FORMAT;
            private global::System.Data.DataColumn columnDEF_ELABEL_IMAGE1;
            private global::System.Data.DataColumn columnDEF_ELABEL_IMAGE2;
            private global::System.Data.DataColumn columnDEF_ELABEL_IMAGE3;
            private global::System.Data.DataColumn columnDEF_ELABEL_MINTEMP;
            private global::System.Data.DataColumn columnDEF_ELABEL_MAXTEMP;
            private global::System.Data.DataColumn columnDEF_ELABEL_COMMODITY;
            private global::System.Data.DataColumn columnDEF_ELABEL_COMMODITYFONT;
            private global::System.Data.DataColumn columnINFO;
            private global::System.Data.DataColumn columnUPDATED;
            private global::System.Data.DataColumn columnBARCODE_FLAG;
            private global::System.Data.DataColumn columnCONTAINER_NO;

            public T_PLUDataTable() {
                this.TableName = "T_PLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPPLUColumn { get { return this.columnF_GROUPPLU; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn SEARCHNAMEColumn { get { return this.columnSEARCHNAME; } }
            public global::System.Data.DataColumn NAME1Column { get { return this.columnNAME1; } }
            public global::System.Data.DataColumn NAME2Column { get { return this.columnNAME2; } }
            public global::System.Data.DataColumn NAME3Column { get { return this.columnNAME3; } }
            public global::System.Data.DataColumn NAME4Column { get { return this.columnNAME4; } }
            public global::System.Data.DataColumn NAMESTATUSColumn { get { return this.columnNAMESTATUS; } }
            public global::System.Data.DataColumn PRICEColumn { get { return this.columnPRICE; } }
            public global::System.Data.DataColumn INPUTPRICEColumn { get { return this.columnINPUTPRICE; } }
            public global::System.Data.DataColumn EANColumn { get { return this.columnEAN; } }
            public global::System.Data.DataColumn WEIGHEDColumn { get { return this.columnWEIGHED; } }
            public global::System.Data.DataColumn SALEBYDATEColumn { get { return this.columnSALEBYDATE; } }
            public global::System.Data.DataColumn SALEBYTIMEColumn { get { return this.columnSALEBYTIME; } }
            public global::System.Data.DataColumn INPUTSALEBYTIMEColumn { get { return this.columnINPUTSALEBYTIME; } }
            public global::System.Data.DataColumn PACKEDDATEColumn { get { return this.columnPACKEDDATE; } }
            public global::System.Data.DataColumn PACKEDTIMEColumn { get { return this.columnPACKEDTIME; } }
            public global::System.Data.DataColumn INPUTPACKEDTIMEColumn { get { return this.columnINPUTPACKEDTIME; } }
            public global::System.Data.DataColumn USEPDATEFORSDATEColumn { get { return this.columnUSEPDATEFORSDATE; } }
            public global::System.Data.DataColumn USEDBYDATEColumn { get { return this.columnUSEDBYDATE; } }
            public global::System.Data.DataColumn COSTColumn { get { return this.columnCOST; } }
            public global::System.Data.DataColumn TAREColumn { get { return this.columnTARE; } }
            public global::System.Data.DataColumn QUANTITYColumn { get { return this.columnQUANTITY; } }
            public global::System.Data.DataColumn INGREDIENTColumn { get { return this.columnINGREDIENT; } }
            public global::System.Data.DataColumn SPECMESSAGEColumn { get { return this.columnSPECMESSAGE; } }
            public global::System.Data.DataColumn DEF_GROUPColumn { get { return this.columnDEF_GROUP; } }
            public global::System.Data.DataColumn DEF_INGREDIENTColumn { get { return this.columnDEF_INGREDIENT; } }
            public global::System.Data.DataColumn DEF_SPECMESSAGEColumn { get { return this.columnDEF_SPECMESSAGE; } }
            public global::System.Data.DataColumn DEF_PLACEColumn { get { return this.columnDEF_PLACE; } }
            public global::System.Data.DataColumn DEF_LABEL1Column { get { return this.columnDEF_LABEL1; } }
            public global::System.Data.DataColumn DEF_LABEL2Column { get { return this.columnDEF_LABEL2; } }
            public global::System.Data.DataColumn DEF_PLUColumn { get { return this.columnDEF_PLU; } }
            public global::System.Data.DataColumn DEF_IMAGE1Column { get { return this.columnDEF_IMAGE1; } }
            public global::System.Data.DataColumn DEF_IMAGE2Column { get { return this.columnDEF_IMAGE2; } }
            public global::System.Data.DataColumn DEF_IMAGE3Column { get { return this.columnDEF_IMAGE3; } }
            public global::System.Data.DataColumn DEF_IMAGE4Column { get { return this.columnDEF_IMAGE4; } }
            public global::System.Data.DataColumn DEF_IMAGE5Column { get { return this.columnDEF_IMAGE5; } }
            public global::System.Data.DataColumn DEF_IMAGE6Column { get { return this.columnDEF_IMAGE6; } }
            public global::System.Data.DataColumn DEF_IMAGE7Column { get { return this.columnDEF_IMAGE7; } }
            public global::System.Data.DataColumn DEF_IMAGE8Column { get { return this.columnDEF_IMAGE8; } }
            public global::System.Data.DataColumn DEF_IMAGE9Column { get { return this.columnDEF_IMAGE9; } }
            public global::System.Data.DataColumn DEF_IMAGE10Column { get { return this.columnDEF_IMAGE10; } }
            public global::System.Data.DataColumn DEF_IMAGEKEYColumn { get { return this.columnDEF_IMAGEKEY; } }
            public global::System.Data.DataColumn DEF_VIDEOColumn { get { return this.columnDEF_VIDEO; } }
            public global::System.Data.DataColumn DEF_HTMLColumn { get { return this.columnDEF_HTML; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }
            public global::System.Data.DataColumn DEF_INGREDIENTFONTColumn { get { return this.columnDEF_INGREDIENTFONT; } }
            public global::System.Data.DataColumn DEF_SPECMESSAGEFONTColumn { get { return this.columnDEF_SPECMESSAGEFONT; } }
            public global::System.Data.DataColumn DEF_BARCODEFORMATColumn { get { return this.columnDEF_BARCODEFORMAT; } }
            public global::System.Data.DataColumn DEF_QUANSYMBOLColumn { get { return this.columnDEF_QUANSYMBOL; } }
            public global::System.Data.DataColumn DEF_ELABEL_UPDATEColumn { get { return this.columnDEF_ELABEL_UPDATE; } }
            public global::System.Data.DataColumn DEF_ELABEL_SPBASEColumn { get { return this.columnDEF_ELABEL_SPBASE; } }
            public global::System.Data.DataColumn DEF_ELABEL_TEMPMONColumn { get { return this.columnDEF_ELABEL_TEMPMON; } }
            public global::System.Data.DataColumn DEF_ELABEL_FORMATColumn { get { return this.columnDEF_ELABEL_FORMAT; } }
            public global::System.Data.DataColumn DEF_ELABEL_IMAGE1Column { get { return this.columnDEF_ELABEL_IMAGE1; } }
            public global::System.Data.DataColumn DEF_ELABEL_IMAGE2Column { get { return this.columnDEF_ELABEL_IMAGE2; } }
            public global::System.Data.DataColumn DEF_ELABEL_IMAGE3Column { get { return this.columnDEF_ELABEL_IMAGE3; } }
            public global::System.Data.DataColumn DEF_ELABEL_MINTEMPColumn { get { return this.columnDEF_ELABEL_MINTEMP; } }
            public global::System.Data.DataColumn DEF_ELABEL_MAXTEMPColumn { get { return this.columnDEF_ELABEL_MAXTEMP; } }
            public global::System.Data.DataColumn DEF_ELABEL_COMMODITYColumn { get { return this.columnDEF_ELABEL_COMMODITY; } }
            public global::System.Data.DataColumn DEF_ELABEL_COMMODITYFONTColumn { get { return this.columnDEF_ELABEL_COMMODITYFONT; } }
            public global::System.Data.DataColumn INFOColumn { get { return this.columnINFO; } }
            public global::System.Data.DataColumn UPDATEDColumn { get { return this.columnUPDATED; } }
            public global::System.Data.DataColumn BARCODE_FLAGColumn { get { return this.columnBARCODE_FLAG; } }
            public global::System.Data.DataColumn CONTAINER_NOColumn { get { return this.columnCONTAINER_NO; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_PLURow this[int index] { get { return ((T_PLURow)(this.Rows[index])); } }

            public void AddT_PLURow(T_PLURow row) { this.Rows.Add(row); }

            public T_PLURow NewT_PLURow() { return ((T_PLURow)(this.NewRow())); }

            public void RemoveT_PLURow(T_PLURow row) { this.Rows.Remove(row); }

            public T_PLURow FindByNUM(int NUM) {
                return ((T_PLURow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_PLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_PLURow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPPLU = new global::System.Data.DataColumn("F_GROUPPLU", typeof(int));
                base.Columns.Add(this.columnF_GROUPPLU);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnSEARCHNAME = new global::System.Data.DataColumn("SEARCHNAME", typeof(string));
                base.Columns.Add(this.columnSEARCHNAME);
                this.columnNAME1 = new global::System.Data.DataColumn("NAME1", typeof(string));
                base.Columns.Add(this.columnNAME1);
                this.columnNAME2 = new global::System.Data.DataColumn("NAME2", typeof(string));
                base.Columns.Add(this.columnNAME2);
                this.columnNAME3 = new global::System.Data.DataColumn("NAME3", typeof(string));
                base.Columns.Add(this.columnNAME3);
                this.columnNAME4 = new global::System.Data.DataColumn("NAME4", typeof(string));
                base.Columns.Add(this.columnNAME4);
                this.columnNAMESTATUS = new global::System.Data.DataColumn("NAMESTATUS", typeof(int));
                base.Columns.Add(this.columnNAMESTATUS);
                this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(decimal));
                base.Columns.Add(this.columnPRICE);
                this.columnINPUTPRICE = new global::System.Data.DataColumn("INPUTPRICE", typeof(int));
                base.Columns.Add(this.columnINPUTPRICE);
                this.columnEAN = new global::System.Data.DataColumn("EAN", typeof(string));
                base.Columns.Add(this.columnEAN);
                this.columnWEIGHED = new global::System.Data.DataColumn("WEIGHED", typeof(int));
                base.Columns.Add(this.columnWEIGHED);
                this.columnSALEBYDATE = new global::System.Data.DataColumn("SALEBYDATE", typeof(int));
                base.Columns.Add(this.columnSALEBYDATE);
                this.columnSALEBYTIME = new global::System.Data.DataColumn("SALEBYTIME", typeof(global::System.TimeSpan));
                base.Columns.Add(this.columnSALEBYTIME);
                this.columnINPUTSALEBYTIME = new global::System.Data.DataColumn("INPUTSALEBYTIME", typeof(int));
                base.Columns.Add(this.columnINPUTSALEBYTIME);
                this.columnPACKEDDATE = new global::System.Data.DataColumn("PACKEDDATE", typeof(int));
                base.Columns.Add(this.columnPACKEDDATE);
                this.columnPACKEDTIME = new global::System.Data.DataColumn("PACKEDTIME", typeof(global::System.TimeSpan));
                base.Columns.Add(this.columnPACKEDTIME);
                this.columnINPUTPACKEDTIME = new global::System.Data.DataColumn("INPUTPACKEDTIME", typeof(int));
                base.Columns.Add(this.columnINPUTPACKEDTIME);
                this.columnUSEPDATEFORSDATE = new global::System.Data.DataColumn("USEPDATEFORSDATE", typeof(int));
                base.Columns.Add(this.columnUSEPDATEFORSDATE);
                this.columnUSEDBYDATE = new global::System.Data.DataColumn("USEDBYDATE", typeof(int));
                base.Columns.Add(this.columnUSEDBYDATE);
                this.columnCOST = new global::System.Data.DataColumn("COST", typeof(decimal));
                base.Columns.Add(this.columnCOST);
                this.columnTARE = new global::System.Data.DataColumn("TARE", typeof(decimal));
                base.Columns.Add(this.columnTARE);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(decimal));
                base.Columns.Add(this.columnQUANTITY);
                this.columnINGREDIENT = new global::System.Data.DataColumn("INGREDIENT", typeof(string));
                base.Columns.Add(this.columnINGREDIENT);
                this.columnSPECMESSAGE = new global::System.Data.DataColumn("SPECMESSAGE", typeof(string));
                base.Columns.Add(this.columnSPECMESSAGE);
                this.columnDEF_GROUP = new global::System.Data.DataColumn("DEF_GROUP", typeof(int));
                base.Columns.Add(this.columnDEF_GROUP);
                this.columnDEF_INGREDIENT = new global::System.Data.DataColumn("DEF_INGREDIENT", typeof(int));
                base.Columns.Add(this.columnDEF_INGREDIENT);
                this.columnDEF_SPECMESSAGE = new global::System.Data.DataColumn("DEF_SPECMESSAGE", typeof(int));
                base.Columns.Add(this.columnDEF_SPECMESSAGE);
                this.columnDEF_PLACE = new global::System.Data.DataColumn("DEF_PLACE", typeof(int));
                base.Columns.Add(this.columnDEF_PLACE);
                this.columnDEF_LABEL1 = new global::System.Data.DataColumn("DEF_LABEL1", typeof(int));
                base.Columns.Add(this.columnDEF_LABEL1);
                this.columnDEF_LABEL2 = new global::System.Data.DataColumn("DEF_LABEL2", typeof(int));
                base.Columns.Add(this.columnDEF_LABEL2);
                this.columnDEF_PLU = new global::System.Data.DataColumn("DEF_PLU", typeof(int));
                base.Columns.Add(this.columnDEF_PLU);
                this.columnDEF_IMAGE1 = new global::System.Data.DataColumn("DEF_IMAGE1", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE1);
                this.columnDEF_IMAGE2 = new global::System.Data.DataColumn("DEF_IMAGE2", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE2);
                this.columnDEF_IMAGE3 = new global::System.Data.DataColumn("DEF_IMAGE3", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE3);
                this.columnDEF_IMAGE4 = new global::System.Data.DataColumn("DEF_IMAGE4", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE4);
                this.columnDEF_IMAGE5 = new global::System.Data.DataColumn("DEF_IMAGE5", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE5);
                this.columnDEF_IMAGE6 = new global::System.Data.DataColumn("DEF_IMAGE6", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE6);
                this.columnDEF_IMAGE7 = new global::System.Data.DataColumn("DEF_IMAGE7", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE7);
                this.columnDEF_IMAGE8 = new global::System.Data.DataColumn("DEF_IMAGE8", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE8);
                this.columnDEF_IMAGE9 = new global::System.Data.DataColumn("DEF_IMAGE9", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE9);
                this.columnDEF_IMAGE10 = new global::System.Data.DataColumn("DEF_IMAGE10", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGE10);
                this.columnDEF_IMAGEKEY = new global::System.Data.DataColumn("DEF_IMAGEKEY", typeof(int));
                base.Columns.Add(this.columnDEF_IMAGEKEY);
                this.columnDEF_VIDEO = new global::System.Data.DataColumn("DEF_VIDEO", typeof(int));
                base.Columns.Add(this.columnDEF_VIDEO);
                this.columnDEF_HTML = new global::System.Data.DataColumn("DEF_HTML", typeof(int));
                base.Columns.Add(this.columnDEF_HTML);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.columnDEF_INGREDIENTFONT = new global::System.Data.DataColumn("DEF_INGREDIENTFONT", typeof(string));
                base.Columns.Add(this.columnDEF_INGREDIENTFONT);
                this.columnDEF_SPECMESSAGEFONT = new global::System.Data.DataColumn("DEF_SPECMESSAGEFONT", typeof(string));
                base.Columns.Add(this.columnDEF_SPECMESSAGEFONT);
                this.columnDEF_BARCODEFORMAT = new global::System.Data.DataColumn("DEF_BARCODEFORMAT", typeof(int));
                base.Columns.Add(this.columnDEF_BARCODEFORMAT);
                this.columnDEF_QUANSYMBOL = new global::System.Data.DataColumn("DEF_QUANSYMBOL", typeof(int));
                base.Columns.Add(this.columnDEF_QUANSYMBOL);
                this.columnDEF_ELABEL_UPDATE = new global::System.Data.DataColumn("DEF_ELABEL_UPDATE", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_UPDATE);
                this.columnDEF_ELABEL_SPBASE = new global::System.Data.DataColumn("DEF_ELABEL_SPBASE", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_SPBASE);
                this.columnDEF_ELABEL_TEMPMON = new global::System.Data.DataColumn("DEF_ELABEL_TEMPMON", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_TEMPMON);
                this.columnDEF_ELABEL_FORMAT = new global::System.Data.DataColumn("DEF_ELABEL_FORMAT", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_FORMAT);
                this.columnDEF_ELABEL_IMAGE1 = new global::System.Data.DataColumn("DEF_ELABEL_IMAGE1", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_IMAGE1);
                this.columnDEF_ELABEL_IMAGE2 = new global::System.Data.DataColumn("DEF_ELABEL_IMAGE2", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_IMAGE2);
                this.columnDEF_ELABEL_IMAGE3 = new global::System.Data.DataColumn("DEF_ELABEL_IMAGE3", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_IMAGE3);
                this.columnDEF_ELABEL_MINTEMP = new global::System.Data.DataColumn("DEF_ELABEL_MINTEMP", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_MINTEMP);
                this.columnDEF_ELABEL_MAXTEMP = new global::System.Data.DataColumn("DEF_ELABEL_MAXTEMP", typeof(int));
                base.Columns.Add(this.columnDEF_ELABEL_MAXTEMP);
                this.columnDEF_ELABEL_COMMODITY = new global::System.Data.DataColumn("DEF_ELABEL_COMMODITY", typeof(string));
                base.Columns.Add(this.columnDEF_ELABEL_COMMODITY);
                this.columnDEF_ELABEL_COMMODITYFONT = new global::System.Data.DataColumn("DEF_ELABEL_COMMODITYFONT", typeof(string));
                base.Columns.Add(this.columnDEF_ELABEL_COMMODITYFONT);
                this.columnINFO = new global::System.Data.DataColumn("INFO", typeof(string));
                base.Columns.Add(this.columnINFO);
                this.columnUPDATED = new global::System.Data.DataColumn("UPDATED", typeof(int));
                base.Columns.Add(this.columnUPDATED);
                this.columnBARCODE_FLAG = new global::System.Data.DataColumn("BARCODE_FLAG", typeof(string));
                base.Columns.Add(this.columnBARCODE_FLAG);
                this.columnCONTAINER_NO = new global::System.Data.DataColumn("CONTAINER_NO", typeof(int));
                base.Columns.Add(this.columnCONTAINER_NO);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnPRICE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PRESETGROUPNAMEDataTable : global::System.Data.TypedTableBase<T_PRESETGROUPNAMERow> {

            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnSTATUS;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnFONT;
            private global::System.Data.DataColumn columnF_IMAGE;
            private global::System.Data.DataColumn columnCOLOR;
            private global::System.Data.DataColumn columnBKCOLOR;

            public T_PRESETGROUPNAMEDataTable() {
                this.TableName = "T_PRESETGROUPNAME";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn STATUSColumn { get { return this.columnSTATUS; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn FONTColumn { get { return this.columnFONT; } }
            public global::System.Data.DataColumn F_IMAGEColumn { get { return this.columnF_IMAGE; } }
            public global::System.Data.DataColumn COLORColumn { get { return this.columnCOLOR; } }
            public global::System.Data.DataColumn BKCOLORColumn { get { return this.columnBKCOLOR; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_PRESETGROUPNAMERow this[int index] { get { return ((T_PRESETGROUPNAMERow)(this.Rows[index])); } }

            public void AddT_PRESETGROUPNAMERow(T_PRESETGROUPNAMERow row) { this.Rows.Add(row); }

            public T_PRESETGROUPNAMERow NewT_PRESETGROUPNAMERow() { return ((T_PRESETGROUPNAMERow)(this.NewRow())); }

            public T_PRESETGROUPNAMERow FindByF_SCALENUM(int F_SCALE, int NUM) {
                return ((T_PRESETGROUPNAMERow)(this.Rows.Find(new object[] { F_SCALE, NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_PRESETGROUPNAMEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PRESETGROUPNAMERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_PRESETGROUPNAMERow); }

            private void InitClass() {
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnSTATUS = new global::System.Data.DataColumn("STATUS", typeof(int));
                base.Columns.Add(this.columnSTATUS);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnFONT = new global::System.Data.DataColumn("FONT", typeof(int));
                base.Columns.Add(this.columnFONT);
                this.columnF_IMAGE = new global::System.Data.DataColumn("F_IMAGE", typeof(int));
                base.Columns.Add(this.columnF_IMAGE);
                this.columnCOLOR = new global::System.Data.DataColumn("COLOR", typeof(int));
                base.Columns.Add(this.columnCOLOR);
                this.columnBKCOLOR = new global::System.Data.DataColumn("BKCOLOR", typeof(int));
                base.Columns.Add(this.columnBKCOLOR);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnF_SCALE, this.columnNUM }, true));
                this.columnF_SCALE.AllowDBNull = false;
                this.columnNUM.AllowDBNull = false;
                this.columnSTATUS.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_PRESETKEYTYPEDataTable : global::System.Data.TypedTableBase<T_PRESETKEYTYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_SCALETYPE;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnWIDTH;
            private global::System.Data.DataColumn columnHEIGHT;
            private global::System.Data.DataColumn columnNUMBERINGTYPE;

            public T_PRESETKEYTYPEDataTable() {
                this.TableName = "T_PRESETKEYTYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn WIDTHColumn { get { return this.columnWIDTH; } }
            public global::System.Data.DataColumn HEIGHTColumn { get { return this.columnHEIGHT; } }
            public global::System.Data.DataColumn NUMBERINGTYPEColumn { get { return this.columnNUMBERINGTYPE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_PRESETKEYTYPERow this[int index] { get { return ((T_PRESETKEYTYPERow)(this.Rows[index])); } }

            public void AddT_PRESETKEYTYPERow(T_PRESETKEYTYPERow row) { this.Rows.Add(row); }

            public T_PRESETKEYTYPERow NewT_PRESETKEYTYPERow() { return ((T_PRESETKEYTYPERow)(this.NewRow())); }

            public T_PRESETKEYTYPERow FindByNUMF_SCALETYPE(int NUM, int F_SCALETYPE) {
                return ((T_PRESETKEYTYPERow)(this.Rows.Find(new object[] { NUM, F_SCALETYPE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_PRESETKEYTYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_PRESETKEYTYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_PRESETKEYTYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnWIDTH = new global::System.Data.DataColumn("WIDTH", typeof(int));
                base.Columns.Add(this.columnWIDTH);
                this.columnHEIGHT = new global::System.Data.DataColumn("HEIGHT", typeof(int));
                base.Columns.Add(this.columnHEIGHT);
                this.columnNUMBERINGTYPE = new global::System.Data.DataColumn("NUMBERINGTYPE", typeof(int));
                base.Columns.Add(this.columnNUMBERINGTYPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_SCALETYPE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnWIDTH.AllowDBNull = false;
                this.columnHEIGHT.AllowDBNull = false;
                this.columnNUMBERINGTYPE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_REPORTDEPARTDataTable : global::System.Data.TypedTableBase<T_REPORTDEPARTRow> {

            private global::System.Data.DataColumn columnDATETIMEDOWNLOAD;
            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnF_DEPART;
            private global::System.Data.DataColumn columnDAILYCUSTOMER;
            private global::System.Data.DataColumn columnDAILYPCS;
            private global::System.Data.DataColumn columnDAILYACTUALPRICE;
            private global::System.Data.DataColumn columnDAILYPLANNEDPRICE;
            private global::System.Data.DataColumn columnDAILYWEIGHT;
            private global::System.Data.DataColumn columnDAILYPROFIT;
            private global::System.Data.DataColumn columnMONTHLYCUSTOMER;
            private global::System.Data.DataColumn columnMONTHLYPCS;
            private global::System.Data.DataColumn columnMONTHLYACTUALPRICE;
            private global::System.Data.DataColumn columnMONTHLYPLANNEDPRICE;
            private global::System.Data.DataColumn columnMONTHLYWEIGHT;
            private global::System.Data.DataColumn columnMONTHLYPROFIT;
            private global::System.Data.DataColumn columnTERMCUSTOMER;
            private global::System.Data.DataColumn columnTERMPCS;
            private global::System.Data.DataColumn columnTERMACTUALPRICE;
            private global::System.Data.DataColumn columnTERMPLANNEDPRICE;
            private global::System.Data.DataColumn columnTERMWEIGHT;
            private global::System.Data.DataColumn columnTERMPROFIT;
            private global::System.Data.DataColumn columnLASTMONTHCUSTOMER;
            private global::System.Data.DataColumn columnLASTMONTHPCS;
            private global::System.Data.DataColumn columnLASTMONTHACTUALPRICE;
            private global::System.Data.DataColumn columnLASTMONTHPLANNEDPRICE;
            private global::System.Data.DataColumn columnLASTMONTHWEIGHT;
            private global::System.Data.DataColumn columnLASTMONTHPROFIT;
            private global::System.Data.DataColumn columnLASTACTDATE;
            private global::System.Data.DataColumn columnDEPARTNAME;
            private global::System.Data.DataColumn columnSCALEPROPERTY;

            public T_REPORTDEPARTDataTable() {
                this.TableName = "T_REPORTDEPART";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DATETIMEDOWNLOADColumn { get { return this.columnDATETIMEDOWNLOAD; } }
            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn F_DEPARTColumn { get { return this.columnF_DEPART; } }
            public global::System.Data.DataColumn DAILYCUSTOMERColumn { get { return this.columnDAILYCUSTOMER; } }
            public global::System.Data.DataColumn DAILYPCSColumn { get { return this.columnDAILYPCS; } }
            public global::System.Data.DataColumn DAILYACTUALPRICEColumn { get { return this.columnDAILYACTUALPRICE; } }
            public global::System.Data.DataColumn DAILYPLANNEDPRICEColumn { get { return this.columnDAILYPLANNEDPRICE; } }
            public global::System.Data.DataColumn DAILYWEIGHTColumn { get { return this.columnDAILYWEIGHT; } }
            public global::System.Data.DataColumn DAILYPROFITColumn { get { return this.columnDAILYPROFIT; } }
            public global::System.Data.DataColumn MONTHLYCUSTOMERColumn { get { return this.columnMONTHLYCUSTOMER; } }
            public global::System.Data.DataColumn MONTHLYPCSColumn { get { return this.columnMONTHLYPCS; } }
            public global::System.Data.DataColumn MONTHLYACTUALPRICEColumn { get { return this.columnMONTHLYACTUALPRICE; } }
            public global::System.Data.DataColumn MONTHLYPLANNEDPRICEColumn { get { return this.columnMONTHLYPLANNEDPRICE; } }
            public global::System.Data.DataColumn MONTHLYWEIGHTColumn { get { return this.columnMONTHLYWEIGHT; } }
            public global::System.Data.DataColumn MONTHLYPROFITColumn { get { return this.columnMONTHLYPROFIT; } }
            public global::System.Data.DataColumn TERMCUSTOMERColumn { get { return this.columnTERMCUSTOMER; } }
            public global::System.Data.DataColumn TERMPCSColumn { get { return this.columnTERMPCS; } }
            public global::System.Data.DataColumn TERMACTUALPRICEColumn { get { return this.columnTERMACTUALPRICE; } }
            public global::System.Data.DataColumn TERMPLANNEDPRICEColumn { get { return this.columnTERMPLANNEDPRICE; } }
            public global::System.Data.DataColumn TERMWEIGHTColumn { get { return this.columnTERMWEIGHT; } }
            public global::System.Data.DataColumn TERMPROFITColumn { get { return this.columnTERMPROFIT; } }
            public global::System.Data.DataColumn LASTMONTHCUSTOMERColumn { get { return this.columnLASTMONTHCUSTOMER; } }
            public global::System.Data.DataColumn LASTMONTHPCSColumn { get { return this.columnLASTMONTHPCS; } }
            public global::System.Data.DataColumn LASTMONTHACTUALPRICEColumn { get { return this.columnLASTMONTHACTUALPRICE; } }
            public global::System.Data.DataColumn LASTMONTHPLANNEDPRICEColumn { get { return this.columnLASTMONTHPLANNEDPRICE; } }
            public global::System.Data.DataColumn LASTMONTHWEIGHTColumn { get { return this.columnLASTMONTHWEIGHT; } }
            public global::System.Data.DataColumn LASTMONTHPROFITColumn { get { return this.columnLASTMONTHPROFIT; } }
            public global::System.Data.DataColumn LASTACTDATEColumn { get { return this.columnLASTACTDATE; } }
            public global::System.Data.DataColumn DEPARTNAMEColumn { get { return this.columnDEPARTNAME; } }
            public global::System.Data.DataColumn SCALEPROPERTYColumn { get { return this.columnSCALEPROPERTY; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_REPORTDEPARTRow this[int index] { get { return ((T_REPORTDEPARTRow)(this.Rows[index])); } }

            public void AddT_REPORTDEPARTRow(T_REPORTDEPARTRow row) { this.Rows.Add(row); }

            public T_REPORTDEPARTRow NewT_REPORTDEPARTRow() { return ((T_REPORTDEPARTRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_REPORTDEPARTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_REPORTDEPARTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_REPORTDEPARTRow); }

            private void InitClass() {
                this.columnDATETIMEDOWNLOAD = new global::System.Data.DataColumn("DATETIMEDOWNLOAD", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIMEDOWNLOAD);
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnF_DEPART = new global::System.Data.DataColumn("F_DEPART", typeof(int));
                base.Columns.Add(this.columnF_DEPART);
                this.columnDAILYCUSTOMER = new global::System.Data.DataColumn("DAILYCUSTOMER", typeof(int));
                base.Columns.Add(this.columnDAILYCUSTOMER);
                this.columnDAILYPCS = new global::System.Data.DataColumn("DAILYPCS", typeof(int));
                base.Columns.Add(this.columnDAILYPCS);
                this.columnDAILYACTUALPRICE = new global::System.Data.DataColumn("DAILYACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYACTUALPRICE);
                this.columnDAILYPLANNEDPRICE = new global::System.Data.DataColumn("DAILYPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYPLANNEDPRICE);
                this.columnDAILYWEIGHT = new global::System.Data.DataColumn("DAILYWEIGHT", typeof(double));
                base.Columns.Add(this.columnDAILYWEIGHT);
                this.columnDAILYPROFIT = new global::System.Data.DataColumn("DAILYPROFIT", typeof(double));
                base.Columns.Add(this.columnDAILYPROFIT);
                this.columnMONTHLYCUSTOMER = new global::System.Data.DataColumn("MONTHLYCUSTOMER", typeof(int));
                base.Columns.Add(this.columnMONTHLYCUSTOMER);
                this.columnMONTHLYPCS = new global::System.Data.DataColumn("MONTHLYPCS", typeof(int));
                base.Columns.Add(this.columnMONTHLYPCS);
                this.columnMONTHLYACTUALPRICE = new global::System.Data.DataColumn("MONTHLYACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnMONTHLYACTUALPRICE);
                this.columnMONTHLYPLANNEDPRICE = new global::System.Data.DataColumn("MONTHLYPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnMONTHLYPLANNEDPRICE);
                this.columnMONTHLYWEIGHT = new global::System.Data.DataColumn("MONTHLYWEIGHT", typeof(double));
                base.Columns.Add(this.columnMONTHLYWEIGHT);
                this.columnMONTHLYPROFIT = new global::System.Data.DataColumn("MONTHLYPROFIT", typeof(double));
                base.Columns.Add(this.columnMONTHLYPROFIT);
                this.columnTERMCUSTOMER = new global::System.Data.DataColumn("TERMCUSTOMER", typeof(int));
                base.Columns.Add(this.columnTERMCUSTOMER);
                this.columnTERMPCS = new global::System.Data.DataColumn("TERMPCS", typeof(int));
                base.Columns.Add(this.columnTERMPCS);
                this.columnTERMACTUALPRICE = new global::System.Data.DataColumn("TERMACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnTERMACTUALPRICE);
                this.columnTERMPLANNEDPRICE = new global::System.Data.DataColumn("TERMPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnTERMPLANNEDPRICE);
                this.columnTERMWEIGHT = new global::System.Data.DataColumn("TERMWEIGHT", typeof(double));
                base.Columns.Add(this.columnTERMWEIGHT);
                this.columnTERMPROFIT = new global::System.Data.DataColumn("TERMPROFIT", typeof(double));
                base.Columns.Add(this.columnTERMPROFIT);
                this.columnLASTMONTHCUSTOMER = new global::System.Data.DataColumn("LASTMONTHCUSTOMER", typeof(int));
                base.Columns.Add(this.columnLASTMONTHCUSTOMER);
                this.columnLASTMONTHPCS = new global::System.Data.DataColumn("LASTMONTHPCS", typeof(int));
                base.Columns.Add(this.columnLASTMONTHPCS);
                this.columnLASTMONTHACTUALPRICE = new global::System.Data.DataColumn("LASTMONTHACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnLASTMONTHACTUALPRICE);
                this.columnLASTMONTHPLANNEDPRICE = new global::System.Data.DataColumn("LASTMONTHPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnLASTMONTHPLANNEDPRICE);
                this.columnLASTMONTHWEIGHT = new global::System.Data.DataColumn("LASTMONTHWEIGHT", typeof(double));
                base.Columns.Add(this.columnLASTMONTHWEIGHT);
                this.columnLASTMONTHPROFIT = new global::System.Data.DataColumn("LASTMONTHPROFIT", typeof(double));
                base.Columns.Add(this.columnLASTMONTHPROFIT);
                this.columnLASTACTDATE = new global::System.Data.DataColumn("LASTACTDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnLASTACTDATE);
                this.columnDEPARTNAME = new global::System.Data.DataColumn("DEPARTNAME", typeof(string));
                base.Columns.Add(this.columnDEPARTNAME);
                this.columnSCALEPROPERTY = new global::System.Data.DataColumn("SCALEPROPERTY", typeof(string));
                base.Columns.Add(this.columnSCALEPROPERTY);
                this.columnDATETIMEDOWNLOAD.AllowDBNull = false;
                this.columnF_SCALE.AllowDBNull = false;
                this.columnF_DEPART.AllowDBNull = false;
                this.columnDAILYCUSTOMER.AllowDBNull = false;
                this.columnDAILYPCS.AllowDBNull = false;
                this.columnDAILYACTUALPRICE.AllowDBNull = false;
                this.columnDAILYPLANNEDPRICE.AllowDBNull = false;
                this.columnDAILYWEIGHT.AllowDBNull = false;
                this.columnDAILYPROFIT.AllowDBNull = false;
                this.columnMONTHLYCUSTOMER.AllowDBNull = false;
                this.columnMONTHLYPCS.AllowDBNull = false;
                this.columnMONTHLYACTUALPRICE.AllowDBNull = false;
                this.columnMONTHLYPLANNEDPRICE.AllowDBNull = false;
                this.columnMONTHLYWEIGHT.AllowDBNull = false;
                this.columnMONTHLYPROFIT.AllowDBNull = false;
                this.columnTERMCUSTOMER.AllowDBNull = false;
                this.columnTERMPCS.AllowDBNull = false;
                this.columnTERMACTUALPRICE.AllowDBNull = false;
                this.columnTERMPLANNEDPRICE.AllowDBNull = false;
                this.columnTERMWEIGHT.AllowDBNull = false;
                this.columnTERMPROFIT.AllowDBNull = false;
                this.columnLASTMONTHCUSTOMER.AllowDBNull = false;
                this.columnLASTMONTHPCS.AllowDBNull = false;
                this.columnLASTMONTHACTUALPRICE.AllowDBNull = false;
                this.columnLASTMONTHPLANNEDPRICE.AllowDBNull = false;
                this.columnLASTMONTHWEIGHT.AllowDBNull = false;
                this.columnLASTMONTHPROFIT.AllowDBNull = false;
                this.columnLASTACTDATE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_REPORTGROUPPLUDataTable : global::System.Data.TypedTableBase<T_REPORTGROUPPLURow> {

            private global::System.Data.DataColumn columnDATETIMEDOWNLOAD;
            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnF_GROUP;
            private global::System.Data.DataColumn columnF_DEPART;
            private global::System.Data.DataColumn columnDAILYCUSTOMER;
            private global::System.Data.DataColumn columnDAILYPCS;
            private global::System.Data.DataColumn columnDAILYACTUALPRICE;
            private global::System.Data.DataColumn columnDAILYPLANNEDPRICE;
            private global::System.Data.DataColumn columnDAILYWEIGHT;
            private global::System.Data.DataColumn columnDAILYDISCOUNTPRICE;
            private global::System.Data.DataColumn columnDAILYNOOFREFUND;
            private global::System.Data.DataColumn columnDAILYREFUNDPRICE;
            private global::System.Data.DataColumn columnDAILYPROFIT;
            private global::System.Data.DataColumn columnTERMCUSTOMER;
            private global::System.Data.DataColumn columnTERMPCS;
            private global::System.Data.DataColumn columnTERMACTUALPRICE;
            private global::System.Data.DataColumn columnTERMPLANNEDPRICE;
            private global::System.Data.DataColumn columnTERMWEIGHT;
            private global::System.Data.DataColumn columnTERMDISCOUNTPRICE;
            private global::System.Data.DataColumn columnTERMNOOFREFUND;
            private global::System.Data.DataColumn columnTERMREFUNDPRICE;
            private global::System.Data.DataColumn columnTERMPROFIT;
            private global::System.Data.DataColumn columnLASTACTDATE;
            private global::System.Data.DataColumn columnGROUPPLUNAME;
            private global::System.Data.DataColumn columnDEPARTNAME;
            private global::System.Data.DataColumn columnSCALEPROPERTY;

            public T_REPORTGROUPPLUDataTable() {
                this.TableName = "T_REPORTGROUPPLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn DATETIMEDOWNLOADColumn { get { return this.columnDATETIMEDOWNLOAD; } }
            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn F_GROUPColumn { get { return this.columnF_GROUP; } }
            public global::System.Data.DataColumn F_DEPARTColumn { get { return this.columnF_DEPART; } }
            public global::System.Data.DataColumn DAILYCUSTOMERColumn { get { return this.columnDAILYCUSTOMER; } }
            public global::System.Data.DataColumn DAILYPCSColumn { get { return this.columnDAILYPCS; } }
            public global::System.Data.DataColumn DAILYACTUALPRICEColumn { get { return this.columnDAILYACTUALPRICE; } }
            public global::System.Data.DataColumn DAILYPLANNEDPRICEColumn { get { return this.columnDAILYPLANNEDPRICE; } }
            public global::System.Data.DataColumn DAILYWEIGHTColumn { get { return this.columnDAILYWEIGHT; } }
            public global::System.Data.DataColumn DAILYDISCOUNTPRICEColumn { get { return this.columnDAILYDISCOUNTPRICE; } }
            public global::System.Data.DataColumn DAILYNOOFREFUNDColumn { get { return this.columnDAILYNOOFREFUND; } }
            public global::System.Data.DataColumn DAILYREFUNDPRICEColumn { get { return this.columnDAILYREFUNDPRICE; } }
            public global::System.Data.DataColumn DAILYPROFITColumn { get { return this.columnDAILYPROFIT; } }
            public global::System.Data.DataColumn TERMCUSTOMERColumn { get { return this.columnTERMCUSTOMER; } }
            public global::System.Data.DataColumn TERMPCSColumn { get { return this.columnTERMPCS; } }
            public global::System.Data.DataColumn TERMACTUALPRICEColumn { get { return this.columnTERMACTUALPRICE; } }
            public global::System.Data.DataColumn TERMPLANNEDPRICEColumn { get { return this.columnTERMPLANNEDPRICE; } }
            public global::System.Data.DataColumn TERMWEIGHTColumn { get { return this.columnTERMWEIGHT; } }
            public global::System.Data.DataColumn TERMDISCOUNTPRICEColumn { get { return this.columnTERMDISCOUNTPRICE; } }
            public global::System.Data.DataColumn TERMNOOFREFUNDColumn { get { return this.columnTERMNOOFREFUND; } }
            public global::System.Data.DataColumn TERMREFUNDPRICEColumn { get { return this.columnTERMREFUNDPRICE; } }
            public global::System.Data.DataColumn TERMPROFITColumn { get { return this.columnTERMPROFIT; } }
            public global::System.Data.DataColumn LASTACTDATEColumn { get { return this.columnLASTACTDATE; } }
            public global::System.Data.DataColumn GROUPPLUNAMEColumn { get { return this.columnGROUPPLUNAME; } }
            public global::System.Data.DataColumn DEPARTNAMEColumn { get { return this.columnDEPARTNAME; } }
            public global::System.Data.DataColumn SCALEPROPERTYColumn { get { return this.columnSCALEPROPERTY; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_REPORTGROUPPLURow this[int index] { get { return ((T_REPORTGROUPPLURow)(this.Rows[index])); } }

            public void AddT_REPORTGROUPPLURow(T_REPORTGROUPPLURow row) { this.Rows.Add(row); }

            public T_REPORTGROUPPLURow NewT_REPORTGROUPPLURow() { return ((T_REPORTGROUPPLURow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_REPORTGROUPPLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_REPORTGROUPPLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_REPORTGROUPPLURow); }

            private void InitClass() {
                this.columnDATETIMEDOWNLOAD = new global::System.Data.DataColumn("DATETIMEDOWNLOAD", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIMEDOWNLOAD);
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnF_GROUP = new global::System.Data.DataColumn("F_GROUP", typeof(int));
                base.Columns.Add(this.columnF_GROUP);
                this.columnF_DEPART = new global::System.Data.DataColumn("F_DEPART", typeof(int));
                base.Columns.Add(this.columnF_DEPART);
                this.columnDAILYCUSTOMER = new global::System.Data.DataColumn("DAILYCUSTOMER", typeof(int));
                base.Columns.Add(this.columnDAILYCUSTOMER);
                this.columnDAILYPCS = new global::System.Data.DataColumn("DAILYPCS", typeof(int));
                base.Columns.Add(this.columnDAILYPCS);
                this.columnDAILYACTUALPRICE = new global::System.Data.DataColumn("DAILYACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYACTUALPRICE);
                this.columnDAILYPLANNEDPRICE = new global::System.Data.DataColumn("DAILYPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYPLANNEDPRICE);
                this.columnDAILYWEIGHT = new global::System.Data.DataColumn("DAILYWEIGHT", typeof(double));
                base.Columns.Add(this.columnDAILYWEIGHT);
                this.columnDAILYDISCOUNTPRICE = new global::System.Data.DataColumn("DAILYDISCOUNTPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYDISCOUNTPRICE);
                this.columnDAILYNOOFREFUND = new global::System.Data.DataColumn("DAILYNOOFREFUND", typeof(int));
                base.Columns.Add(this.columnDAILYNOOFREFUND);
                this.columnDAILYREFUNDPRICE = new global::System.Data.DataColumn("DAILYREFUNDPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYREFUNDPRICE);
                this.columnDAILYPROFIT = new global::System.Data.DataColumn("DAILYPROFIT", typeof(double));
                base.Columns.Add(this.columnDAILYPROFIT);
                this.columnTERMCUSTOMER = new global::System.Data.DataColumn("TERMCUSTOMER", typeof(int));
                base.Columns.Add(this.columnTERMCUSTOMER);
                this.columnTERMPCS = new global::System.Data.DataColumn("TERMPCS", typeof(int));
                base.Columns.Add(this.columnTERMPCS);
                this.columnTERMACTUALPRICE = new global::System.Data.DataColumn("TERMACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnTERMACTUALPRICE);
                this.columnTERMPLANNEDPRICE = new global::System.Data.DataColumn("TERMPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnTERMPLANNEDPRICE);
                this.columnTERMWEIGHT = new global::System.Data.DataColumn("TERMWEIGHT", typeof(double));
                base.Columns.Add(this.columnTERMWEIGHT);
                this.columnTERMDISCOUNTPRICE = new global::System.Data.DataColumn("TERMDISCOUNTPRICE", typeof(double));
                base.Columns.Add(this.columnTERMDISCOUNTPRICE);
                this.columnTERMNOOFREFUND = new global::System.Data.DataColumn("TERMNOOFREFUND", typeof(int));
                base.Columns.Add(this.columnTERMNOOFREFUND);
                this.columnTERMREFUNDPRICE = new global::System.Data.DataColumn("TERMREFUNDPRICE", typeof(double));
                base.Columns.Add(this.columnTERMREFUNDPRICE);
                this.columnTERMPROFIT = new global::System.Data.DataColumn("TERMPROFIT", typeof(double));
                base.Columns.Add(this.columnTERMPROFIT);
                this.columnLASTACTDATE = new global::System.Data.DataColumn("LASTACTDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnLASTACTDATE);
                this.columnGROUPPLUNAME = new global::System.Data.DataColumn("GROUPPLUNAME", typeof(string));
                base.Columns.Add(this.columnGROUPPLUNAME);
                this.columnDEPARTNAME = new global::System.Data.DataColumn("DEPARTNAME", typeof(string));
                base.Columns.Add(this.columnDEPARTNAME);
                this.columnSCALEPROPERTY = new global::System.Data.DataColumn("SCALEPROPERTY", typeof(string));
                base.Columns.Add(this.columnSCALEPROPERTY);
                this.columnDATETIMEDOWNLOAD.AllowDBNull = false;
                this.columnF_SCALE.AllowDBNull = false;
                this.columnF_GROUP.AllowDBNull = false;
                this.columnF_DEPART.AllowDBNull = false;
                this.columnDAILYCUSTOMER.AllowDBNull = false;
                this.columnDAILYPCS.AllowDBNull = false;
                this.columnDAILYACTUALPRICE.AllowDBNull = false;
                this.columnDAILYPLANNEDPRICE.AllowDBNull = false;
                this.columnDAILYWEIGHT.AllowDBNull = false;
                this.columnDAILYDISCOUNTPRICE.AllowDBNull = false;
                this.columnDAILYNOOFREFUND.AllowDBNull = false;
                this.columnDAILYREFUNDPRICE.AllowDBNull = false;
                this.columnDAILYPROFIT.AllowDBNull = false;
                this.columnTERMCUSTOMER.AllowDBNull = false;
                this.columnTERMPCS.AllowDBNull = false;
                this.columnTERMACTUALPRICE.AllowDBNull = false;
                this.columnTERMPLANNEDPRICE.AllowDBNull = false;
                this.columnTERMWEIGHT.AllowDBNull = false;
                this.columnTERMDISCOUNTPRICE.AllowDBNull = false;
                this.columnTERMNOOFREFUND.AllowDBNull = false;
                this.columnTERMREFUNDPRICE.AllowDBNull = false;
                this.columnTERMPROFIT.AllowDBNull = false;
                this.columnLASTACTDATE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_REPORTPLUDataTable : global::System.Data.TypedTableBase<T_REPORTPLURow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnDATETIMEDOWNLOAD;
            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnF_PLU;
            private global::System.Data.DataColumn columnF_GROUPPLU;
            private global::System.Data.DataColumn columnEAN;
            private global::System.Data.DataColumn columnDAILYACTUALPRICE;
            private global::System.Data.DataColumn columnDAILYPLANNEDPRICE;
            private global::System.Data.DataColumn columnDAILYPCS;
            private global::System.Data.DataColumn columnDAILYWEIGHT;
            private global::System.Data.DataColumn columnDAILYPROFIT;
            private global::System.Data.DataColumn columnTERMACTUALPRICE;
            private global::System.Data.DataColumn columnTERMPLANNEDPRICE;
            private global::System.Data.DataColumn columnTERMPCS;
            private global::System.Data.DataColumn columnTERMWEIGHT;
            private global::System.Data.DataColumn columnTERMPROFIT;
            private global::System.Data.DataColumn columnPREDAILYACTUALPRICE;
            private global::System.Data.DataColumn columnPREDAILYPLANNEDPRICE;
            private global::System.Data.DataColumn columnPREDAILYPCS;
            private global::System.Data.DataColumn columnPREDAILYWEIGHT;
            private global::System.Data.DataColumn columnPREDAILYPROFIT;
            private global::System.Data.DataColumn columnPRETERMACTUALPRICE;
            private global::System.Data.DataColumn columnPRETERMPLANNEDPRICE;
            private global::System.Data.DataColumn columnPRETERMPCS;
            private global::System.Data.DataColumn columnPRETERMWEIGHT;
            private global::System.Data.DataColumn columnPRETERMPROFIT;
            private global::System.Data.DataColumn columnDISCOUNTACTUALPRICE;
            private global::System.Data.DataColumn columnDISCOUNTPLANNEDPRICE;
            private global::System.Data.DataColumn columnDISCOUNTPCS;
            private global::System.Data.DataColumn columnDISCOUNTWEIGHT;
            private global::System.Data.DataColumn columnDISCOUNTPROFIT;
            private global::System.Data.DataColumn columnLASTACTDATE;
            private global::System.Data.DataColumn columnPLUNAME;
            private global::System.Data.DataColumn columnGROUPPLUNAME;
            private global::System.Data.DataColumn columnSCALEPROPERTY;

            public T_REPORTPLUDataTable() {
                this.TableName = "T_REPORTPLU";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn DATETIMEDOWNLOADColumn { get { return this.columnDATETIMEDOWNLOAD; } }
            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn F_PLUColumn { get { return this.columnF_PLU; } }
            public global::System.Data.DataColumn F_GROUPPLUColumn { get { return this.columnF_GROUPPLU; } }
            public global::System.Data.DataColumn EANColumn { get { return this.columnEAN; } }
            public global::System.Data.DataColumn DAILYACTUALPRICEColumn { get { return this.columnDAILYACTUALPRICE; } }
            public global::System.Data.DataColumn DAILYPLANNEDPRICEColumn { get { return this.columnDAILYPLANNEDPRICE; } }
            public global::System.Data.DataColumn DAILYPCSColumn { get { return this.columnDAILYPCS; } }
            public global::System.Data.DataColumn DAILYWEIGHTColumn { get { return this.columnDAILYWEIGHT; } }
            public global::System.Data.DataColumn DAILYPROFITColumn { get { return this.columnDAILYPROFIT; } }
            public global::System.Data.DataColumn TERMACTUALPRICEColumn { get { return this.columnTERMACTUALPRICE; } }
            public global::System.Data.DataColumn TERMPLANNEDPRICEColumn { get { return this.columnTERMPLANNEDPRICE; } }
            public global::System.Data.DataColumn TERMPCSColumn { get { return this.columnTERMPCS; } }
            public global::System.Data.DataColumn TERMWEIGHTColumn { get { return this.columnTERMWEIGHT; } }
            public global::System.Data.DataColumn TERMPROFITColumn { get { return this.columnTERMPROFIT; } }
            public global::System.Data.DataColumn PREDAILYACTUALPRICEColumn { get { return this.columnPREDAILYACTUALPRICE; } }
            public global::System.Data.DataColumn PREDAILYPLANNEDPRICEColumn { get { return this.columnPREDAILYPLANNEDPRICE; } }
            public global::System.Data.DataColumn PREDAILYPCSColumn { get { return this.columnPREDAILYPCS; } }
            public global::System.Data.DataColumn PREDAILYWEIGHTColumn { get { return this.columnPREDAILYWEIGHT; } }
            public global::System.Data.DataColumn PREDAILYPROFITColumn { get { return this.columnPREDAILYPROFIT; } }
            public global::System.Data.DataColumn PRETERMACTUALPRICEColumn { get { return this.columnPRETERMACTUALPRICE; } }
            public global::System.Data.DataColumn PRETERMPLANNEDPRICEColumn { get { return this.columnPRETERMPLANNEDPRICE; } }
            public global::System.Data.DataColumn PRETERMPCSColumn { get { return this.columnPRETERMPCS; } }
            public global::System.Data.DataColumn PRETERMWEIGHTColumn { get { return this.columnPRETERMWEIGHT; } }
            public global::System.Data.DataColumn PRETERMPROFITColumn { get { return this.columnPRETERMPROFIT; } }
            public global::System.Data.DataColumn DISCOUNTACTUALPRICEColumn { get { return this.columnDISCOUNTACTUALPRICE; } }
            public global::System.Data.DataColumn DISCOUNTPLANNEDPRICEColumn { get { return this.columnDISCOUNTPLANNEDPRICE; } }
            public global::System.Data.DataColumn DISCOUNTPCSColumn { get { return this.columnDISCOUNTPCS; } }
            public global::System.Data.DataColumn DISCOUNTWEIGHTColumn { get { return this.columnDISCOUNTWEIGHT; } }
            public global::System.Data.DataColumn DISCOUNTPROFITColumn { get { return this.columnDISCOUNTPROFIT; } }
            public global::System.Data.DataColumn LASTACTDATEColumn { get { return this.columnLASTACTDATE; } }
            public global::System.Data.DataColumn PLUNAMEColumn { get { return this.columnPLUNAME; } }
            public global::System.Data.DataColumn GROUPPLUNAMEColumn { get { return this.columnGROUPPLUNAME; } }
            public global::System.Data.DataColumn SCALEPROPERTYColumn { get { return this.columnSCALEPROPERTY; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_REPORTPLURow this[int index] { get { return ((T_REPORTPLURow)(this.Rows[index])); } }

            public void AddT_REPORTPLURow(T_REPORTPLURow row) { this.Rows.Add(row); }

            public T_REPORTPLURow NewT_REPORTPLURow() { return ((T_REPORTPLURow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_REPORTPLUDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_REPORTPLURow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_REPORTPLURow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnDATETIMEDOWNLOAD = new global::System.Data.DataColumn("DATETIMEDOWNLOAD", typeof(global::System.DateTime));
                base.Columns.Add(this.columnDATETIMEDOWNLOAD);
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnF_PLU = new global::System.Data.DataColumn("F_PLU", typeof(int));
                base.Columns.Add(this.columnF_PLU);
                this.columnF_GROUPPLU = new global::System.Data.DataColumn("F_GROUPPLU", typeof(int));
                base.Columns.Add(this.columnF_GROUPPLU);
                this.columnEAN = new global::System.Data.DataColumn("EAN", typeof(string));
                base.Columns.Add(this.columnEAN);
                this.columnDAILYACTUALPRICE = new global::System.Data.DataColumn("DAILYACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYACTUALPRICE);
                this.columnDAILYPLANNEDPRICE = new global::System.Data.DataColumn("DAILYPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnDAILYPLANNEDPRICE);
                this.columnDAILYPCS = new global::System.Data.DataColumn("DAILYPCS", typeof(int));
                base.Columns.Add(this.columnDAILYPCS);
                this.columnDAILYWEIGHT = new global::System.Data.DataColumn("DAILYWEIGHT", typeof(double));
                base.Columns.Add(this.columnDAILYWEIGHT);
                this.columnDAILYPROFIT = new global::System.Data.DataColumn("DAILYPROFIT", typeof(double));
                base.Columns.Add(this.columnDAILYPROFIT);
                this.columnTERMACTUALPRICE = new global::System.Data.DataColumn("TERMACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnTERMACTUALPRICE);
                this.columnTERMPLANNEDPRICE = new global::System.Data.DataColumn("TERMPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnTERMPLANNEDPRICE);
                this.columnTERMPCS = new global::System.Data.DataColumn("TERMPCS", typeof(int));
                base.Columns.Add(this.columnTERMPCS);
                this.columnTERMWEIGHT = new global::System.Data.DataColumn("TERMWEIGHT", typeof(double));
                base.Columns.Add(this.columnTERMWEIGHT);
                this.columnTERMPROFIT = new global::System.Data.DataColumn("TERMPROFIT", typeof(double));
                base.Columns.Add(this.columnTERMPROFIT);
                this.columnPREDAILYACTUALPRICE = new global::System.Data.DataColumn("PREDAILYACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnPREDAILYACTUALPRICE);
                this.columnPREDAILYPLANNEDPRICE = new global::System.Data.DataColumn("PREDAILYPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnPREDAILYPLANNEDPRICE);
                this.columnPREDAILYPCS = new global::System.Data.DataColumn("PREDAILYPCS", typeof(int));
                base.Columns.Add(this.columnPREDAILYPCS);
                this.columnPREDAILYWEIGHT = new global::System.Data.DataColumn("PREDAILYWEIGHT", typeof(double));
                base.Columns.Add(this.columnPREDAILYWEIGHT);
                this.columnPREDAILYPROFIT = new global::System.Data.DataColumn("PREDAILYPROFIT", typeof(double));
                base.Columns.Add(this.columnPREDAILYPROFIT);
                this.columnPRETERMACTUALPRICE = new global::System.Data.DataColumn("PRETERMACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnPRETERMACTUALPRICE);
                this.columnPRETERMPLANNEDPRICE = new global::System.Data.DataColumn("PRETERMPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnPRETERMPLANNEDPRICE);
                this.columnPRETERMPCS = new global::System.Data.DataColumn("PRETERMPCS", typeof(int));
                base.Columns.Add(this.columnPRETERMPCS);
                this.columnPRETERMWEIGHT = new global::System.Data.DataColumn("PRETERMWEIGHT", typeof(double));
                base.Columns.Add(this.columnPRETERMWEIGHT);
                this.columnPRETERMPROFIT = new global::System.Data.DataColumn("PRETERMPROFIT", typeof(double));
                base.Columns.Add(this.columnPRETERMPROFIT);
                this.columnDISCOUNTACTUALPRICE = new global::System.Data.DataColumn("DISCOUNTACTUALPRICE", typeof(double));
                base.Columns.Add(this.columnDISCOUNTACTUALPRICE);
                this.columnDISCOUNTPLANNEDPRICE = new global::System.Data.DataColumn("DISCOUNTPLANNEDPRICE", typeof(double));
                base.Columns.Add(this.columnDISCOUNTPLANNEDPRICE);
                this.columnDISCOUNTPCS = new global::System.Data.DataColumn("DISCOUNTPCS", typeof(int));
                base.Columns.Add(this.columnDISCOUNTPCS);
                this.columnDISCOUNTWEIGHT = new global::System.Data.DataColumn("DISCOUNTWEIGHT", typeof(double));
                base.Columns.Add(this.columnDISCOUNTWEIGHT);
                this.columnDISCOUNTPROFIT = new global::System.Data.DataColumn("DISCOUNTPROFIT", typeof(double));
                base.Columns.Add(this.columnDISCOUNTPROFIT);
                this.columnLASTACTDATE = new global::System.Data.DataColumn("LASTACTDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnLASTACTDATE);
                this.columnPLUNAME = new global::System.Data.DataColumn("PLUNAME", typeof(string));
                base.Columns.Add(this.columnPLUNAME);
                this.columnGROUPPLUNAME = new global::System.Data.DataColumn("GROUPPLUNAME", typeof(string));
                base.Columns.Add(this.columnGROUPPLUNAME);
                this.columnSCALEPROPERTY = new global::System.Data.DataColumn("SCALEPROPERTY", typeof(string));
                base.Columns.Add(this.columnSCALEPROPERTY);
                this.columnNUM.AllowDBNull = false;
                this.columnDATETIMEDOWNLOAD.AllowDBNull = false;
                this.columnF_SCALE.AllowDBNull = false;
                this.columnF_PLU.AllowDBNull = false;
                this.columnF_GROUPPLU.AllowDBNull = false;
                this.columnDAILYACTUALPRICE.AllowDBNull = false;
                this.columnDAILYPLANNEDPRICE.AllowDBNull = false;
                this.columnDAILYPCS.AllowDBNull = false;
                this.columnDAILYWEIGHT.AllowDBNull = false;
                this.columnDAILYPROFIT.AllowDBNull = false;
                this.columnTERMACTUALPRICE.AllowDBNull = false;
                this.columnTERMPLANNEDPRICE.AllowDBNull = false;
                this.columnTERMPCS.AllowDBNull = false;
                this.columnTERMWEIGHT.AllowDBNull = false;
                this.columnTERMPROFIT.AllowDBNull = false;
                this.columnPREDAILYACTUALPRICE.AllowDBNull = false;
                this.columnPREDAILYPLANNEDPRICE.AllowDBNull = false;
                this.columnPREDAILYPCS.AllowDBNull = false;
                this.columnPREDAILYWEIGHT.AllowDBNull = false;
                this.columnPREDAILYPROFIT.AllowDBNull = false;
                this.columnPRETERMACTUALPRICE.AllowDBNull = false;
                this.columnPRETERMPLANNEDPRICE.AllowDBNull = false;
                this.columnPRETERMPCS.AllowDBNull = false;
                this.columnPRETERMWEIGHT.AllowDBNull = false;
                this.columnPRETERMPROFIT.AllowDBNull = false;
                this.columnDISCOUNTACTUALPRICE.AllowDBNull = false;
                this.columnDISCOUNTPLANNEDPRICE.AllowDBNull = false;
                this.columnDISCOUNTPCS.AllowDBNull = false;
                this.columnDISCOUNTWEIGHT.AllowDBNull = false;
                this.columnDISCOUNTPROFIT.AllowDBNull = false;
                this.columnLASTACTDATE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SCALEDataTable : global::System.Data.TypedTableBase<T_SCALERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnPROPERTY;
            private global::System.Data.DataColumn columnPROPERTYEX;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnF_PRESETKEYTYPE;
            private global::System.Data.DataColumn columnDOWNLOAD;
            private global::System.Data.DataColumn columnCLEARBEFOREDOWNLOAD;
            private global::System.Data.DataColumn columnF_SCALETYPE;

            public T_SCALEDataTable() {
                this.TableName = "T_SCALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn PROPERTYColumn { get { return this.columnPROPERTY; } }
            public global::System.Data.DataColumn PROPERTYEXColumn { get { return this.columnPROPERTYEX; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn F_PRESETKEYTYPEColumn { get { return this.columnF_PRESETKEYTYPE; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }
            public global::System.Data.DataColumn CLEARBEFOREDOWNLOADColumn { get { return this.columnCLEARBEFOREDOWNLOAD; } }
            public global::System.Data.DataColumn F_SCALETYPEColumn { get { return this.columnF_SCALETYPE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SCALERow this[int index] { get { return ((T_SCALERow)(this.Rows[index])); } }

            public void AddT_SCALERow(T_SCALERow row) { this.Rows.Add(row); }

            public T_SCALERow NewT_SCALERow() { return ((T_SCALERow)(this.NewRow())); }

            public T_SCALERow FindByNUM(int NUM) {
                return ((T_SCALERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SCALEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SCALERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SCALERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnPROPERTY = new global::System.Data.DataColumn("PROPERTY", typeof(string));
                base.Columns.Add(this.columnPROPERTY);
                this.columnPROPERTYEX = new global::System.Data.DataColumn("PROPERTYEX", typeof(string));
                base.Columns.Add(this.columnPROPERTYEX);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnF_PRESETKEYTYPE = new global::System.Data.DataColumn("F_PRESETKEYTYPE", typeof(int));
                base.Columns.Add(this.columnF_PRESETKEYTYPE);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.columnCLEARBEFOREDOWNLOAD = new global::System.Data.DataColumn("CLEARBEFOREDOWNLOAD", typeof(int));
                base.Columns.Add(this.columnCLEARBEFOREDOWNLOAD);
                this.columnF_SCALETYPE = new global::System.Data.DataColumn("F_SCALETYPE", typeof(int));
                base.Columns.Add(this.columnF_SCALETYPE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
                this.columnF_SCALETYPE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SCALEDATA_DIGISMDataTable : global::System.Data.TypedTableBase<T_SCALEDATA_DIGISMRow> {

            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnLASTRETRIEVALDATE;
            private global::System.Data.DataColumn columnLASTRETRIEVALSUCCESSFULL;
            private global::System.Data.DataColumn columnSO_CASSETTEOPEN;
            private global::System.Data.DataColumn columnSO_PAPEREND;
            private global::System.Data.DataColumn columnSO_THERMALHEAD;
            private global::System.Data.DataColumn columnSO_PAPERJAM;
            private global::System.Data.DataColumn columnSO_PEELSENSORERROR;
            private global::System.Data.DataColumn columnSO_LABELRECEIPTSWITCH;
            private global::System.Data.DataColumn columnSO_SPANSWITCH;
            private global::System.Data.DataColumn columnSO_RAMTEST;

            public T_SCALEDATA_DIGISMDataTable() {
                this.TableName = "T_SCALEDATA_DIGISM";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn LASTRETRIEVALDATEColumn { get { return this.columnLASTRETRIEVALDATE; } }
            public global::System.Data.DataColumn LASTRETRIEVALSUCCESSFULLColumn { get { return this.columnLASTRETRIEVALSUCCESSFULL; } }
            public global::System.Data.DataColumn SO_CASSETTEOPENColumn { get { return this.columnSO_CASSETTEOPEN; } }
            public global::System.Data.DataColumn SO_PAPERENDColumn { get { return this.columnSO_PAPEREND; } }
            public global::System.Data.DataColumn SO_THERMALHEADColumn { get { return this.columnSO_THERMALHEAD; } }
            public global::System.Data.DataColumn SO_PAPERJAMColumn { get { return this.columnSO_PAPERJAM; } }
            public global::System.Data.DataColumn SO_PEELSENSORERRORColumn { get { return this.columnSO_PEELSENSORERROR; } }
            public global::System.Data.DataColumn SO_LABELRECEIPTSWITCHColumn { get { return this.columnSO_LABELRECEIPTSWITCH; } }
            public global::System.Data.DataColumn SO_SPANSWITCHColumn { get { return this.columnSO_SPANSWITCH; } }
            public global::System.Data.DataColumn SO_RAMTESTColumn { get { return this.columnSO_RAMTEST; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SCALEDATA_DIGISMRow this[int index] { get { return ((T_SCALEDATA_DIGISMRow)(this.Rows[index])); } }

            public void AddT_SCALEDATA_DIGISMRow(T_SCALEDATA_DIGISMRow row) { this.Rows.Add(row); }

            public T_SCALEDATA_DIGISMRow NewT_SCALEDATA_DIGISMRow() { return ((T_SCALEDATA_DIGISMRow)(this.NewRow())); }

            public T_SCALEDATA_DIGISMRow FindByF_SCALE(int F_SCALE) {
                return ((T_SCALEDATA_DIGISMRow)(this.Rows.Find(new object[] { F_SCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SCALEDATA_DIGISMDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SCALEDATA_DIGISMRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SCALEDATA_DIGISMRow); }

            private void InitClass() {
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnLASTRETRIEVALDATE = new global::System.Data.DataColumn("LASTRETRIEVALDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnLASTRETRIEVALDATE);
                this.columnLASTRETRIEVALSUCCESSFULL = new global::System.Data.DataColumn("LASTRETRIEVALSUCCESSFULL", typeof(short));
                base.Columns.Add(this.columnLASTRETRIEVALSUCCESSFULL);
                this.columnSO_CASSETTEOPEN = new global::System.Data.DataColumn("SO_CASSETTEOPEN", typeof(short));
                base.Columns.Add(this.columnSO_CASSETTEOPEN);
                this.columnSO_PAPEREND = new global::System.Data.DataColumn("SO_PAPEREND", typeof(short));
                base.Columns.Add(this.columnSO_PAPEREND);
                this.columnSO_THERMALHEAD = new global::System.Data.DataColumn("SO_THERMALHEAD", typeof(short));
                base.Columns.Add(this.columnSO_THERMALHEAD);
                this.columnSO_PAPERJAM = new global::System.Data.DataColumn("SO_PAPERJAM", typeof(short));
                base.Columns.Add(this.columnSO_PAPERJAM);
                this.columnSO_PEELSENSORERROR = new global::System.Data.DataColumn("SO_PEELSENSORERROR", typeof(short));
                base.Columns.Add(this.columnSO_PEELSENSORERROR);
                this.columnSO_LABELRECEIPTSWITCH = new global::System.Data.DataColumn("SO_LABELRECEIPTSWITCH", typeof(short));
                base.Columns.Add(this.columnSO_LABELRECEIPTSWITCH);
                this.columnSO_SPANSWITCH = new global::System.Data.DataColumn("SO_SPANSWITCH", typeof(short));
                base.Columns.Add(this.columnSO_SPANSWITCH);
                this.columnSO_RAMTEST = new global::System.Data.DataColumn("SO_RAMTEST", typeof(short));
                base.Columns.Add(this.columnSO_RAMTEST);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnF_SCALE }, true));
                this.columnF_SCALE.AllowDBNull = false;
                this.columnLASTRETRIEVALSUCCESSFULL.AllowDBNull = false;
                this.columnSO_CASSETTEOPEN.AllowDBNull = false;
                this.columnSO_PAPEREND.AllowDBNull = false;
                this.columnSO_THERMALHEAD.AllowDBNull = false;
                this.columnSO_PAPERJAM.AllowDBNull = false;
                this.columnSO_PEELSENSORERROR.AllowDBNull = false;
                this.columnSO_LABELRECEIPTSWITCH.AllowDBNull = false;
                this.columnSO_SPANSWITCH.AllowDBNull = false;
                this.columnSO_RAMTEST.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SCALETRANSACTIONDataTable : global::System.Data.TypedTableBase<T_SCALETRANSACTIONRow> {

            private global::System.Data.DataColumn columnF_SCALE;
            private global::System.Data.DataColumn columnRETRIEVALDATE;
            private global::System.Data.DataColumn columnTRANSACTIONNUMBER;
            private global::System.Data.DataColumn columnTRANSACTIONDATE;
            private global::System.Data.DataColumn columnF_PLU;
            private global::System.Data.DataColumn columnITEMNAME;
            private global::System.Data.DataColumn columnPRICE;
            private global::System.Data.DataColumn columnWEIGHT;
            private global::System.Data.DataColumn columnQUANTITY;
            private global::System.Data.DataColumn columnTOTALPRICE;

            public T_SCALETRANSACTIONDataTable() {
                this.TableName = "T_SCALETRANSACTION";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn F_SCALEColumn { get { return this.columnF_SCALE; } }
            public global::System.Data.DataColumn RETRIEVALDATEColumn { get { return this.columnRETRIEVALDATE; } }
            public global::System.Data.DataColumn TRANSACTIONNUMBERColumn { get { return this.columnTRANSACTIONNUMBER; } }
            public global::System.Data.DataColumn TRANSACTIONDATEColumn { get { return this.columnTRANSACTIONDATE; } }
            public global::System.Data.DataColumn F_PLUColumn { get { return this.columnF_PLU; } }
            public global::System.Data.DataColumn ITEMNAMEColumn { get { return this.columnITEMNAME; } }
            public global::System.Data.DataColumn PRICEColumn { get { return this.columnPRICE; } }
            public global::System.Data.DataColumn WEIGHTColumn { get { return this.columnWEIGHT; } }
            public global::System.Data.DataColumn QUANTITYColumn { get { return this.columnQUANTITY; } }
            public global::System.Data.DataColumn TOTALPRICEColumn { get { return this.columnTOTALPRICE; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SCALETRANSACTIONRow this[int index] { get { return ((T_SCALETRANSACTIONRow)(this.Rows[index])); } }

            public void AddT_SCALETRANSACTIONRow(T_SCALETRANSACTIONRow row) { this.Rows.Add(row); }

            public T_SCALETRANSACTIONRow NewT_SCALETRANSACTIONRow() { return ((T_SCALETRANSACTIONRow)(this.NewRow())); }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SCALETRANSACTIONDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SCALETRANSACTIONRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SCALETRANSACTIONRow); }

            private void InitClass() {
                this.columnF_SCALE = new global::System.Data.DataColumn("F_SCALE", typeof(int));
                base.Columns.Add(this.columnF_SCALE);
                this.columnRETRIEVALDATE = new global::System.Data.DataColumn("RETRIEVALDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnRETRIEVALDATE);
                this.columnTRANSACTIONNUMBER = new global::System.Data.DataColumn("TRANSACTIONNUMBER", typeof(int));
                base.Columns.Add(this.columnTRANSACTIONNUMBER);
                this.columnTRANSACTIONDATE = new global::System.Data.DataColumn("TRANSACTIONDATE", typeof(global::System.DateTime));
                base.Columns.Add(this.columnTRANSACTIONDATE);
                this.columnF_PLU = new global::System.Data.DataColumn("F_PLU", typeof(int));
                base.Columns.Add(this.columnF_PLU);
                this.columnITEMNAME = new global::System.Data.DataColumn("ITEMNAME", typeof(string));
                base.Columns.Add(this.columnITEMNAME);
                this.columnPRICE = new global::System.Data.DataColumn("PRICE", typeof(decimal));
                base.Columns.Add(this.columnPRICE);
                this.columnWEIGHT = new global::System.Data.DataColumn("WEIGHT", typeof(decimal));
                base.Columns.Add(this.columnWEIGHT);
                this.columnQUANTITY = new global::System.Data.DataColumn("QUANTITY", typeof(int));
                base.Columns.Add(this.columnQUANTITY);
                this.columnTOTALPRICE = new global::System.Data.DataColumn("TOTALPRICE", typeof(decimal));
                base.Columns.Add(this.columnTOTALPRICE);
                this.columnF_SCALE.AllowDBNull = false;
                this.columnRETRIEVALDATE.AllowDBNull = false;
                this.columnTRANSACTIONNUMBER.AllowDBNull = false;
                this.columnTRANSACTIONDATE.AllowDBNull = false;
                this.columnF_PLU.AllowDBNull = false;
                this.columnPRICE.AllowDBNull = false;
                this.columnWEIGHT.AllowDBNull = false;
                this.columnQUANTITY.AllowDBNull = false;
                this.columnTOTALPRICE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SCALETYPEDataTable : global::System.Data.TypedTableBase<T_SCALETYPERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnHAVEPLU;
            private global::System.Data.DataColumn columnHAVEGROUP;
            private global::System.Data.DataColumn columnHAVEDEPART;
            private global::System.Data.DataColumn columnHAVELABEL;
            private global::System.Data.DataColumn columnHAVEIMAGE;
            private global::System.Data.DataColumn columnHAVELOGO;
            private global::System.Data.DataColumn columnHAVEMESSAGE;
            private global::System.Data.DataColumn columnHAVETEXT;
            private global::System.Data.DataColumn columnHAVEINGREDIENT;
            private global::System.Data.DataColumn columnHAVEPLACE;
            private global::System.Data.DataColumn columnHAVESHOP;
            private global::System.Data.DataColumn columnHAVEADVERT;
            private global::System.Data.DataColumn columnHAVESCROLLMESSAGE;
            private global::System.Data.DataColumn columnHAVETRAY;
            private global::System.Data.DataColumn columnHAVEVIDEO;
            private global::System.Data.DataColumn columnHAVEHTML;
            private global::System.Data.DataColumn columnHAVECLERK;
            private global::System.Data.DataColumn columnHAVEELABEL;
            private global::System.Data.DataColumn columnDEF_PROPERTY;
            private global::System.Data.DataColumn columnDEF_PROPERTYEX;

            public T_SCALETYPEDataTable() {
                this.TableName = "T_SCALETYPE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn HAVEPLUColumn { get { return this.columnHAVEPLU; } }
            public global::System.Data.DataColumn HAVEGROUPColumn { get { return this.columnHAVEGROUP; } }
            public global::System.Data.DataColumn HAVEDEPARTColumn { get { return this.columnHAVEDEPART; } }
            public global::System.Data.DataColumn HAVELABELColumn { get { return this.columnHAVELABEL; } }
            public global::System.Data.DataColumn HAVEIMAGEColumn { get { return this.columnHAVEIMAGE; } }
            public global::System.Data.DataColumn HAVELOGOColumn { get { return this.columnHAVELOGO; } }
            public global::System.Data.DataColumn HAVEMESSAGEColumn { get { return this.columnHAVEMESSAGE; } }
            public global::System.Data.DataColumn HAVETEXTColumn { get { return this.columnHAVETEXT; } }
            public global::System.Data.DataColumn HAVEINGREDIENTColumn { get { return this.columnHAVEINGREDIENT; } }
            public global::System.Data.DataColumn HAVEPLACEColumn { get { return this.columnHAVEPLACE; } }
            public global::System.Data.DataColumn HAVESHOPColumn { get { return this.columnHAVESHOP; } }
            public global::System.Data.DataColumn HAVEADVERTColumn { get { return this.columnHAVEADVERT; } }
            public global::System.Data.DataColumn HAVESCROLLMESSAGEColumn { get { return this.columnHAVESCROLLMESSAGE; } }
            public global::System.Data.DataColumn HAVETRAYColumn { get { return this.columnHAVETRAY; } }
            public global::System.Data.DataColumn HAVEVIDEOColumn { get { return this.columnHAVEVIDEO; } }
            public global::System.Data.DataColumn HAVEHTMLColumn { get { return this.columnHAVEHTML; } }
            public global::System.Data.DataColumn HAVECLERKColumn { get { return this.columnHAVECLERK; } }
            public global::System.Data.DataColumn HAVEELABELColumn { get { return this.columnHAVEELABEL; } }
            public global::System.Data.DataColumn DEF_PROPERTYColumn { get { return this.columnDEF_PROPERTY; } }
            public global::System.Data.DataColumn DEF_PROPERTYEXColumn { get { return this.columnDEF_PROPERTYEX; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SCALETYPERow this[int index] { get { return ((T_SCALETYPERow)(this.Rows[index])); } }

            public void AddT_SCALETYPERow(T_SCALETYPERow row) { this.Rows.Add(row); }

            public T_SCALETYPERow NewT_SCALETYPERow() { return ((T_SCALETYPERow)(this.NewRow())); }

            public T_SCALETYPERow FindByNUM(int NUM) {
                return ((T_SCALETYPERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SCALETYPEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SCALETYPERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SCALETYPERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnHAVEPLU = new global::System.Data.DataColumn("HAVEPLU", typeof(int));
                base.Columns.Add(this.columnHAVEPLU);
                this.columnHAVEGROUP = new global::System.Data.DataColumn("HAVEGROUP", typeof(int));
                base.Columns.Add(this.columnHAVEGROUP);
                this.columnHAVEDEPART = new global::System.Data.DataColumn("HAVEDEPART", typeof(int));
                base.Columns.Add(this.columnHAVEDEPART);
                this.columnHAVELABEL = new global::System.Data.DataColumn("HAVELABEL", typeof(int));
                base.Columns.Add(this.columnHAVELABEL);
                this.columnHAVEIMAGE = new global::System.Data.DataColumn("HAVEIMAGE", typeof(int));
                base.Columns.Add(this.columnHAVEIMAGE);
                this.columnHAVELOGO = new global::System.Data.DataColumn("HAVELOGO", typeof(int));
                base.Columns.Add(this.columnHAVELOGO);
                this.columnHAVEMESSAGE = new global::System.Data.DataColumn("HAVEMESSAGE", typeof(int));
                base.Columns.Add(this.columnHAVEMESSAGE);
                this.columnHAVETEXT = new global::System.Data.DataColumn("HAVETEXT", typeof(int));
                base.Columns.Add(this.columnHAVETEXT);
                this.columnHAVEINGREDIENT = new global::System.Data.DataColumn("HAVEINGREDIENT", typeof(int));
                base.Columns.Add(this.columnHAVEINGREDIENT);
                this.columnHAVEPLACE = new global::System.Data.DataColumn("HAVEPLACE", typeof(int));
                base.Columns.Add(this.columnHAVEPLACE);
                this.columnHAVESHOP = new global::System.Data.DataColumn("HAVESHOP", typeof(int));
                base.Columns.Add(this.columnHAVESHOP);
                this.columnHAVEADVERT = new global::System.Data.DataColumn("HAVEADVERT", typeof(int));
                base.Columns.Add(this.columnHAVEADVERT);
                this.columnHAVESCROLLMESSAGE = new global::System.Data.DataColumn("HAVESCROLLMESSAGE", typeof(int));
                base.Columns.Add(this.columnHAVESCROLLMESSAGE);
                this.columnHAVETRAY = new global::System.Data.DataColumn("HAVETRAY", typeof(int));
                base.Columns.Add(this.columnHAVETRAY);
                this.columnHAVEVIDEO = new global::System.Data.DataColumn("HAVEVIDEO", typeof(int));
                base.Columns.Add(this.columnHAVEVIDEO);
                this.columnHAVEHTML = new global::System.Data.DataColumn("HAVEHTML", typeof(int));
                base.Columns.Add(this.columnHAVEHTML);
                this.columnHAVECLERK = new global::System.Data.DataColumn("HAVECLERK", typeof(int));
                base.Columns.Add(this.columnHAVECLERK);
                this.columnHAVEELABEL = new global::System.Data.DataColumn("HAVEELABEL", typeof(int));
                base.Columns.Add(this.columnHAVEELABEL);
                this.columnDEF_PROPERTY = new global::System.Data.DataColumn("DEF_PROPERTY", typeof(string));
                base.Columns.Add(this.columnDEF_PROPERTY);
                this.columnDEF_PROPERTYEX = new global::System.Data.DataColumn("DEF_PROPERTYEX", typeof(string));
                base.Columns.Add(this.columnDEF_PROPERTYEX);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SCROLLMESSAGEDataTable : global::System.Data.TypedTableBase<T_SCROLLMESSAGERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_SCROLLMESSAGEDataTable() {
                this.TableName = "T_SCROLLMESSAGE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SCROLLMESSAGERow this[int index] { get { return ((T_SCROLLMESSAGERow)(this.Rows[index])); } }

            public void AddT_SCROLLMESSAGERow(T_SCROLLMESSAGERow row) { this.Rows.Add(row); }

            public T_SCROLLMESSAGERow NewT_SCROLLMESSAGERow() { return ((T_SCROLLMESSAGERow)(this.NewRow())); }

            public T_SCROLLMESSAGERow FindByNUM(int NUM) {
                return ((T_SCROLLMESSAGERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SCROLLMESSAGEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SCROLLMESSAGERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SCROLLMESSAGERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_SHOPDataTable : global::System.Data.TypedTableBase<T_SHOPRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_SHOPDataTable() {
                this.TableName = "T_SHOP";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_SHOPRow this[int index] { get { return ((T_SHOPRow)(this.Rows[index])); } }

            public void AddT_SHOPRow(T_SHOPRow row) { this.Rows.Add(row); }

            public T_SHOPRow NewT_SHOPRow() { return ((T_SHOPRow)(this.NewRow())); }

            public T_SHOPRow FindByNUM(int NUM) {
                return ((T_SHOPRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_SHOPDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_SHOPRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_SHOPRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_TEXTDataTable : global::System.Data.TypedTableBase<T_TEXTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDEF_FONT;

            public T_TEXTDataTable() {
                this.TableName = "T_TEXT";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DEF_FONTColumn { get { return this.columnDEF_FONT; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_TEXTRow this[int index] { get { return ((T_TEXTRow)(this.Rows[index])); } }

            public void AddT_TEXTRow(T_TEXTRow row) { this.Rows.Add(row); }

            public T_TEXTRow NewT_TEXTRow() { return ((T_TEXTRow)(this.NewRow())); }

            public T_TEXTRow FindByNUM(int NUM) {
                return ((T_TEXTRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_TEXTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_TEXTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_TEXTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDEF_FONT = new global::System.Data.DataColumn("DEF_FONT", typeof(string));
                base.Columns.Add(this.columnDEF_FONT);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_TRAYDataTable : global::System.Data.TypedTableBase<T_TRAYRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnTARE;
            private global::System.Data.DataColumn columnWRAPPERTARE;
            private global::System.Data.DataColumn columnTRAYTYPE;
            private global::System.Data.DataColumn columnWIDTH;
            private global::System.Data.DataColumn columnHEIGHT;
            private global::System.Data.DataColumn columnDEPTH;
            private global::System.Data.DataColumn columnFILMLENGTH;
            private global::System.Data.DataColumn columnTENTION;
            private global::System.Data.DataColumn columnWRAPPINGSPEEDLOW;
            private global::System.Data.DataColumn columnHEATERLEVEL;
            private global::System.Data.DataColumn columnLABELMETODMANUAL;
            private global::System.Data.DataColumn columnLABELPOSITION;
            private global::System.Data.DataColumn columnCONTINIOUS;
            private global::System.Data.DataColumn columnPRESTRETCH;
            private global::System.Data.DataColumn columnTENTIONFRONT;
            private global::System.Data.DataColumn columnTENTIONLR;
            private global::System.Data.DataColumn columnANGLE;
            private global::System.Data.DataColumn columnLABELTIME;
            private global::System.Data.DataColumn columnLABELPOSRIGHT;
            private global::System.Data.DataColumn columnLABELPOSHEIGHT;
            private global::System.Data.DataColumn columnINFEEDPOS;
            private global::System.Data.DataColumn columnARMBLAKE;
            private global::System.Data.DataColumn columnLABELINGPRIORITY;
            private global::System.Data.DataColumn columnHEATERSPEEDSLOW;
            private global::System.Data.DataColumn columnPRESSERUSE;
            private global::System.Data.DataColumn columnHEATERSTOPPOS;

            public T_TRAYDataTable() {
                this.TableName = "T_TRAY";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn TAREColumn { get { return this.columnTARE; } }
            public global::System.Data.DataColumn WRAPPERTAREColumn { get { return this.columnWRAPPERTARE; } }
            public global::System.Data.DataColumn TRAYTYPEColumn { get { return this.columnTRAYTYPE; } }
            public global::System.Data.DataColumn WIDTHColumn { get { return this.columnWIDTH; } }
            public global::System.Data.DataColumn HEIGHTColumn { get { return this.columnHEIGHT; } }
            public global::System.Data.DataColumn DEPTHColumn { get { return this.columnDEPTH; } }
            public global::System.Data.DataColumn FILMLENGTHColumn { get { return this.columnFILMLENGTH; } }
            public global::System.Data.DataColumn TENTIONColumn { get { return this.columnTENTION; } }
            public global::System.Data.DataColumn WRAPPINGSPEEDLOWColumn { get { return this.columnWRAPPINGSPEEDLOW; } }
            public global::System.Data.DataColumn HEATERLEVELColumn { get { return this.columnHEATERLEVEL; } }
            public global::System.Data.DataColumn LABELMETODMANUALColumn { get { return this.columnLABELMETODMANUAL; } }
            public global::System.Data.DataColumn LABELPOSITIONColumn { get { return this.columnLABELPOSITION; } }
            public global::System.Data.DataColumn CONTINIOUSColumn { get { return this.columnCONTINIOUS; } }
            public global::System.Data.DataColumn PRESTRETCHColumn { get { return this.columnPRESTRETCH; } }
            public global::System.Data.DataColumn TENTIONFRONTColumn { get { return this.columnTENTIONFRONT; } }
            public global::System.Data.DataColumn TENTIONLRColumn { get { return this.columnTENTIONLR; } }
            public global::System.Data.DataColumn ANGLEColumn { get { return this.columnANGLE; } }
            public global::System.Data.DataColumn LABELTIMEColumn { get { return this.columnLABELTIME; } }
            public global::System.Data.DataColumn LABELPOSRIGHTColumn { get { return this.columnLABELPOSRIGHT; } }
            public global::System.Data.DataColumn LABELPOSHEIGHTColumn { get { return this.columnLABELPOSHEIGHT; } }
            public global::System.Data.DataColumn INFEEDPOSColumn { get { return this.columnINFEEDPOS; } }
            public global::System.Data.DataColumn ARMBLAKEColumn { get { return this.columnARMBLAKE; } }
            public global::System.Data.DataColumn LABELINGPRIORITYColumn { get { return this.columnLABELINGPRIORITY; } }
            public global::System.Data.DataColumn HEATERSPEEDSLOWColumn { get { return this.columnHEATERSPEEDSLOW; } }
            public global::System.Data.DataColumn PRESSERUSEColumn { get { return this.columnPRESSERUSE; } }
            public global::System.Data.DataColumn HEATERSTOPPOSColumn { get { return this.columnHEATERSTOPPOS; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_TRAYRow this[int index] { get { return ((T_TRAYRow)(this.Rows[index])); } }

            public void AddT_TRAYRow(T_TRAYRow row) { this.Rows.Add(row); }

            public T_TRAYRow NewT_TRAYRow() { return ((T_TRAYRow)(this.NewRow())); }

            public T_TRAYRow FindByNUM(int NUM) {
                return ((T_TRAYRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_TRAYDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_TRAYRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_TRAYRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnTARE = new global::System.Data.DataColumn("TARE", typeof(int));
                base.Columns.Add(this.columnTARE);
                this.columnWRAPPERTARE = new global::System.Data.DataColumn("WRAPPERTARE", typeof(int));
                base.Columns.Add(this.columnWRAPPERTARE);
                this.columnTRAYTYPE = new global::System.Data.DataColumn("TRAYTYPE", typeof(int));
                base.Columns.Add(this.columnTRAYTYPE);
                this.columnWIDTH = new global::System.Data.DataColumn("WIDTH", typeof(int));
                base.Columns.Add(this.columnWIDTH);
                this.columnHEIGHT = new global::System.Data.DataColumn("HEIGHT", typeof(int));
                base.Columns.Add(this.columnHEIGHT);
                this.columnDEPTH = new global::System.Data.DataColumn("DEPTH", typeof(int));
                base.Columns.Add(this.columnDEPTH);
                this.columnFILMLENGTH = new global::System.Data.DataColumn("FILMLENGTH", typeof(int));
                base.Columns.Add(this.columnFILMLENGTH);
                this.columnTENTION = new global::System.Data.DataColumn("TENTION", typeof(int));
                base.Columns.Add(this.columnTENTION);
                this.columnWRAPPINGSPEEDLOW = new global::System.Data.DataColumn("WRAPPINGSPEEDLOW", typeof(int));
                base.Columns.Add(this.columnWRAPPINGSPEEDLOW);
                this.columnHEATERLEVEL = new global::System.Data.DataColumn("HEATERLEVEL", typeof(int));
                base.Columns.Add(this.columnHEATERLEVEL);
                this.columnLABELMETODMANUAL = new global::System.Data.DataColumn("LABELMETODMANUAL", typeof(int));
                base.Columns.Add(this.columnLABELMETODMANUAL);
                this.columnLABELPOSITION = new global::System.Data.DataColumn("LABELPOSITION", typeof(int));
                base.Columns.Add(this.columnLABELPOSITION);
                this.columnCONTINIOUS = new global::System.Data.DataColumn("CONTINIOUS", typeof(int));
                base.Columns.Add(this.columnCONTINIOUS);
                this.columnPRESTRETCH = new global::System.Data.DataColumn("PRESTRETCH", typeof(int));
                base.Columns.Add(this.columnPRESTRETCH);
                this.columnTENTIONFRONT = new global::System.Data.DataColumn("TENTIONFRONT", typeof(int));
                base.Columns.Add(this.columnTENTIONFRONT);
                this.columnTENTIONLR = new global::System.Data.DataColumn("TENTIONLR", typeof(int));
                base.Columns.Add(this.columnTENTIONLR);
                this.columnANGLE = new global::System.Data.DataColumn("ANGLE", typeof(int));
                base.Columns.Add(this.columnANGLE);
                this.columnLABELTIME = new global::System.Data.DataColumn("LABELTIME", typeof(int));
                base.Columns.Add(this.columnLABELTIME);
                this.columnLABELPOSRIGHT = new global::System.Data.DataColumn("LABELPOSRIGHT", typeof(int));
                base.Columns.Add(this.columnLABELPOSRIGHT);
                this.columnLABELPOSHEIGHT = new global::System.Data.DataColumn("LABELPOSHEIGHT", typeof(int));
                base.Columns.Add(this.columnLABELPOSHEIGHT);
                this.columnINFEEDPOS = new global::System.Data.DataColumn("INFEEDPOS", typeof(int));
                base.Columns.Add(this.columnINFEEDPOS);
                this.columnARMBLAKE = new global::System.Data.DataColumn("ARMBLAKE", typeof(int));
                base.Columns.Add(this.columnARMBLAKE);
                this.columnLABELINGPRIORITY = new global::System.Data.DataColumn("LABELINGPRIORITY", typeof(int));
                base.Columns.Add(this.columnLABELINGPRIORITY);
                this.columnHEATERSPEEDSLOW = new global::System.Data.DataColumn("HEATERSPEEDSLOW", typeof(int));
                base.Columns.Add(this.columnHEATERSPEEDSLOW);
                this.columnPRESSERUSE = new global::System.Data.DataColumn("PRESSERUSE", typeof(int));
                base.Columns.Add(this.columnPRESSERUSE);
                this.columnHEATERSTOPPOS = new global::System.Data.DataColumn("HEATERSTOPPOS", typeof(int));
                base.Columns.Add(this.columnHEATERSTOPPOS);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_USERDataTable : global::System.Data.TypedTableBase<T_USERRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnLOGIN;
            private global::System.Data.DataColumn columnHASH;
            private global::System.Data.DataColumn columnF_USER_ROLE;
            private global::System.Data.DataColumn columnFROM_LDAP;
            private global::System.Data.DataColumn columnF_DOMAIN;
            private global::System.Data.DataColumn columnDN;
            private global::System.Data.DataColumn columnDESCRIPTION;

            public T_USERDataTable() {
                this.TableName = "T_USER";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn LOGINColumn { get { return this.columnLOGIN; } }
            public global::System.Data.DataColumn HASHColumn { get { return this.columnHASH; } }
            public global::System.Data.DataColumn F_USER_ROLEColumn { get { return this.columnF_USER_ROLE; } }
            public global::System.Data.DataColumn FROM_LDAPColumn { get { return this.columnFROM_LDAP; } }
            public global::System.Data.DataColumn F_DOMAINColumn { get { return this.columnF_DOMAIN; } }
            public global::System.Data.DataColumn DNColumn { get { return this.columnDN; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_USERRow this[int index] { get { return ((T_USERRow)(this.Rows[index])); } }

            public void AddT_USERRow(T_USERRow row) { this.Rows.Add(row); }

            public T_USERRow NewT_USERRow() { return ((T_USERRow)(this.NewRow())); }

            public T_USERRow FindByNUM(int NUM) {
                return ((T_USERRow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_USERDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_USERRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_USERRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnLOGIN = new global::System.Data.DataColumn("LOGIN", typeof(string));
                base.Columns.Add(this.columnLOGIN);
                this.columnHASH = new global::System.Data.DataColumn("HASH", typeof(int));
                base.Columns.Add(this.columnHASH);
                this.columnF_USER_ROLE = new global::System.Data.DataColumn("F_USER_ROLE", typeof(int));
                base.Columns.Add(this.columnF_USER_ROLE);
                this.columnFROM_LDAP = new global::System.Data.DataColumn("FROM_LDAP", typeof(short));
                base.Columns.Add(this.columnFROM_LDAP);
                this.columnF_DOMAIN = new global::System.Data.DataColumn("F_DOMAIN", typeof(int));
                base.Columns.Add(this.columnF_DOMAIN);
                this.columnDN = new global::System.Data.DataColumn("DN", typeof(string));
                base.Columns.Add(this.columnDN);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnLOGIN.AllowDBNull = false;
                this.columnHASH.AllowDBNull = false;
                this.columnF_USER_ROLE.AllowDBNull = false;
                this.columnFROM_LDAP.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_USER_ROLEDataTable : global::System.Data.TypedTableBase<T_USER_ROLERow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnDESCRIPTION;
            private global::System.Data.DataColumn columnFLAGS;

            public T_USER_ROLEDataTable() {
                this.TableName = "T_USER_ROLE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn DESCRIPTIONColumn { get { return this.columnDESCRIPTION; } }
            public global::System.Data.DataColumn FLAGSColumn { get { return this.columnFLAGS; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_USER_ROLERow this[int index] { get { return ((T_USER_ROLERow)(this.Rows[index])); } }

            public void AddT_USER_ROLERow(T_USER_ROLERow row) { this.Rows.Add(row); }

            public T_USER_ROLERow NewT_USER_ROLERow() { return ((T_USER_ROLERow)(this.NewRow())); }

            public T_USER_ROLERow FindByNUM(int NUM) {
                return ((T_USER_ROLERow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_USER_ROLEDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_USER_ROLERow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_USER_ROLERow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnDESCRIPTION = new global::System.Data.DataColumn("DESCRIPTION", typeof(string));
                base.Columns.Add(this.columnDESCRIPTION);
                this.columnFLAGS = new global::System.Data.DataColumn("FLAGS", typeof(long));
                base.Columns.Add(this.columnFLAGS);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
                this.columnDESCRIPTION.AllowDBNull = false;
                this.columnFLAGS.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_VIDEODataTable : global::System.Data.TypedTableBase<T_VIDEORow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnNAME;
            private global::System.Data.DataColumn columnPATH;

            public T_VIDEODataTable() {
                this.TableName = "T_VIDEO";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn NAMEColumn { get { return this.columnNAME; } }
            public global::System.Data.DataColumn PATHColumn { get { return this.columnPATH; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_VIDEORow this[int index] { get { return ((T_VIDEORow)(this.Rows[index])); } }

            public void AddT_VIDEORow(T_VIDEORow row) { this.Rows.Add(row); }

            public T_VIDEORow NewT_VIDEORow() { return ((T_VIDEORow)(this.NewRow())); }

            public T_VIDEORow FindByNUM(int NUM) {
                return ((T_VIDEORow)(this.Rows.Find(new object[] { NUM })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_VIDEODataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_VIDEORow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_VIDEORow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnNAME = new global::System.Data.DataColumn("NAME", typeof(string));
                base.Columns.Add(this.columnNAME);
                this.columnPATH = new global::System.Data.DataColumn("PATH", typeof(string));
                base.Columns.Add(this.columnPATH);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnNAME.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class T_VIDEO_LISTDataTable : global::System.Data.TypedTableBase<T_VIDEO_LISTRow> {

            private global::System.Data.DataColumn columnNUM;
            private global::System.Data.DataColumn columnF_GROUPSCALE;
            private global::System.Data.DataColumn columnFILENAME1;
            private global::System.Data.DataColumn columnF_VIDEO1;
            private global::System.Data.DataColumn columnFILENAME2;
            private global::System.Data.DataColumn columnF_VIDEO2;
            private global::System.Data.DataColumn columnFILENAME3;
            private global::System.Data.DataColumn columnF_VIDEO3;
            private global::System.Data.DataColumn columnFILENAME4;
            private global::System.Data.DataColumn columnF_VIDEO4;
            private global::System.Data.DataColumn columnFILENAME5;
            private global::System.Data.DataColumn columnF_VIDEO5;
            private global::System.Data.DataColumn columnFILENAME6;
            private global::System.Data.DataColumn columnF_VIDEO6;
            private global::System.Data.DataColumn columnFILENAME7;
            private global::System.Data.DataColumn columnF_VIDEO7;
            private global::System.Data.DataColumn columnFILENAME8;
            private global::System.Data.DataColumn columnF_VIDEO8;
            private global::System.Data.DataColumn columnFILENAME9;
            private global::System.Data.DataColumn columnF_VIDEO9;
            private global::System.Data.DataColumn columnFILENAME10;
            private global::System.Data.DataColumn columnF_VIDEO10;
            private global::System.Data.DataColumn columnFILENAME11;
            private global::System.Data.DataColumn columnF_VIDEO11;
            private global::System.Data.DataColumn columnFILENAME12;
            private global::System.Data.DataColumn columnF_VIDEO12;
            private global::System.Data.DataColumn columnFILENAME13;
            private global::System.Data.DataColumn columnF_VIDEO13;
            private global::System.Data.DataColumn columnFILENAME14;
            private global::System.Data.DataColumn columnF_VIDEO14;
            private global::System.Data.DataColumn columnFILENAME15;
            private global::System.Data.DataColumn columnF_VIDEO15;
            private global::System.Data.DataColumn columnFILENAME16;
            private global::System.Data.DataColumn columnF_VIDEO16;
            private global::System.Data.DataColumn columnFILENAME17;
            private global::System.Data.DataColumn columnF_VIDEO17;
            private global::System.Data.DataColumn columnFILENAME18;
            private global::System.Data.DataColumn columnF_VIDEO18;
            private global::System.Data.DataColumn columnFILENAME19;
            private global::System.Data.DataColumn columnF_VIDEO19;
            private global::System.Data.DataColumn columnFILENAME20;
            private global::System.Data.DataColumn columnF_VIDEO20;
            private global::System.Data.DataColumn columnDOWNLOAD;

            public T_VIDEO_LISTDataTable() {
                this.TableName = "T_VIDEO_LIST";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public global::System.Data.DataColumn NUMColumn { get { return this.columnNUM; } }
            public global::System.Data.DataColumn F_GROUPSCALEColumn { get { return this.columnF_GROUPSCALE; } }
            public global::System.Data.DataColumn FILENAME1Column { get { return this.columnFILENAME1; } }
            public global::System.Data.DataColumn F_VIDEO1Column { get { return this.columnF_VIDEO1; } }
            public global::System.Data.DataColumn FILENAME2Column { get { return this.columnFILENAME2; } }
            public global::System.Data.DataColumn F_VIDEO2Column { get { return this.columnF_VIDEO2; } }
            public global::System.Data.DataColumn FILENAME3Column { get { return this.columnFILENAME3; } }
            public global::System.Data.DataColumn F_VIDEO3Column { get { return this.columnF_VIDEO3; } }
            public global::System.Data.DataColumn FILENAME4Column { get { return this.columnFILENAME4; } }
            public global::System.Data.DataColumn F_VIDEO4Column { get { return this.columnF_VIDEO4; } }
            public global::System.Data.DataColumn FILENAME5Column { get { return this.columnFILENAME5; } }
            public global::System.Data.DataColumn F_VIDEO5Column { get { return this.columnF_VIDEO5; } }
            public global::System.Data.DataColumn FILENAME6Column { get { return this.columnFILENAME6; } }
            public global::System.Data.DataColumn F_VIDEO6Column { get { return this.columnF_VIDEO6; } }
            public global::System.Data.DataColumn FILENAME7Column { get { return this.columnFILENAME7; } }
            public global::System.Data.DataColumn F_VIDEO7Column { get { return this.columnF_VIDEO7; } }
            public global::System.Data.DataColumn FILENAME8Column { get { return this.columnFILENAME8; } }
            public global::System.Data.DataColumn F_VIDEO8Column { get { return this.columnF_VIDEO8; } }
            public global::System.Data.DataColumn FILENAME9Column { get { return this.columnFILENAME9; } }
            public global::System.Data.DataColumn F_VIDEO9Column { get { return this.columnF_VIDEO9; } }
            public global::System.Data.DataColumn FILENAME10Column { get { return this.columnFILENAME10; } }
            public global::System.Data.DataColumn F_VIDEO10Column { get { return this.columnF_VIDEO10; } }
            public global::System.Data.DataColumn FILENAME11Column { get { return this.columnFILENAME11; } }
            public global::System.Data.DataColumn F_VIDEO11Column { get { return this.columnF_VIDEO11; } }
            public global::System.Data.DataColumn FILENAME12Column { get { return this.columnFILENAME12; } }
            public global::System.Data.DataColumn F_VIDEO12Column { get { return this.columnF_VIDEO12; } }
            public global::System.Data.DataColumn FILENAME13Column { get { return this.columnFILENAME13; } }
            public global::System.Data.DataColumn F_VIDEO13Column { get { return this.columnF_VIDEO13; } }
            public global::System.Data.DataColumn FILENAME14Column { get { return this.columnFILENAME14; } }
            public global::System.Data.DataColumn F_VIDEO14Column { get { return this.columnF_VIDEO14; } }
            public global::System.Data.DataColumn FILENAME15Column { get { return this.columnFILENAME15; } }
            public global::System.Data.DataColumn F_VIDEO15Column { get { return this.columnF_VIDEO15; } }
            public global::System.Data.DataColumn FILENAME16Column { get { return this.columnFILENAME16; } }
            public global::System.Data.DataColumn F_VIDEO16Column { get { return this.columnF_VIDEO16; } }
            public global::System.Data.DataColumn FILENAME17Column { get { return this.columnFILENAME17; } }
            public global::System.Data.DataColumn F_VIDEO17Column { get { return this.columnF_VIDEO17; } }
            public global::System.Data.DataColumn FILENAME18Column { get { return this.columnFILENAME18; } }
            public global::System.Data.DataColumn F_VIDEO18Column { get { return this.columnF_VIDEO18; } }
            public global::System.Data.DataColumn FILENAME19Column { get { return this.columnFILENAME19; } }
            public global::System.Data.DataColumn F_VIDEO19Column { get { return this.columnF_VIDEO19; } }
            public global::System.Data.DataColumn FILENAME20Column { get { return this.columnFILENAME20; } }
            public global::System.Data.DataColumn F_VIDEO20Column { get { return this.columnF_VIDEO20; } }
            public global::System.Data.DataColumn DOWNLOADColumn { get { return this.columnDOWNLOAD; } }

            [global::System.ComponentModel.Browsable(false)]
            public int Count { get { return this.Rows.Count; } }

            public T_VIDEO_LISTRow this[int index] { get { return ((T_VIDEO_LISTRow)(this.Rows[index])); } }

            public void AddT_VIDEO_LISTRow(T_VIDEO_LISTRow row) { this.Rows.Add(row); }

            public T_VIDEO_LISTRow NewT_VIDEO_LISTRow() { return ((T_VIDEO_LISTRow)(this.NewRow())); }

            public T_VIDEO_LISTRow FindByNUMF_GROUPSCALE(int NUM, int F_GROUPSCALE) {
                return ((T_VIDEO_LISTRow)(this.Rows.Find(new object[] { NUM, F_GROUPSCALE })));
            }

            protected override global::System.Data.DataTable CreateInstance() { return new T_VIDEO_LISTDataTable(); }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) { return new T_VIDEO_LISTRow(builder); }

            protected override global::System.Type GetRowType() { return typeof(T_VIDEO_LISTRow); }

            private void InitClass() {
                this.columnNUM = new global::System.Data.DataColumn("NUM", typeof(int));
                base.Columns.Add(this.columnNUM);
                this.columnF_GROUPSCALE = new global::System.Data.DataColumn("F_GROUPSCALE", typeof(int));
                base.Columns.Add(this.columnF_GROUPSCALE);
                this.columnFILENAME1 = new global::System.Data.DataColumn("FILENAME1", typeof(string));
                base.Columns.Add(this.columnFILENAME1);
                this.columnF_VIDEO1 = new global::System.Data.DataColumn("F_VIDEO1", typeof(int));
                base.Columns.Add(this.columnF_VIDEO1);
                this.columnFILENAME2 = new global::System.Data.DataColumn("FILENAME2", typeof(string));
                base.Columns.Add(this.columnFILENAME2);
                this.columnF_VIDEO2 = new global::System.Data.DataColumn("F_VIDEO2", typeof(int));
                base.Columns.Add(this.columnF_VIDEO2);
                this.columnFILENAME3 = new global::System.Data.DataColumn("FILENAME3", typeof(string));
                base.Columns.Add(this.columnFILENAME3);
                this.columnF_VIDEO3 = new global::System.Data.DataColumn("F_VIDEO3", typeof(int));
                base.Columns.Add(this.columnF_VIDEO3);
                this.columnFILENAME4 = new global::System.Data.DataColumn("FILENAME4", typeof(string));
                base.Columns.Add(this.columnFILENAME4);
                this.columnF_VIDEO4 = new global::System.Data.DataColumn("F_VIDEO4", typeof(int));
                base.Columns.Add(this.columnF_VIDEO4);
                this.columnFILENAME5 = new global::System.Data.DataColumn("FILENAME5", typeof(string));
                base.Columns.Add(this.columnFILENAME5);
                this.columnF_VIDEO5 = new global::System.Data.DataColumn("F_VIDEO5", typeof(int));
                base.Columns.Add(this.columnF_VIDEO5);
                this.columnFILENAME6 = new global::System.Data.DataColumn("FILENAME6", typeof(string));
                base.Columns.Add(this.columnFILENAME6);
                this.columnF_VIDEO6 = new global::System.Data.DataColumn("F_VIDEO6", typeof(int));
                base.Columns.Add(this.columnF_VIDEO6);
                this.columnFILENAME7 = new global::System.Data.DataColumn("FILENAME7", typeof(string));
                base.Columns.Add(this.columnFILENAME7);
                this.columnF_VIDEO7 = new global::System.Data.DataColumn("F_VIDEO7", typeof(int));
                base.Columns.Add(this.columnF_VIDEO7);
                this.columnFILENAME8 = new global::System.Data.DataColumn("FILENAME8", typeof(string));
                base.Columns.Add(this.columnFILENAME8);
                this.columnF_VIDEO8 = new global::System.Data.DataColumn("F_VIDEO8", typeof(int));
                base.Columns.Add(this.columnF_VIDEO8);
                this.columnFILENAME9 = new global::System.Data.DataColumn("FILENAME9", typeof(string));
                base.Columns.Add(this.columnFILENAME9);
                this.columnF_VIDEO9 = new global::System.Data.DataColumn("F_VIDEO9", typeof(int));
                base.Columns.Add(this.columnF_VIDEO9);
                this.columnFILENAME10 = new global::System.Data.DataColumn("FILENAME10", typeof(string));
                base.Columns.Add(this.columnFILENAME10);
                this.columnF_VIDEO10 = new global::System.Data.DataColumn("F_VIDEO10", typeof(int));
                base.Columns.Add(this.columnF_VIDEO10);
                this.columnFILENAME11 = new global::System.Data.DataColumn("FILENAME11", typeof(string));
                base.Columns.Add(this.columnFILENAME11);
                this.columnF_VIDEO11 = new global::System.Data.DataColumn("F_VIDEO11", typeof(int));
                base.Columns.Add(this.columnF_VIDEO11);
                this.columnFILENAME12 = new global::System.Data.DataColumn("FILENAME12", typeof(string));
                base.Columns.Add(this.columnFILENAME12);
                this.columnF_VIDEO12 = new global::System.Data.DataColumn("F_VIDEO12", typeof(int));
                base.Columns.Add(this.columnF_VIDEO12);
                this.columnFILENAME13 = new global::System.Data.DataColumn("FILENAME13", typeof(string));
                base.Columns.Add(this.columnFILENAME13);
                this.columnF_VIDEO13 = new global::System.Data.DataColumn("F_VIDEO13", typeof(int));
                base.Columns.Add(this.columnF_VIDEO13);
                this.columnFILENAME14 = new global::System.Data.DataColumn("FILENAME14", typeof(string));
                base.Columns.Add(this.columnFILENAME14);
                this.columnF_VIDEO14 = new global::System.Data.DataColumn("F_VIDEO14", typeof(int));
                base.Columns.Add(this.columnF_VIDEO14);
                this.columnFILENAME15 = new global::System.Data.DataColumn("FILENAME15", typeof(string));
                base.Columns.Add(this.columnFILENAME15);
                this.columnF_VIDEO15 = new global::System.Data.DataColumn("F_VIDEO15", typeof(int));
                base.Columns.Add(this.columnF_VIDEO15);
                this.columnFILENAME16 = new global::System.Data.DataColumn("FILENAME16", typeof(string));
                base.Columns.Add(this.columnFILENAME16);
                this.columnF_VIDEO16 = new global::System.Data.DataColumn("F_VIDEO16", typeof(int));
                base.Columns.Add(this.columnF_VIDEO16);
                this.columnFILENAME17 = new global::System.Data.DataColumn("FILENAME17", typeof(string));
                base.Columns.Add(this.columnFILENAME17);
                this.columnF_VIDEO17 = new global::System.Data.DataColumn("F_VIDEO17", typeof(int));
                base.Columns.Add(this.columnF_VIDEO17);
                this.columnFILENAME18 = new global::System.Data.DataColumn("FILENAME18", typeof(string));
                base.Columns.Add(this.columnFILENAME18);
                this.columnF_VIDEO18 = new global::System.Data.DataColumn("F_VIDEO18", typeof(int));
                base.Columns.Add(this.columnF_VIDEO18);
                this.columnFILENAME19 = new global::System.Data.DataColumn("FILENAME19", typeof(string));
                base.Columns.Add(this.columnFILENAME19);
                this.columnF_VIDEO19 = new global::System.Data.DataColumn("F_VIDEO19", typeof(int));
                base.Columns.Add(this.columnF_VIDEO19);
                this.columnFILENAME20 = new global::System.Data.DataColumn("FILENAME20", typeof(string));
                base.Columns.Add(this.columnFILENAME20);
                this.columnF_VIDEO20 = new global::System.Data.DataColumn("F_VIDEO20", typeof(int));
                base.Columns.Add(this.columnF_VIDEO20);
                this.columnDOWNLOAD = new global::System.Data.DataColumn("DOWNLOAD", typeof(int));
                base.Columns.Add(this.columnDOWNLOAD);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] { this.columnNUM, this.columnF_GROUPSCALE }, true));
                this.columnNUM.AllowDBNull = false;
                this.columnF_GROUPSCALE.AllowDBNull = false;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class C_GROUPPLU_GROUPSCALERow : global::System.Data.DataRow {

            private C_GROUPPLU_GROUPSCALEDataTable tableC_GROUPPLU_GROUPSCALE;

            internal C_GROUPPLU_GROUPSCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableC_GROUPPLU_GROUPSCALE = ((C_GROUPPLU_GROUPSCALEDataTable)(this.Table));
            }

            public int F_GROUPPLU {
                get { return ((int)(this[this.tableC_GROUPPLU_GROUPSCALE.F_GROUPPLUColumn])); }
                set { this[this.tableC_GROUPPLU_GROUPSCALE.F_GROUPPLUColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableC_GROUPPLU_GROUPSCALE.F_GROUPSCALEColumn])); }
                set { this[this.tableC_GROUPPLU_GROUPSCALE.F_GROUPSCALEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class C_USER_GROUPPLURow : global::System.Data.DataRow {

            private C_USER_GROUPPLUDataTable tableC_USER_GROUPPLU;

            internal C_USER_GROUPPLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableC_USER_GROUPPLU = ((C_USER_GROUPPLUDataTable)(this.Table));
            }

            public int F_USER {
                get { return ((int)(this[this.tableC_USER_GROUPPLU.F_USERColumn])); }
                set { this[this.tableC_USER_GROUPPLU.F_USERColumn] = value; }
            }

            public int F_GROUPPLU {
                get {
                    try { return ((int)(this[this.tableC_USER_GROUPPLU.F_GROUPPLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GROUPPLU\' in table \'C_USER_GROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableC_USER_GROUPPLU.F_GROUPPLUColumn] = value; }
            }

            public bool IsF_GROUPPLUNull() { return this.IsNull(this.tableC_USER_GROUPPLU.F_GROUPPLUColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class C_USER_GROUPSCALERow : global::System.Data.DataRow {

            private C_USER_GROUPSCALEDataTable tableC_USER_GROUPSCALE;

            internal C_USER_GROUPSCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableC_USER_GROUPSCALE = ((C_USER_GROUPSCALEDataTable)(this.Table));
            }

            public int F_USER {
                get { return ((int)(this[this.tableC_USER_GROUPSCALE.F_USERColumn])); }
                set { this[this.tableC_USER_GROUPSCALE.F_USERColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableC_USER_GROUPSCALE.F_GROUPSCALEColumn])); }
                set { this[this.tableC_USER_GROUPSCALE.F_GROUPSCALEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class LOADINGSCALESREPORTRow : global::System.Data.DataRow {

            private LOADINGSCALESREPORTDataTable tableLOADINGSCALESREPORT;

            internal LOADINGSCALESREPORTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableLOADINGSCALESREPORT = ((LOADINGSCALESREPORTDataTable)(this.Table));
            }

            public long ID {
                get { return ((long)(this[this.tableLOADINGSCALESREPORT.IDColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.IDColumn] = value; }
            }

            public string SCALEGROUP {
                get { return ((string)(this[this.tableLOADINGSCALESREPORT.SCALEGROUPColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.SCALEGROUPColumn] = value; }
            }

            public string SCALENAME {
                get { return ((string)(this[this.tableLOADINGSCALESREPORT.SCALENAMEColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.SCALENAMEColumn] = value; }
            }

            public string SCALEIPADDRESS {
                get { return ((string)(this[this.tableLOADINGSCALESREPORT.SCALEIPADDRESSColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.SCALEIPADDRESSColumn] = value; }
            }

            public int LOADSTATUS {
                get { return ((int)(this[this.tableLOADINGSCALESREPORT.LOADSTATUSColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.LOADSTATUSColumn] = value; }
            }

            public string USERROLE {
                get { return ((string)(this[this.tableLOADINGSCALESREPORT.USERROLEColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.USERROLEColumn] = value; }
            }

            public string SCALESENSORREPORT {
                get {
                    try { return ((string)(this[this.tableLOADINGSCALESREPORT.SCALESENSORREPORTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCALESENSORREPORT\' in table \'LOADINGSCALESREPORT\' is DBNull.", e); }
                }
                set { this[this.tableLOADINGSCALESREPORT.SCALESENSORREPORTColumn] = value; }
            }

            public global::System.DateTime DATELASTLOADING {
                get { return ((global::System.DateTime)(this[this.tableLOADINGSCALESREPORT.DATELASTLOADINGColumn])); }
                set { this[this.tableLOADINGSCALESREPORT.DATELASTLOADINGColumn] = value; }
            }

            public string ERROR_MESSAGE {
                get {
                    try { return ((string)(this[this.tableLOADINGSCALESREPORT.ERROR_MESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ERROR_MESSAGE\' in table \'LOADINGSCALESREPORT\' is DBNull.", e); }
                }
                set { this[this.tableLOADINGSCALESREPORT.ERROR_MESSAGEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ST_PR_GS_PLU_EDITRow : global::System.Data.DataRow {

            private ST_PR_GS_PLU_EDITDataTable tableST_PR_GS_PLU_EDIT;

            internal ST_PR_GS_PLU_EDITRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableST_PR_GS_PLU_EDIT = ((ST_PR_GS_PLU_EDITDataTable)(this.Table));
            }

            public int F_USER {
                get { return ((int)(this[this.tableST_PR_GS_PLU_EDIT.F_USERColumn])); }
                set { this[this.tableST_PR_GS_PLU_EDIT.F_USERColumn] = value; }
            }

            public global::System.DateTime DATETIME {
                get { return ((global::System.DateTime)(this[this.tableST_PR_GS_PLU_EDIT.DATETIMEColumn])); }
                set { this[this.tableST_PR_GS_PLU_EDIT.DATETIMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ST_PR_PLU_EDITRow : global::System.Data.DataRow {

            private ST_PR_PLU_EDITDataTable tableST_PR_PLU_EDIT;

            internal ST_PR_PLU_EDITRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableST_PR_PLU_EDIT = ((ST_PR_PLU_EDITDataTable)(this.Table));
            }

            public int F_USER {
                get { return ((int)(this[this.tableST_PR_PLU_EDIT.F_USERColumn])); }
                set { this[this.tableST_PR_PLU_EDIT.F_USERColumn] = value; }
            }

            public global::System.DateTime DATETIME {
                get { return ((global::System.DateTime)(this[this.tableST_PR_PLU_EDIT.DATETIMEColumn])); }
                set { this[this.tableST_PR_PLU_EDIT.DATETIMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_ADVERTRow : global::System.Data.DataRow {

            private T_ADVERTDataTable tableT_ADVERT;

            internal T_ADVERTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_ADVERT = ((T_ADVERTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_ADVERT.NUMColumn])); }
                set { this[this.tableT_ADVERT.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_ADVERT.NAMEColumn])); }
                set { this[this.tableT_ADVERT.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_ADVERT.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_ADVERT\' is DBNull.", e); }
                }
                set { this[this.tableT_ADVERT.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_ADVERT.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_BARCODETYPERow : global::System.Data.DataRow {

            private T_BARCODETYPEDataTable tableT_BARCODETYPE;

            internal T_BARCODETYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_BARCODETYPE = ((T_BARCODETYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_BARCODETYPE.NUMColumn])); }
                set { this[this.tableT_BARCODETYPE.NUMColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_BARCODETYPE.F_SCALETYPEColumn])); }
                set { this[this.tableT_BARCODETYPE.F_SCALETYPEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_BARCODETYPE.NAMEColumn])); }
                set { this[this.tableT_BARCODETYPE.NAMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_BinaryDataRow : global::System.Data.DataRow {

            private T_BinaryDataDataTable tableT_BinaryData;

            internal T_BinaryDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_BinaryData = ((T_BinaryDataDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_BinaryData.NUMColumn])); }
                set { this[this.tableT_BinaryData.NUMColumn] = value; }
            }

            public byte[] Data {
                get {
                    try { return ((byte[])(this[this.tableT_BinaryData.DataColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'Data\' in table \'T_BinaryData\' is DBNull.", e); }
                }
                set { this[this.tableT_BinaryData.DataColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_CLERKRow : global::System.Data.DataRow {

            private T_CLERKDataTable tableT_CLERK;

            internal T_CLERKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_CLERK = ((T_CLERKDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_CLERK.NUMColumn])); }
                set { this[this.tableT_CLERK.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_CLERK.NAMEColumn])); }
                set { this[this.tableT_CLERK.NAMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_CODEPAGERow : global::System.Data.DataRow {

            private T_CODEPAGEDataTable tableT_CODEPAGE;

            internal T_CODEPAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_CODEPAGE = ((T_CODEPAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_CODEPAGE.NUMColumn])); }
                set { this[this.tableT_CODEPAGE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_CODEPAGE.NAMEColumn])); }
                set { this[this.tableT_CODEPAGE.NAMEColumn] = value; }
            }

            public string STRVAL {
                get {
                    if (this.IsSTRVALNull()) {
                        return null;
                    }
                    return ((string)(this[this.tableT_CODEPAGE.STRVALColumn]));
                }
                set { this[this.tableT_CODEPAGE.STRVALColumn] = value; }
            }

            public bool IsSTRVALNull() { return this.IsNull(this.tableT_CODEPAGE.STRVALColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_COLORTYPERow : global::System.Data.DataRow {

            private T_COLORTYPEDataTable tableT_COLORTYPE;

            internal T_COLORTYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_COLORTYPE = ((T_COLORTYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_COLORTYPE.NUMColumn])); }
                set { this[this.tableT_COLORTYPE.NUMColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_COLORTYPE.F_SCALETYPEColumn])); }
                set { this[this.tableT_COLORTYPE.F_SCALETYPEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_COLORTYPE.NAMEColumn])); }
                set { this[this.tableT_COLORTYPE.NAMEColumn] = value; }
            }

            public int RGB {
                get { return ((int)(this[this.tableT_COLORTYPE.RGBColumn])); }
                set { this[this.tableT_COLORTYPE.RGBColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_DEPARTRow : global::System.Data.DataRow {

            private T_DEPARTDataTable tableT_DEPART;

            internal T_DEPARTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_DEPART = ((T_DEPARTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_DEPART.NUMColumn])); }
                set { this[this.tableT_DEPART.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_DEPART.F_GROUPSCALEColumn])); }
                set { this[this.tableT_DEPART.F_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_DEPART.NAMEColumn])); }
                set { this[this.tableT_DEPART.NAMEColumn] = value; }
            }

            public string NAME1 {
                get { return ((string)(this[this.tableT_DEPART.NAME1Column])); }
                set { this[this.tableT_DEPART.NAME1Column] = value; }
            }

            public string NAME2 {
                get { return ((string)(this[this.tableT_DEPART.NAME2Column])); }
                set { this[this.tableT_DEPART.NAME2Column] = value; }
            }

            public string NAME3 {
                get { return ((string)(this[this.tableT_DEPART.NAME3Column])); }
                set { this[this.tableT_DEPART.NAME3Column] = value; }
            }

            public string NAME4 {
                get { return ((string)(this[this.tableT_DEPART.NAME4Column])); }
                set { this[this.tableT_DEPART.NAME4Column] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_DOMAINRow : global::System.Data.DataRow {

            private T_DOMAINDataTable tableT_DOMAIN;

            internal T_DOMAINRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_DOMAIN = ((T_DOMAINDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_DOMAIN.NUMColumn])); }
                set { this[this.tableT_DOMAIN.NUMColumn] = value; }
            }

            public string SERVER {
                get { return ((string)(this[this.tableT_DOMAIN.SERVERColumn])); }
                set { this[this.tableT_DOMAIN.SERVERColumn] = value; }
            }

            public string BASE_DN {
                get { return ((string)(this[this.tableT_DOMAIN.BASE_DNColumn])); }
                set { this[this.tableT_DOMAIN.BASE_DNColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FONTTYPERow : global::System.Data.DataRow {

            private T_FONTTYPEDataTable tableT_FONTTYPE;

            internal T_FONTTYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_FONTTYPE = ((T_FONTTYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_FONTTYPE.NUMColumn])); }
                set { this[this.tableT_FONTTYPE.NUMColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_FONTTYPE.F_SCALETYPEColumn])); }
                set { this[this.tableT_FONTTYPE.F_SCALETYPEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_FONTTYPE.NAMEColumn])); }
                set { this[this.tableT_FONTTYPE.NAMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_FUNCTIONTYPERow : global::System.Data.DataRow {

            private T_FUNCTIONTYPEDataTable tableT_FUNCTIONTYPE;

            internal T_FUNCTIONTYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_FUNCTIONTYPE = ((T_FUNCTIONTYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_FUNCTIONTYPE.NUMColumn])); }
                set { this[this.tableT_FUNCTIONTYPE.NUMColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_FUNCTIONTYPE.F_SCALETYPEColumn])); }
                set { this[this.tableT_FUNCTIONTYPE.F_SCALETYPEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_FUNCTIONTYPE.NAMEColumn])); }
                set { this[this.tableT_FUNCTIONTYPE.NAMEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GROUPRow : global::System.Data.DataRow {

            private T_GROUPDataTable tableT_GROUP;

            internal T_GROUPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GROUP = ((T_GROUPDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GROUP.NUMColumn])); }
                set { this[this.tableT_GROUP.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GROUP.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GROUP.F_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GROUP.NAMEColumn])); }
                set { this[this.tableT_GROUP.NAMEColumn] = value; }
            }

            public int F_DEPART {
                get { return ((int)(this[this.tableT_GROUP.F_DEPARTColumn])); }
                set { this[this.tableT_GROUP.F_DEPARTColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GROUPPLURow : global::System.Data.DataRow {

            private T_GROUPPLUDataTable tableT_GROUPPLU;

            internal T_GROUPPLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GROUPPLU = ((T_GROUPPLUDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GROUPPLU.NUMColumn])); }
                set { this[this.tableT_GROUPPLU.NUMColumn] = value; }
            }

            public int NUMLEVEL {
                get { return ((int)(this[this.tableT_GROUPPLU.NUMLEVELColumn])); }
                set { this[this.tableT_GROUPPLU.NUMLEVELColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GROUPPLU.NAMEColumn])); }
                set { this[this.tableT_GROUPPLU.NAMEColumn] = value; }
            }

            public int F_GROUPPLU {
                get {
                    try { return ((int)(this[this.tableT_GROUPPLU.F_GROUPPLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GROUPPLU\' in table \'T_GROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPPLU.F_GROUPPLUColumn] = value; }
            }

            public int DEF_IMAGEKEY {
                get {
                    try { return ((int)(this[this.tableT_GROUPPLU.DEF_IMAGEKEYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGEKEY\' in table \'T_GROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPPLU.DEF_IMAGEKEYColumn] = value; }
            }

            public int COLOR {
                get {
                    try { return ((int)(this[this.tableT_GROUPPLU.COLORColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'COLOR\' in table \'T_GROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPPLU.COLORColumn] = value; }
            }

            public string NAME1 {
                get { return ((string)(this[this.tableT_GROUPPLU.NAME1Column])); }
                set { this[this.tableT_GROUPPLU.NAME1Column] = value; }
            }

            public string NAME2 {
                get { return ((string)(this[this.tableT_GROUPPLU.NAME2Column])); }
                set { this[this.tableT_GROUPPLU.NAME2Column] = value; }
            }

            public string NAME3 {
                get { return ((string)(this[this.tableT_GROUPPLU.NAME3Column])); }
                set { this[this.tableT_GROUPPLU.NAME3Column] = value; }
            }

            public string NAME4 {
                get { return ((string)(this[this.tableT_GROUPPLU.NAME4Column])); }
                set { this[this.tableT_GROUPPLU.NAME4Column] = value; }
            }

            public bool IsF_GROUPPLUNull() { return this.IsNull(this.tableT_GROUPPLU.F_GROUPPLUColumn); }
            public bool IsDEF_IMAGEKEYNull() { return this.IsNull(this.tableT_GROUPPLU.DEF_IMAGEKEYColumn); }
            public bool IsCOLORNull() { return this.IsNull(this.tableT_GROUPPLU.COLORColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GROUPSCALERow : global::System.Data.DataRow {

            private T_GROUPSCALEDataTable tableT_GROUPSCALE;

            internal T_GROUPSCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GROUPSCALE = ((T_GROUPSCALEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GROUPSCALE.NUMColumn])); }
                set { this[this.tableT_GROUPSCALE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GROUPSCALE.NAMEColumn])); }
                set { this[this.tableT_GROUPSCALE.NAMEColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableT_GROUPSCALE.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'T_GROUPSCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPSCALE.DESCRIPTIONColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_GROUPSCALE.F_SCALETYPEColumn])); }
                set { this[this.tableT_GROUPSCALE.F_SCALETYPEColumn] = value; }
            }

            public int F_CODEPAGE {
                get {
                    try { return ((int)(this[this.tableT_GROUPSCALE.F_CODEPAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_CODEPAGE\' in table \'T_GROUPSCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPSCALE.F_CODEPAGEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GROUPSCALE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GROUPSCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_GROUPSCALE.DOWNLOADColumn] = value; }
            }

            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableT_GROUPSCALE.DESCRIPTIONColumn); }
            public bool IsF_CODEPAGENull() { return this.IsNull(this.tableT_GROUPSCALE.F_CODEPAGEColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GROUPSCALE.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_ADVERTRow : global::System.Data.DataRow {

            private T_GS_ADVERTDataTable tableT_GS_ADVERT;

            internal T_GS_ADVERTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_ADVERT = ((T_GS_ADVERTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_ADVERT.NUMColumn])); }
                set { this[this.tableT_GS_ADVERT.NUMColumn] = value; }
            }

            public int F_ADVERT {
                get { return ((int)(this[this.tableT_GS_ADVERT.F_ADVERTColumn])); }
                set { this[this.tableT_GS_ADVERT.F_ADVERTColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_ADVERT.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_ADVERT.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_ADVERT.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_ADVERT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_ADVERT.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_ADVERT.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_ADVERT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_ADVERT.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_ADVERT.NAMEColumn])); }
                set { this[this.tableT_GS_ADVERT.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_ADVERT.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_ADVERT.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_CLERKRow : global::System.Data.DataRow {

            private T_GS_CLERKDataTable tableT_GS_CLERK;

            internal T_GS_CLERKRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_CLERK = ((T_GS_CLERKDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_CLERK.NUMColumn])); }
                set { this[this.tableT_GS_CLERK.NUMColumn] = value; }
            }

            public int F_CLERK {
                get { return ((int)(this[this.tableT_GS_CLERK.F_CLERKColumn])); }
                set { this[this.tableT_GS_CLERK.F_CLERKColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_CLERK.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_CLERK.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_CLERK.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_CLERK\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_CLERK.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_CLERK.NAMEColumn])); }
                set { this[this.tableT_GS_CLERK.NAMEColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_CLERK.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_HTMLRow : global::System.Data.DataRow {

            private T_GS_HTMLDataTable tableT_GS_HTML;

            internal T_GS_HTMLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_HTML = ((T_GS_HTMLDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_HTML.NUMColumn])); }
                set { this[this.tableT_GS_HTML.NUMColumn] = value; }
            }

            public int F_HTML {
                get { return ((int)(this[this.tableT_GS_HTML.F_HTMLColumn])); }
                set { this[this.tableT_GS_HTML.F_HTMLColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_HTML.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_HTML.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_HTML.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_HTML\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_HTML.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_HTML.NAMEColumn])); }
                set { this[this.tableT_GS_HTML.NAMEColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_GS_HTML.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_GS_HTML\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_HTML.PATHColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_HTML.DOWNLOADColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableT_GS_HTML.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_IMAGERow : global::System.Data.DataRow {

            private T_GS_IMAGEDataTable tableT_GS_IMAGE;

            internal T_GS_IMAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_IMAGE = ((T_GS_IMAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_IMAGE.NUMColumn])); }
                set { this[this.tableT_GS_IMAGE.NUMColumn] = value; }
            }

            public int F_IMAGE {
                get { return ((int)(this[this.tableT_GS_IMAGE.F_IMAGEColumn])); }
                set { this[this.tableT_GS_IMAGE.F_IMAGEColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_IMAGE.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_IMAGE.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_IMAGE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_IMAGE.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_IMAGE.NAMEColumn])); }
                set { this[this.tableT_GS_IMAGE.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_GS_IMAGE.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_GS_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_IMAGE.DATAColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_IMAGE.DOWNLOADColumn); }
            public bool IsDATANull() { return this.IsNull(this.tableT_GS_IMAGE.DATAColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_INGREDIENTRow : global::System.Data.DataRow {

            private T_GS_INGREDIENTDataTable tableT_GS_INGREDIENT;

            internal T_GS_INGREDIENTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_INGREDIENT = ((T_GS_INGREDIENTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_INGREDIENT.NUMColumn])); }
                set { this[this.tableT_GS_INGREDIENT.NUMColumn] = value; }
            }

            public int F_INGREDIENT {
                get { return ((int)(this[this.tableT_GS_INGREDIENT.F_INGREDIENTColumn])); }
                set { this[this.tableT_GS_INGREDIENT.F_INGREDIENTColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_INGREDIENT.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_INGREDIENT.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_INGREDIENT.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_INGREDIENT.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_INGREDIENT.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_INGREDIENT.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_INGREDIENT.NAMEColumn])); }
                set { this[this.tableT_GS_INGREDIENT.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_INGREDIENT.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_INGREDIENT.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_LOGORow : global::System.Data.DataRow {

            private T_GS_LOGODataTable tableT_GS_LOGO;

            internal T_GS_LOGORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_LOGO = ((T_GS_LOGODataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_LOGO.NUMColumn])); }
                set { this[this.tableT_GS_LOGO.NUMColumn] = value; }
            }

            public int F_LOGO {
                get { return ((int)(this[this.tableT_GS_LOGO.F_LOGOColumn])); }
                set { this[this.tableT_GS_LOGO.F_LOGOColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_LOGO.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_LOGO.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_LOGO.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_LOGO\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_LOGO.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_LOGO.NAMEColumn])); }
                set { this[this.tableT_GS_LOGO.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_GS_LOGO.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_GS_LOGO\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_LOGO.DATAColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_LOGO.DOWNLOADColumn); }
            public bool IsDATANull() { return this.IsNull(this.tableT_GS_LOGO.DATAColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_MESSAGERow : global::System.Data.DataRow {

            private T_GS_MESSAGEDataTable tableT_GS_MESSAGE;

            internal T_GS_MESSAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_MESSAGE = ((T_GS_MESSAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_MESSAGE.NUMColumn])); }
                set { this[this.tableT_GS_MESSAGE.NUMColumn] = value; }
            }

            public int F_MESSAGE {
                get { return ((int)(this[this.tableT_GS_MESSAGE.F_MESSAGEColumn])); }
                set { this[this.tableT_GS_MESSAGE.F_MESSAGEColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_MESSAGE.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_MESSAGE.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_MESSAGE.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_MESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_MESSAGE.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_MESSAGE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_MESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_MESSAGE.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_MESSAGE.NAMEColumn])); }
                set { this[this.tableT_GS_MESSAGE.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_MESSAGE.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_MESSAGE.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_PLACERow : global::System.Data.DataRow {

            private T_GS_PLACEDataTable tableT_GS_PLACE;

            internal T_GS_PLACERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_PLACE = ((T_GS_PLACEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_PLACE.NUMColumn])); }
                set { this[this.tableT_GS_PLACE.NUMColumn] = value; }
            }

            public int F_PLACE {
                get { return ((int)(this[this.tableT_GS_PLACE.F_PLACEColumn])); }
                set { this[this.tableT_GS_PLACE.F_PLACEColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_PLACE.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_PLACE.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLACE.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_PLACE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLACE.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_PLACE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_PLACE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLACE.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_PLACE.NAMEColumn])); }
                set { this[this.tableT_GS_PLACE.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_PLACE.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_PLACE.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_PLURow : global::System.Data.DataRow {

            private T_GS_PLUDataTable tableT_GS_PLU;

            internal T_GS_PLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_PLU = ((T_GS_PLUDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_PLU.NUMColumn])); }
                set { this[this.tableT_GS_PLU.NUMColumn] = value; }
            }

            public int F_PLU {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_PLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_PLU\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_PLUColumn] = value; }
            }

            public int F_GROUP {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_GROUPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GROUP\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_GROUPColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_PLU.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_PLU.F_GROUPSCALEColumn] = value; }
            }

            public int F_INGREDIENT {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_INGREDIENTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_INGREDIENT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_INGREDIENTColumn] = value; }
            }

            public int F_INGREDIENT2 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_INGREDIENT2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_INGREDIENT2\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_INGREDIENT2Column] = value; }
            }

            public int F_SPECMESSAGE {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_SPECMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_SPECMESSAGE\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_SPECMESSAGEColumn] = value; }
            }

            public int F_PLACE {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_PLACEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_PLACE\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_PLACEColumn] = value; }
            }

            public int F_TEXT1 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_TEXT1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_TEXT1\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_TEXT1Column] = value; }
            }

            public int F_TEXT2 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_TEXT2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_TEXT2\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_TEXT2Column] = value; }
            }

            public int F_TEXT3 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_TEXT3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_TEXT3\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_TEXT3Column] = value; }
            }

            public int LABEL1 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.LABEL1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABEL1\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.LABEL1Column] = value; }
            }

            public int LABEL2 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.LABEL2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABEL2\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.LABEL2Column] = value; }
            }

            public int IMAGE1 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE1\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE1Column] = value; }
            }

            public int IMAGE2 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE2\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE2Column] = value; }
            }

            public int IMAGE3 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE3\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE3Column] = value; }
            }

            public int IMAGE4 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE4\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE4Column] = value; }
            }

            public int IMAGE5 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE5\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE5Column] = value; }
            }

            public int IMAGE6 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE6\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE6Column] = value; }
            }

            public int IMAGE7 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE7\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE7Column] = value; }
            }

            public int IMAGE8 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE8\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE8Column] = value; }
            }

            public int IMAGE9 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE9\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE9Column] = value; }
            }

            public int IMAGE10 {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGE10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGE10\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGE10Column] = value; }
            }

            public int IMAGEKEY {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.IMAGEKEYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMAGEKEY\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.IMAGEKEYColumn] = value; }
            }

            public int VIDEO {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.VIDEOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'VIDEO\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.VIDEOColumn] = value; }
            }

            public int HTML {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.HTMLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HTML\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.HTMLColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.FONTColumn] = value; }
            }

            public string INGREDIENTFONT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.INGREDIENTFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INGREDIENTFONT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.INGREDIENTFONTColumn] = value; }
            }

            public string SPECMESSAGEFONT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.SPECMESSAGEFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SPECMESSAGEFONT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.SPECMESSAGEFONTColumn] = value; }
            }

            public int QUANSYMBOL {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.QUANSYMBOLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QUANSYMBOL\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.QUANSYMBOLColumn] = value; }
            }

            public int BARCODEFORMAT {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.BARCODEFORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'BARCODEFORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.BARCODEFORMATColumn] = value; }
            }

            public int TOTALBARCODEFORMAT {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.TOTALBARCODEFORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALBARCODEFORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.TOTALBARCODEFORMATColumn] = value; }
            }

            public string MULTIBAR1FORMAT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.MULTIBAR1FORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MULTIBAR1FORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.MULTIBAR1FORMATColumn] = value; }
            }

            public string MULTIBAR2FORMAT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.MULTIBAR2FORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'MULTIBAR2FORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.MULTIBAR2FORMATColumn] = value; }
            }

            public string TOTALMULTIBAR1FORMAT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.TOTALMULTIBAR1FORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALMULTIBAR1FORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.TOTALMULTIBAR1FORMATColumn] = value; }
            }

            public string TOTALMULTIBAR2FORMAT {
                get {
                    try { return ((string)(this[this.tableT_GS_PLU.TOTALMULTIBAR2FORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TOTALMULTIBAR2FORMAT\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.TOTALMULTIBAR2FORMATColumn] = value; }
            }

            public int F_GS_PLU {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.F_GS_PLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GS_PLU\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.F_GS_PLUColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.DOWNLOADColumn] = value; }
            }

            public int DOWNLOADED {
                get {
                    try { return ((int)(this[this.tableT_GS_PLU.DOWNLOADEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOADED\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.DOWNLOADEDColumn] = value; }
            }

            public int F_RSIDE_BARCODE {
                get { return ((int)(this[this.tableT_GS_PLU.F_RSIDE_BARCODEColumn])); }
                set { this[this.tableT_GS_PLU.F_RSIDE_BARCODEColumn] = value; }
            }

            public decimal EXTEND_PRICE {
                get {
                    try { return ((decimal)(this[this.tableT_GS_PLU.EXTEND_PRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EXTEND_PRICE\' in table \'T_GS_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_PLU.EXTEND_PRICEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_PLU.NAMEColumn])); }
                set { this[this.tableT_GS_PLU.NAMEColumn] = value; }
            }

            public bool IsF_PLUNull() { return this.IsNull(this.tableT_GS_PLU.F_PLUColumn); }
            public bool IsF_GROUPNull() { return this.IsNull(this.tableT_GS_PLU.F_GROUPColumn); }
            public bool IsF_INGREDIENTNull() { return this.IsNull(this.tableT_GS_PLU.F_INGREDIENTColumn); }
            public bool IsF_INGREDIENT2Null() { return this.IsNull(this.tableT_GS_PLU.F_INGREDIENT2Column); }
            public bool IsF_SPECMESSAGENull() { return this.IsNull(this.tableT_GS_PLU.F_SPECMESSAGEColumn); }
            public bool IsF_PLACENull() { return this.IsNull(this.tableT_GS_PLU.F_PLACEColumn); }
            public bool IsF_TEXT1Null() { return this.IsNull(this.tableT_GS_PLU.F_TEXT1Column); }
            public bool IsF_TEXT2Null() { return this.IsNull(this.tableT_GS_PLU.F_TEXT2Column); }
            public bool IsF_TEXT3Null() { return this.IsNull(this.tableT_GS_PLU.F_TEXT3Column); }
            public bool IsLABEL1Null() { return this.IsNull(this.tableT_GS_PLU.LABEL1Column); }
            public bool IsLABEL2Null() { return this.IsNull(this.tableT_GS_PLU.LABEL2Column); }
            public bool IsIMAGE1Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE1Column); }
            public bool IsIMAGE2Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE2Column); }
            public bool IsIMAGE3Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE3Column); }
            public bool IsIMAGE4Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE4Column); }
            public bool IsIMAGE5Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE5Column); }
            public bool IsIMAGE6Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE6Column); }
            public bool IsIMAGE7Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE7Column); }
            public bool IsIMAGE8Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE8Column); }
            public bool IsIMAGE9Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE9Column); }
            public bool IsIMAGE10Null() { return this.IsNull(this.tableT_GS_PLU.IMAGE10Column); }
            public bool IsIMAGEKEYNull() { return this.IsNull(this.tableT_GS_PLU.IMAGEKEYColumn); }
            public bool IsVIDEONull() { return this.IsNull(this.tableT_GS_PLU.VIDEOColumn); }
            public bool IsHTMLNull() { return this.IsNull(this.tableT_GS_PLU.HTMLColumn); }
            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_PLU.FONTColumn); }
            public bool IsINGREDIENTFONTNull() { return this.IsNull(this.tableT_GS_PLU.INGREDIENTFONTColumn); }
            public bool IsSPECMESSAGEFONTNull() { return this.IsNull(this.tableT_GS_PLU.SPECMESSAGEFONTColumn); }
            public bool IsQUANSYMBOLNull() { return this.IsNull(this.tableT_GS_PLU.QUANSYMBOLColumn); }
            public bool IsBARCODEFORMATNull() { return this.IsNull(this.tableT_GS_PLU.BARCODEFORMATColumn); }
            public bool IsTOTALBARCODEFORMATNull() { return this.IsNull(this.tableT_GS_PLU.TOTALBARCODEFORMATColumn); }
            public bool IsMULTIBAR1FORMATNull() { return this.IsNull(this.tableT_GS_PLU.MULTIBAR1FORMATColumn); }
            public bool IsMULTIBAR2FORMATNull() { return this.IsNull(this.tableT_GS_PLU.MULTIBAR2FORMATColumn); }
            public bool IsTOTALMULTIBAR1FORMATNull() { return this.IsNull(this.tableT_GS_PLU.TOTALMULTIBAR1FORMATColumn); }
            public bool IsTOTALMULTIBAR2FORMATNull() { return this.IsNull(this.tableT_GS_PLU.TOTALMULTIBAR2FORMATColumn); }
            public bool IsF_GS_PLUNull() { return this.IsNull(this.tableT_GS_PLU.F_GS_PLUColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_PLU.DOWNLOADColumn); }
            public bool IsDOWNLOADEDNull() { return this.IsNull(this.tableT_GS_PLU.DOWNLOADEDColumn); }
            public bool IsEXTEND_PRICENull() { return this.IsNull(this.tableT_GS_PLU.EXTEND_PRICEColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_SCROLLMESSAGERow : global::System.Data.DataRow {

            private T_GS_SCROLLMESSAGEDataTable tableT_GS_SCROLLMESSAGE;

            internal T_GS_SCROLLMESSAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_SCROLLMESSAGE = ((T_GS_SCROLLMESSAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_SCROLLMESSAGE.NUMColumn])); }
                set { this[this.tableT_GS_SCROLLMESSAGE.NUMColumn] = value; }
            }

            public int F_SCROLLMESSAGE {
                get { return ((int)(this[this.tableT_GS_SCROLLMESSAGE.F_SCROLLMESSAGEColumn])); }
                set { this[this.tableT_GS_SCROLLMESSAGE.F_SCROLLMESSAGEColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_SCROLLMESSAGE.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_SCROLLMESSAGE.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_SCROLLMESSAGE.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_SCROLLMESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_SCROLLMESSAGE.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_SCROLLMESSAGE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_SCROLLMESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_SCROLLMESSAGE.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_SCROLLMESSAGE.NAMEColumn])); }
                set { this[this.tableT_GS_SCROLLMESSAGE.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_SCROLLMESSAGE.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_SCROLLMESSAGE.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_SHOPRow : global::System.Data.DataRow {

            private T_GS_SHOPDataTable tableT_GS_SHOP;

            internal T_GS_SHOPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_SHOP = ((T_GS_SHOPDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_SHOP.NUMColumn])); }
                set { this[this.tableT_GS_SHOP.NUMColumn] = value; }
            }

            public int F_SHOP {
                get { return ((int)(this[this.tableT_GS_SHOP.F_SHOPColumn])); }
                set { this[this.tableT_GS_SHOP.F_SHOPColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_SHOP.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_SHOP.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_SHOP.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_SHOP\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_SHOP.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_SHOP.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_SHOP\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_SHOP.DOWNLOADColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_SHOP.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_SHOP.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_TEXTRow : global::System.Data.DataRow {

            private T_GS_TEXTDataTable tableT_GS_TEXT;

            internal T_GS_TEXTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_TEXT = ((T_GS_TEXTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_TEXT.NUMColumn])); }
                set { this[this.tableT_GS_TEXT.NUMColumn] = value; }
            }

            public int F_TEXT {
                get { return ((int)(this[this.tableT_GS_TEXT.F_TEXTColumn])); }
                set { this[this.tableT_GS_TEXT.F_TEXTColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_TEXT.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_TEXT.F_GROUPSCALEColumn] = value; }
            }

            public string FONT {
                get {
                    try { return ((string)(this[this.tableT_GS_TEXT.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_GS_TEXT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_TEXT.FONTColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_TEXT.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_TEXT\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_TEXT.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_TEXT.NAMEColumn])); }
                set { this[this.tableT_GS_TEXT.NAMEColumn] = value; }
            }

            public bool IsFONTNull() { return this.IsNull(this.tableT_GS_TEXT.FONTColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_TEXT.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_TRAYRow : global::System.Data.DataRow {

            private T_GS_TRAYDataTable tableT_GS_TRAY;

            internal T_GS_TRAYRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_TRAY = ((T_GS_TRAYDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_TRAY.NUMColumn])); }
                set { this[this.tableT_GS_TRAY.NUMColumn] = value; }
            }

            public int F_TRAY {
                get { return ((int)(this[this.tableT_GS_TRAY.F_TRAYColumn])); }
                set { this[this.tableT_GS_TRAY.F_TRAYColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_TRAY.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_TRAY.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_TRAY.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_TRAY.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_TRAY.NAMEColumn])); }
                set { this[this.tableT_GS_TRAY.NAMEColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_TRAY.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_GS_VIDEORow : global::System.Data.DataRow {

            private T_GS_VIDEODataTable tableT_GS_VIDEO;

            internal T_GS_VIDEORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_GS_VIDEO = ((T_GS_VIDEODataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_GS_VIDEO.NUMColumn])); }
                set { this[this.tableT_GS_VIDEO.NUMColumn] = value; }
            }

            public int F_VIDEO {
                get { return ((int)(this[this.tableT_GS_VIDEO.F_VIDEOColumn])); }
                set { this[this.tableT_GS_VIDEO.F_VIDEOColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_GS_VIDEO.F_GROUPSCALEColumn])); }
                set { this[this.tableT_GS_VIDEO.F_GROUPSCALEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_GS_VIDEO.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_GS_VIDEO\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_VIDEO.DOWNLOADColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_GS_VIDEO.NAMEColumn])); }
                set { this[this.tableT_GS_VIDEO.NAMEColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_GS_VIDEO.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_GS_VIDEO\' is DBNull.", e); }
                }
                set { this[this.tableT_GS_VIDEO.PATHColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_GS_VIDEO.DOWNLOADColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableT_GS_VIDEO.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_HTMLRow : global::System.Data.DataRow {

            private T_HTMLDataTable tableT_HTML;

            internal T_HTMLRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_HTML = ((T_HTMLDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_HTML.NUMColumn])); }
                set { this[this.tableT_HTML.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_HTML.NAMEColumn])); }
                set { this[this.tableT_HTML.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_HTML.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_HTML\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML.DATAColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_HTML.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_HTML\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML.PATHColumn] = value; }
            }

            public bool IsDATANull() { return this.IsNull(this.tableT_HTML.DATAColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableT_HTML.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_HTML_ATTACHMENTRow : global::System.Data.DataRow {

            private T_HTML_ATTACHMENTDataTable tableT_HTML_ATTACHMENT;

            internal T_HTML_ATTACHMENTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_HTML_ATTACHMENT = ((T_HTML_ATTACHMENTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_HTML_ATTACHMENT.NUMColumn])); }
                set { this[this.tableT_HTML_ATTACHMENT.NUMColumn] = value; }
            }

            public int F_HTML {
                get { return ((int)(this[this.tableT_HTML_ATTACHMENT.F_HTMLColumn])); }
                set { this[this.tableT_HTML_ATTACHMENT.F_HTMLColumn] = value; }
            }

            public string FILENAME {
                get { return ((string)(this[this.tableT_HTML_ATTACHMENT.FILENAMEColumn])); }
                set { this[this.tableT_HTML_ATTACHMENT.FILENAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_HTML_ATTACHMENT.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_HTML_ATTACHMENT\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_ATTACHMENT.DATAColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_HTML_LISTRow : global::System.Data.DataRow {

            private T_HTML_LISTDataTable tableT_HTML_LIST;

            internal T_HTML_LISTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_HTML_LIST = ((T_HTML_LISTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_HTML_LIST.NUMColumn])); }
                set { this[this.tableT_HTML_LIST.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_HTML_LIST.F_GROUPSCALEColumn])); }
                set { this[this.tableT_HTML_LIST.F_GROUPSCALEColumn] = value; }
            }

            public int ISSCREENSAVER {
                get { return ((int)(this[this.tableT_HTML_LIST.ISSCREENSAVERColumn])); }
                set { this[this.tableT_HTML_LIST.ISSCREENSAVERColumn] = value; }
            }

            public int PERIOD1 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD1\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD1Column] = value; }
            }

            public int SCROLLPERIOD1 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD1\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD1Column] = value; }
            }

            public int DELTA1 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA1\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA1Column] = value; }
            }

            public string FILENAME1 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME1\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME1Column] = value; }
            }

            public int F_HTML1 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML1\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML1Column] = value; }
            }

            public int PERIOD2 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD2\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD2Column] = value; }
            }

            public int SCROLLPERIOD2 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD2\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD2Column] = value; }
            }

            public int DELTA2 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA2\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA2Column] = value; }
            }

            public string FILENAME2 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME2\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME2Column] = value; }
            }

            public int F_HTML2 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML2\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML2Column] = value; }
            }

            public int PERIOD3 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD3\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD3Column] = value; }
            }

            public int SCROLLPERIOD3 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD3\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD3Column] = value; }
            }

            public int DELTA3 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA3\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA3Column] = value; }
            }

            public string FILENAME3 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME3\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME3Column] = value; }
            }

            public int F_HTML3 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML3\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML3Column] = value; }
            }

            public int PERIOD4 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD4\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD4Column] = value; }
            }

            public int SCROLLPERIOD4 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD4\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD4Column] = value; }
            }

            public int DELTA4 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA4\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA4Column] = value; }
            }

            public string FILENAME4 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME4\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME4Column] = value; }
            }

            public int F_HTML4 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML4\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML4Column] = value; }
            }

            public int PERIOD5 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD5\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD5Column] = value; }
            }

            public int SCROLLPERIOD5 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD5\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD5Column] = value; }
            }

            public int DELTA5 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA5\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA5Column] = value; }
            }

            public string FILENAME5 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME5\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME5Column] = value; }
            }

            public int F_HTML5 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML5\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML5Column] = value; }
            }

            public int PERIOD6 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD6\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD6Column] = value; }
            }

            public int SCROLLPERIOD6 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD6\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD6Column] = value; }
            }

            public int DELTA6 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA6\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA6Column] = value; }
            }

            public string FILENAME6 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME6\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME6Column] = value; }
            }

            public int F_HTML6 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML6\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML6Column] = value; }
            }

            public int PERIOD7 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD7\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD7Column] = value; }
            }

            public int SCROLLPERIOD7 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD7\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD7Column] = value; }
            }

            public int DELTA7 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA7\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA7Column] = value; }
            }

            public string FILENAME7 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME7\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME7Column] = value; }
            }

            public int F_HTML7 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML7\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML7Column] = value; }
            }

            public int PERIOD8 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD8\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD8Column] = value; }
            }

            public int SCROLLPERIOD8 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD8\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD8Column] = value; }
            }

            public int DELTA8 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA8\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA8Column] = value; }
            }

            public string FILENAME8 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME8\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME8Column] = value; }
            }

            public int F_HTML8 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML8\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML8Column] = value; }
            }

            public int PERIOD9 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD9\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD9Column] = value; }
            }

            public int SCROLLPERIOD9 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD9\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD9Column] = value; }
            }

            public int DELTA9 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA9\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA9Column] = value; }
            }

            public string FILENAME9 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME9\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME9Column] = value; }
            }

            public int F_HTML9 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML9\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML9Column] = value; }
            }

            public int PERIOD10 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD10\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD10Column] = value; }
            }

            public int SCROLLPERIOD10 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD10\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD10Column] = value; }
            }

            public int DELTA10 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA10\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA10Column] = value; }
            }

            public string FILENAME10 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME10\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME10Column] = value; }
            }

            public int F_HTML10 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML10\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML10Column] = value; }
            }

            public int PERIOD11 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD11\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD11Column] = value; }
            }

            public int SCROLLPERIOD11 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD11\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD11Column] = value; }
            }

            public int DELTA11 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA11\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA11Column] = value; }
            }

            public string FILENAME11 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME11\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME11Column] = value; }
            }

            public int F_HTML11 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML11\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML11Column] = value; }
            }

            public int PERIOD12 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD12\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD12Column] = value; }
            }

            public int SCROLLPERIOD12 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD12\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD12Column] = value; }
            }

            public int DELTA12 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA12\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA12Column] = value; }
            }

            public string FILENAME12 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME12\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME12Column] = value; }
            }

            public int F_HTML12 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML12\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML12Column] = value; }
            }

            public int PERIOD13 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD13\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD13Column] = value; }
            }

            public int SCROLLPERIOD13 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD13\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD13Column] = value; }
            }

            public int DELTA13 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA13\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA13Column] = value; }
            }

            public string FILENAME13 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME13\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME13Column] = value; }
            }

            public int F_HTML13 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML13\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML13Column] = value; }
            }

            public int PERIOD14 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD14\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD14Column] = value; }
            }

            public int SCROLLPERIOD14 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD14\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD14Column] = value; }
            }

            public int DELTA14 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA14\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA14Column] = value; }
            }

            public string FILENAME14 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME14\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME14Column] = value; }
            }

            public int F_HTML14 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML14\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML14Column] = value; }
            }

            public int PERIOD15 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD15\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD15Column] = value; }
            }

            public int SCROLLPERIOD15 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD15\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD15Column] = value; }
            }

            public int DELTA15 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA15\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA15Column] = value; }
            }

            public string FILENAME15 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME15\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME15Column] = value; }
            }

            public int F_HTML15 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML15\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML15Column] = value; }
            }

            public int PERIOD16 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD16\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD16Column] = value; }
            }

            public int SCROLLPERIOD16 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD16\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD16Column] = value; }
            }

            public int DELTA16 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA16\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA16Column] = value; }
            }

            public string FILENAME16 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME16\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME16Column] = value; }
            }

            public int F_HTML16 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML16\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML16Column] = value; }
            }

            public int PERIOD17 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD17\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD17Column] = value; }
            }

            public int SCROLLPERIOD17 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD17\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD17Column] = value; }
            }

            public int DELTA17 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA17\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA17Column] = value; }
            }

            public string FILENAME17 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME17\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME17Column] = value; }
            }

            public int F_HTML17 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML17\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML17Column] = value; }
            }

            public int PERIOD18 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD18\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD18Column] = value; }
            }

            public int SCROLLPERIOD18 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD18\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD18Column] = value; }
            }

            public int DELTA18 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA18\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA18Column] = value; }
            }

            public string FILENAME18 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME18\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME18Column] = value; }
            }

            public int F_HTML18 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML18\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML18Column] = value; }
            }

            public int PERIOD19 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD19\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD19Column] = value; }
            }

            public int SCROLLPERIOD19 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD19\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD19Column] = value; }
            }

            public int DELTA19 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA19\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA19Column] = value; }
            }

            public string FILENAME19 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME19\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME19Column] = value; }
            }

            public int F_HTML19 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML19\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML19Column] = value; }
            }

            public int PERIOD20 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.PERIOD20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PERIOD20\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.PERIOD20Column] = value; }
            }

            public int SCROLLPERIOD20 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.SCROLLPERIOD20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCROLLPERIOD20\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.SCROLLPERIOD20Column] = value; }
            }

            public int DELTA20 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DELTA20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DELTA20\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DELTA20Column] = value; }
            }

            public string FILENAME20 {
                get {
                    try { return ((string)(this[this.tableT_HTML_LIST.FILENAME20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME20\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.FILENAME20Column] = value; }
            }

            public int F_HTML20 {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.F_HTML20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML20\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.F_HTML20Column] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_HTML_LIST.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_HTML_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_HTML_LIST.DOWNLOADColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_HTML_LIST.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_IMAGERow : global::System.Data.DataRow {

            private T_IMAGEDataTable tableT_IMAGE;

            internal T_IMAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_IMAGE = ((T_IMAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_IMAGE.NUMColumn])); }
                set { this[this.tableT_IMAGE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_IMAGE.NAMEColumn])); }
                set { this[this.tableT_IMAGE.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_IMAGE.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_IMAGE.DATAColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_IMAGE.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_IMAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_IMAGE.PATHColumn] = value; }
            }

            public bool IsDATANull() { return this.IsNull(this.tableT_IMAGE.DATAColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableT_IMAGE.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_IMPORTSTATRow : global::System.Data.DataRow {

            private T_IMPORTSTATDataTable tableT_IMPORTSTAT;

            internal T_IMPORTSTATRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_IMPORTSTAT = ((T_IMPORTSTATDataTable)(this.Table));
            }

            public global::System.DateTime DATETIME {
                get { return ((global::System.DateTime)(this[this.tableT_IMPORTSTAT.DATETIMEColumn])); }
                set { this[this.tableT_IMPORTSTAT.DATETIMEColumn] = value; }
            }

            public int ALLPLU {
                get { return ((int)(this[this.tableT_IMPORTSTAT.ALLPLUColumn])); }
                set { this[this.tableT_IMPORTSTAT.ALLPLUColumn] = value; }
            }

            public int IMPORTEDPLU {
                get { return ((int)(this[this.tableT_IMPORTSTAT.IMPORTEDPLUColumn])); }
                set { this[this.tableT_IMPORTSTAT.IMPORTEDPLUColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_IMPORT_CODERow : global::System.Data.DataRow {

            private T_IMPORT_CODEDataTable tableT_IMPORT_CODE;

            internal T_IMPORT_CODERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_IMPORT_CODE = ((T_IMPORT_CODEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_IMPORT_CODE.NUMColumn])); }
                set { this[this.tableT_IMPORT_CODE.NUMColumn] = value; }
            }

            public string IMPORT_CODE {
                get {
                    try { return ((string)(this[this.tableT_IMPORT_CODE.IMPORT_CODEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'IMPORT_CODE\' in table \'T_IMPORT_CODE\' is DBNull.", e); }
                }
                set { this[this.tableT_IMPORT_CODE.IMPORT_CODEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_INGREDIENTRow : global::System.Data.DataRow {

            private T_INGREDIENTDataTable tableT_INGREDIENT;

            internal T_INGREDIENTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_INGREDIENT = ((T_INGREDIENTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_INGREDIENT.NUMColumn])); }
                set { this[this.tableT_INGREDIENT.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_INGREDIENT.NAMEColumn])); }
                set { this[this.tableT_INGREDIENT.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_INGREDIENT.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_INGREDIENT\' is DBNull.", e); }
                }
                set { this[this.tableT_INGREDIENT.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_INGREDIENT.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_KEYRow : global::System.Data.DataRow {

            private T_KEYDataTable tableT_KEY;

            internal T_KEYRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_KEY = ((T_KEYDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_KEY.NUMColumn])); }
                set { this[this.tableT_KEY.NUMColumn] = value; }
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_KEY.F_SCALEColumn])); }
                set { this[this.tableT_KEY.F_SCALEColumn] = value; }
            }

            public int F_CLERK {
                get {
                    try { return ((int)(this[this.tableT_KEY.F_CLERKColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_CLERK\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.F_CLERKColumn] = value; }
            }

            public int F_GROUP {
                get {
                    try { return ((int)(this[this.tableT_KEY.F_GROUPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GROUP\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.F_GROUPColumn] = value; }
            }

            public int F_DEPART {
                get {
                    try { return ((int)(this[this.tableT_KEY.F_DEPARTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_DEPART\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.F_DEPARTColumn] = value; }
            }

            public int F_GS_PLU {
                get {
                    try { return ((int)(this[this.tableT_KEY.F_GS_PLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GS_PLU\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.F_GS_PLUColumn] = value; }
            }

            public int FUNCT {
                get {
                    try { return ((int)(this[this.tableT_KEY.FUNCTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FUNCT\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.FUNCTColumn] = value; }
            }

            public int GROUPKEY {
                get {
                    try { return ((int)(this[this.tableT_KEY.GROUPKEYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'GROUPKEY\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.GROUPKEYColumn] = value; }
            }

            public int FONT {
                get {
                    try { return ((int)(this[this.tableT_KEY.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.FONTColumn] = value; }
            }

            public string NAME {
                get {
                    try { return ((string)(this[this.tableT_KEY.NAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.NAMEColumn] = value; }
            }

            public int F_IMAGE {
                get {
                    try { return ((int)(this[this.tableT_KEY.F_IMAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_IMAGE\' in table \'T_KEY\' is DBNull.", e); }
                }
                set { this[this.tableT_KEY.F_IMAGEColumn] = value; }
            }

            public bool IsF_CLERKNull() { return this.IsNull(this.tableT_KEY.F_CLERKColumn); }
            public void SetF_CLERKNull() { this[this.tableT_KEY.F_CLERKColumn] = global::System.Convert.DBNull; }
            public bool IsF_GROUPNull() { return this.IsNull(this.tableT_KEY.F_GROUPColumn); }
            public void SetF_GROUPNull() { this[this.tableT_KEY.F_GROUPColumn] = global::System.Convert.DBNull; }
            public bool IsF_DEPARTNull() { return this.IsNull(this.tableT_KEY.F_DEPARTColumn); }
            public void SetF_DEPARTNull() { this[this.tableT_KEY.F_DEPARTColumn] = global::System.Convert.DBNull; }
            public bool IsF_GS_PLUNull() { return this.IsNull(this.tableT_KEY.F_GS_PLUColumn); }
            public void SetF_GS_PLUNull() { this[this.tableT_KEY.F_GS_PLUColumn] = global::System.Convert.DBNull; }
            public bool IsFUNCTNull() { return this.IsNull(this.tableT_KEY.FUNCTColumn); }
            public void SetFUNCTNull() { this[this.tableT_KEY.FUNCTColumn] = global::System.Convert.DBNull; }
            public bool IsGROUPKEYNull() { return this.IsNull(this.tableT_KEY.GROUPKEYColumn); }
            public void SetGROUPKEYNull() { this[this.tableT_KEY.GROUPKEYColumn] = global::System.Convert.DBNull; }
            public bool IsFONTNull() { return this.IsNull(this.tableT_KEY.FONTColumn); }
            public void SetFONTNull() { this[this.tableT_KEY.FONTColumn] = global::System.Convert.DBNull; }
            public bool IsNAMENull() { return this.IsNull(this.tableT_KEY.NAMEColumn); }
            public void SetNAMENull() { this[this.tableT_KEY.NAMEColumn] = global::System.Convert.DBNull; }
            public bool IsF_IMAGENull() { return this.IsNull(this.tableT_KEY.F_IMAGEColumn); }
            public void SetF_IMAGENull() { this[this.tableT_KEY.F_IMAGEColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_LABELRow : global::System.Data.DataRow {

            private T_LABELDataTable tableT_LABEL;

            internal T_LABELRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_LABEL = ((T_LABELDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_LABEL.NUMColumn])); }
                set { this[this.tableT_LABEL.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_LABEL.F_GROUPSCALEColumn])); }
                set { this[this.tableT_LABEL.F_GROUPSCALEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_LABEL.NAMEColumn])); }
                set { this[this.tableT_LABEL.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get { return ((byte[])(this[this.tableT_LABEL.DATAColumn])); }
                set { this[this.tableT_LABEL.DATAColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_LABEL.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_LABEL\' is DBNull.", e); }
                }
                set { this[this.tableT_LABEL.PATHColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_LABEL.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_LABEL\' is DBNull.", e); }
                }
                set { this[this.tableT_LABEL.DOWNLOADColumn] = value; }
            }

            public bool IsPATHNull() { return this.IsNull(this.tableT_LABEL.PATHColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_LABEL.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_LOGORow : global::System.Data.DataRow {

            private T_LOGODataTable tableT_LOGO;

            internal T_LOGORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_LOGO = ((T_LOGODataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_LOGO.NUMColumn])); }
                set { this[this.tableT_LOGO.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_LOGO.NAMEColumn])); }
                set { this[this.tableT_LOGO.NAMEColumn] = value; }
            }

            public byte[] DATA {
                get {
                    try { return ((byte[])(this[this.tableT_LOGO.DATAColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DATA\' in table \'T_LOGO\' is DBNull.", e); }
                }
                set { this[this.tableT_LOGO.DATAColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_LOGO.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_LOGO\' is DBNull.", e); }
                }
                set { this[this.tableT_LOGO.PATHColumn] = value; }
            }

            public bool IsDATANull() { return this.IsNull(this.tableT_LOGO.DATAColumn); }
            public bool IsPATHNull() { return this.IsNull(this.tableT_LOGO.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_MESSAGERow : global::System.Data.DataRow {

            private T_MESSAGEDataTable tableT_MESSAGE;

            internal T_MESSAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_MESSAGE = ((T_MESSAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_MESSAGE.NUMColumn])); }
                set { this[this.tableT_MESSAGE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_MESSAGE.NAMEColumn])); }
                set { this[this.tableT_MESSAGE.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_MESSAGE.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_MESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_MESSAGE.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_MESSAGE.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_MULTIMEDIARow : global::System.Data.DataRow {

            private T_MULTIMEDIADataTable tableT_MULTIMEDIA;

            internal T_MULTIMEDIARow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_MULTIMEDIA = ((T_MULTIMEDIADataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_MULTIMEDIA.NUMColumn])); }
                set { this[this.tableT_MULTIMEDIA.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_MULTIMEDIA.F_GROUPSCALEColumn])); }
                set { this[this.tableT_MULTIMEDIA.F_GROUPSCALEColumn] = value; }
            }

            public int F_MPEG {
                get {
                    try { return ((int)(this[this.tableT_MULTIMEDIA.F_MPEGColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_MPEG\' in table \'T_MULTIMEDIA\' is DBNull.", e); }
                }
                set { this[this.tableT_MULTIMEDIA.F_MPEGColumn] = value; }
            }

            public int F_HTML {
                get {
                    try { return ((int)(this[this.tableT_MULTIMEDIA.F_HTMLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_HTML\' in table \'T_MULTIMEDIA\' is DBNull.", e); }
                }
                set { this[this.tableT_MULTIMEDIA.F_HTMLColumn] = value; }
            }

            public int F_SCREENSAVER {
                get {
                    try { return ((int)(this[this.tableT_MULTIMEDIA.F_SCREENSAVERColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_SCREENSAVER\' in table \'T_MULTIMEDIA\' is DBNull.", e); }
                }
                set { this[this.tableT_MULTIMEDIA.F_SCREENSAVERColumn] = value; }
            }

            public string EMAIL {
                get {
                    try { return ((string)(this[this.tableT_MULTIMEDIA.EMAILColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EMAIL\' in table \'T_MULTIMEDIA\' is DBNull.", e); }
                }
                set { this[this.tableT_MULTIMEDIA.EMAILColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_MULTIMEDIA.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_MULTIMEDIA\' is DBNull.", e); }
                }
                set { this[this.tableT_MULTIMEDIA.DOWNLOADColumn] = value; }
            }

            public bool IsF_MPEGNull() { return this.IsNull(this.tableT_MULTIMEDIA.F_MPEGColumn); }
            public bool IsF_HTMLNull() { return this.IsNull(this.tableT_MULTIMEDIA.F_HTMLColumn); }
            public bool IsF_SCREENSAVERNull() { return this.IsNull(this.tableT_MULTIMEDIA.F_SCREENSAVERColumn); }
            public bool IsEMAILNull() { return this.IsNull(this.tableT_MULTIMEDIA.EMAILColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_MULTIMEDIA.DOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PLACERow : global::System.Data.DataRow {

            private T_PLACEDataTable tableT_PLACE;

            internal T_PLACERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_PLACE = ((T_PLACEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_PLACE.NUMColumn])); }
                set { this[this.tableT_PLACE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_PLACE.NAMEColumn])); }
                set { this[this.tableT_PLACE.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_PLACE.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_PLACE\' is DBNull.", e); }
                }
                set { this[this.tableT_PLACE.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_PLACE.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PLURow : global::System.Data.DataRow {

            private T_PLUDataTable tableT_PLU;

            internal T_PLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_PLU = ((T_PLUDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_PLU.NUMColumn])); }
                set { this[this.tableT_PLU.NUMColumn] = value; }
            }

            public int F_GROUPPLU {
                get {
                    try { return ((int)(this[this.tableT_PLU.F_GROUPPLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_GROUPPLU\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.F_GROUPPLUColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_PLU.NAMEColumn])); }
                set { this[this.tableT_PLU.NAMEColumn] = value; }
            }

            public string SEARCHNAME {
                get {
                    try { return ((string)(this[this.tableT_PLU.SEARCHNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SEARCHNAME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.SEARCHNAMEColumn] = value; }
            }

            public string NAME1 {
                get {
                    try { return ((string)(this[this.tableT_PLU.NAME1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME1\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.NAME1Column] = value; }
            }

            public string NAME2 {
                get {
                    try { return ((string)(this[this.tableT_PLU.NAME2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME2\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.NAME2Column] = value; }
            }

            public string NAME3 {
                get {
                    try { return ((string)(this[this.tableT_PLU.NAME3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME3\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.NAME3Column] = value; }
            }

            public string NAME4 {
                get {
                    try { return ((string)(this[this.tableT_PLU.NAME4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME4\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.NAME4Column] = value; }
            }

            public int NAMESTATUS {
                get {
                    try { return ((int)(this[this.tableT_PLU.NAMESTATUSColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAMESTATUS\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.NAMESTATUSColumn] = value; }
            }

            public decimal PRICE {
                get { return ((decimal)(this[this.tableT_PLU.PRICEColumn])); }
                set { this[this.tableT_PLU.PRICEColumn] = value; }
            }

            public int INPUTPRICE {
                get {
                    try { return ((int)(this[this.tableT_PLU.INPUTPRICEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTPRICE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.INPUTPRICEColumn] = value; }
            }

            public string EAN {
                get {
                    try { return ((string)(this[this.tableT_PLU.EANColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EAN\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.EANColumn] = value; }
            }

            public int WEIGHED {
                get {
                    try { return ((int)(this[this.tableT_PLU.WEIGHEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WEIGHED\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.WEIGHEDColumn] = value; }
            }

            public int SALEBYDATE {
                get {
                    try { return ((int)(this[this.tableT_PLU.SALEBYDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SALEBYDATE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.SALEBYDATEColumn] = value; }
            }

            public global::System.TimeSpan SALEBYTIME {
                get {
                    try { return ((global::System.TimeSpan)(this[this.tableT_PLU.SALEBYTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SALEBYTIME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.SALEBYTIMEColumn] = value; }
            }

            public int INPUTSALEBYTIME {
                get {
                    try { return ((int)(this[this.tableT_PLU.INPUTSALEBYTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTSALEBYTIME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.INPUTSALEBYTIMEColumn] = value; }
            }

            public int PACKEDDATE {
                get {
                    try { return ((int)(this[this.tableT_PLU.PACKEDDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PACKEDDATE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.PACKEDDATEColumn] = value; }
            }

            public global::System.TimeSpan PACKEDTIME {
                get {
                    try { return ((global::System.TimeSpan)(this[this.tableT_PLU.PACKEDTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PACKEDTIME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.PACKEDTIMEColumn] = value; }
            }

            public int INPUTPACKEDTIME {
                get {
                    try { return ((int)(this[this.tableT_PLU.INPUTPACKEDTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INPUTPACKEDTIME\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.INPUTPACKEDTIMEColumn] = value; }
            }

            public int USEPDATEFORSDATE {
                get {
                    try { return ((int)(this[this.tableT_PLU.USEPDATEFORSDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'USEPDATEFORSDATE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.USEPDATEFORSDATEColumn] = value; }
            }

            public int USEDBYDATE {
                get {
                    try { return ((int)(this[this.tableT_PLU.USEDBYDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'USEDBYDATE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.USEDBYDATEColumn] = value; }
            }

            public decimal COST {
                get {
                    try { return ((decimal)(this[this.tableT_PLU.COSTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'COST\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.COSTColumn] = value; }
            }

            public decimal TARE {
                get {
                    try { return ((decimal)(this[this.tableT_PLU.TAREColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.TAREColumn] = value; }
            }

            public decimal QUANTITY {
                get {
                    try { return ((decimal)(this[this.tableT_PLU.QUANTITYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'QUANTITY\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.QUANTITYColumn] = value; }
            }

            public string INGREDIENT {
                get {
                    try { return ((string)(this[this.tableT_PLU.INGREDIENTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INGREDIENT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.INGREDIENTColumn] = value; }
            }

            public string SPECMESSAGE {
                get {
                    try { return ((string)(this[this.tableT_PLU.SPECMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SPECMESSAGE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.SPECMESSAGEColumn] = value; }
            }

            public int DEF_GROUP {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_GROUPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_GROUP\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_GROUPColumn] = value; }
            }

            public int DEF_INGREDIENT {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_INGREDIENTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_INGREDIENT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_INGREDIENTColumn] = value; }
            }

            public int DEF_SPECMESSAGE {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_SPECMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_SPECMESSAGE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_SPECMESSAGEColumn] = value; }
            }

            public int DEF_PLACE {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_PLACEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_PLACE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_PLACEColumn] = value; }
            }

            public int DEF_LABEL1 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_LABEL1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_LABEL1\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_LABEL1Column] = value; }
            }

            public int DEF_LABEL2 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_LABEL2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_LABEL2\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_LABEL2Column] = value; }
            }

            public int DEF_PLU {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_PLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_PLU\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_PLUColumn] = value; }
            }

            public int DEF_IMAGE1 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE1\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE1Column] = value; }
            }

            public int DEF_IMAGE2 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE2\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE2Column] = value; }
            }

            public int DEF_IMAGE3 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE3\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE3Column] = value; }
            }

            public int DEF_IMAGE4 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE4\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE4Column] = value; }
            }

            public int DEF_IMAGE5 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE5\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE5Column] = value; }
            }

            public int DEF_IMAGE6 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE6\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE6Column] = value; }
            }

            public int DEF_IMAGE7 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE7\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE7Column] = value; }
            }

            public int DEF_IMAGE8 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE8\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE8Column] = value; }
            }

            public int DEF_IMAGE9 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE9\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE9Column] = value; }
            }

            public int DEF_IMAGE10 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGE10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGE10\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGE10Column] = value; }
            }

            public int DEF_IMAGEKEY {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_IMAGEKEYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_IMAGEKEY\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_IMAGEKEYColumn] = value; }
            }

            public int DEF_VIDEO {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_VIDEOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_VIDEO\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_VIDEOColumn] = value; }
            }

            public int DEF_HTML {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_HTMLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_HTML\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_HTMLColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_PLU.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_FONTColumn] = value; }
            }

            public string DEF_INGREDIENTFONT {
                get {
                    try { return ((string)(this[this.tableT_PLU.DEF_INGREDIENTFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_INGREDIENTFONT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_INGREDIENTFONTColumn] = value; }
            }

            public string DEF_SPECMESSAGEFONT {
                get {
                    try { return ((string)(this[this.tableT_PLU.DEF_SPECMESSAGEFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_SPECMESSAGEFONT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_SPECMESSAGEFONTColumn] = value; }
            }

            public int DEF_BARCODEFORMAT {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_BARCODEFORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_BARCODEFORMAT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_BARCODEFORMATColumn] = value; }
            }

            public int DEF_QUANSYMBOL {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_QUANSYMBOLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_QUANSYMBOL\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_QUANSYMBOLColumn] = value; }
            }

            public int DEF_ELABEL_UPDATE {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_UPDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_UPDATE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_UPDATEColumn] = value; }
            }

            public int DEF_ELABEL_SPBASE {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_SPBASEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_SPBASE\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_SPBASEColumn] = value; }
            }

            public int DEF_ELABEL_TEMPMON {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_TEMPMONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_TEMPMON\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_TEMPMONColumn] = value; }
            }

            public int DEF_ELABEL_FORMAT {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_FORMATColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_FORMAT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_FORMATColumn] = value; }
            }

            public int DEF_ELABEL_IMAGE1 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_IMAGE1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_IMAGE1\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_IMAGE1Column] = value; }
            }

            public int DEF_ELABEL_IMAGE2 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_IMAGE2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_IMAGE2\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_IMAGE2Column] = value; }
            }

            public int DEF_ELABEL_IMAGE3 {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_IMAGE3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_IMAGE3\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_IMAGE3Column] = value; }
            }

            public int DEF_ELABEL_MINTEMP {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_MINTEMPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_MINTEMP\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_MINTEMPColumn] = value; }
            }

            public int DEF_ELABEL_MAXTEMP {
                get {
                    try { return ((int)(this[this.tableT_PLU.DEF_ELABEL_MAXTEMPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_MAXTEMP\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_MAXTEMPColumn] = value; }
            }

            public string DEF_ELABEL_COMMODITY {
                get {
                    try { return ((string)(this[this.tableT_PLU.DEF_ELABEL_COMMODITYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_COMMODITY\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_COMMODITYColumn] = value; }
            }

            public string DEF_ELABEL_COMMODITYFONT {
                get {
                    try { return ((string)(this[this.tableT_PLU.DEF_ELABEL_COMMODITYFONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_ELABEL_COMMODITYFONT\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.DEF_ELABEL_COMMODITYFONTColumn] = value; }
            }

            public string INFO {
                get {
                    try { return ((string)(this[this.tableT_PLU.INFOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INFO\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.INFOColumn] = value; }
            }

            public int UPDATED {
                get {
                    try { return ((int)(this[this.tableT_PLU.UPDATEDColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'UPDATED\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.UPDATEDColumn] = value; }
            }

            public string BARCODE_FLAG {
                get {
                    try { return ((string)(this[this.tableT_PLU.BARCODE_FLAGColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'BARCODE_FLAG\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.BARCODE_FLAGColumn] = value; }
            }

            public int CONTAINER_NO {
                get {
                    try { return ((int)(this[this.tableT_PLU.CONTAINER_NOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CONTAINER_NO\' in table \'T_PLU\' is DBNull.", e); }
                }
                set { this[this.tableT_PLU.CONTAINER_NOColumn] = value; }
            }

            public bool IsF_GROUPPLUNull() { return this.IsNull(this.tableT_PLU.F_GROUPPLUColumn); }
            public void SetF_GROUPPLUNull() { this[this.tableT_PLU.F_GROUPPLUColumn] = global::System.Convert.DBNull; }
            public bool IsSEARCHNAMENull() { return this.IsNull(this.tableT_PLU.SEARCHNAMEColumn); }
            public bool IsNAME1Null() { return this.IsNull(this.tableT_PLU.NAME1Column); }
            public bool IsNAME2Null() { return this.IsNull(this.tableT_PLU.NAME2Column); }
            public bool IsNAME3Null() { return this.IsNull(this.tableT_PLU.NAME3Column); }
            public bool IsNAME4Null() { return this.IsNull(this.tableT_PLU.NAME4Column); }
            public bool IsNAMESTATUSNull() { return this.IsNull(this.tableT_PLU.NAMESTATUSColumn); }
            public void SetNAMESTATUSNull() { this[this.tableT_PLU.NAMESTATUSColumn] = global::System.Convert.DBNull; }
            public bool IsINPUTPRICENull() { return this.IsNull(this.tableT_PLU.INPUTPRICEColumn); }
            public void SetINPUTPRICENull() { this[this.tableT_PLU.INPUTPRICEColumn] = global::System.Convert.DBNull; }
            public bool IsEANNull() { return this.IsNull(this.tableT_PLU.EANColumn); }
            public bool IsWEIGHEDNull() { return this.IsNull(this.tableT_PLU.WEIGHEDColumn); }
            public void SetWEIGHEDNull() { this[this.tableT_PLU.WEIGHEDColumn] = global::System.Convert.DBNull; }
            public bool IsSALEBYDATENull() { return this.IsNull(this.tableT_PLU.SALEBYDATEColumn); }
            public void SetSALEBYDATENull() { this[this.tableT_PLU.SALEBYDATEColumn] = global::System.Convert.DBNull; }
            public bool IsSALEBYTIMENull() { return this.IsNull(this.tableT_PLU.SALEBYTIMEColumn); }
            public void SetSALEBYTIMENull() { this[this.tableT_PLU.SALEBYTIMEColumn] = global::System.Convert.DBNull; }
            public bool IsINPUTSALEBYTIMENull() { return this.IsNull(this.tableT_PLU.INPUTSALEBYTIMEColumn); }
            public void SetINPUTSALEBYTIMENull() { this[this.tableT_PLU.INPUTSALEBYTIMEColumn] = global::System.Convert.DBNull; }
            public bool IsPACKEDDATENull() { return this.IsNull(this.tableT_PLU.PACKEDDATEColumn); }
            public void SetPACKEDDATENull() { this[this.tableT_PLU.PACKEDDATEColumn] = global::System.Convert.DBNull; }
            public bool IsPACKEDTIMENull() { return this.IsNull(this.tableT_PLU.PACKEDTIMEColumn); }
            public void SetPACKEDTIMENull() { this[this.tableT_PLU.PACKEDTIMEColumn] = global::System.Convert.DBNull; }
            public bool IsINPUTPACKEDTIMENull() { return this.IsNull(this.tableT_PLU.INPUTPACKEDTIMEColumn); }
            public void SetINPUTPACKEDTIMENull() { this[this.tableT_PLU.INPUTPACKEDTIMEColumn] = global::System.Convert.DBNull; }
            public bool IsUSEPDATEFORSDATENull() { return this.IsNull(this.tableT_PLU.USEPDATEFORSDATEColumn); }
            public void SetUSEPDATEFORSDATENull() { this[this.tableT_PLU.USEPDATEFORSDATEColumn] = global::System.Convert.DBNull; }
            public bool IsUSEDBYDATENull() { return this.IsNull(this.tableT_PLU.USEDBYDATEColumn); }
            public void SetUSEDBYDATENull() { this[this.tableT_PLU.USEDBYDATEColumn] = global::System.Convert.DBNull; }
            public bool IsCOSTNull() { return this.IsNull(this.tableT_PLU.COSTColumn); }
            public void SetCOSTNull() { this[this.tableT_PLU.COSTColumn] = global::System.Convert.DBNull; }
            public bool IsTARENull() { return this.IsNull(this.tableT_PLU.TAREColumn); }
            public void SetTARENull() { this[this.tableT_PLU.TAREColumn] = global::System.Convert.DBNull; }
            public bool IsQUANTITYNull() { return this.IsNull(this.tableT_PLU.QUANTITYColumn); }
            public void SetQUANTITYNull() { this[this.tableT_PLU.QUANTITYColumn] = global::System.Convert.DBNull; }
            public bool IsINGREDIENTNull() { return this.IsNull(this.tableT_PLU.INGREDIENTColumn); }
            public bool IsSPECMESSAGENull() { return this.IsNull(this.tableT_PLU.SPECMESSAGEColumn); }
            public bool IsDEF_GROUPNull() { return this.IsNull(this.tableT_PLU.DEF_GROUPColumn); }
            public void SetDEF_GROUPNull() { this[this.tableT_PLU.DEF_GROUPColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_INGREDIENTNull() { return this.IsNull(this.tableT_PLU.DEF_INGREDIENTColumn); }
            public void SetDEF_INGREDIENTNull() { this[this.tableT_PLU.DEF_INGREDIENTColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_SPECMESSAGENull() { return this.IsNull(this.tableT_PLU.DEF_SPECMESSAGEColumn); }
            public void SetDEF_SPECMESSAGENull() { this[this.tableT_PLU.DEF_SPECMESSAGEColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_PLACENull() { return this.IsNull(this.tableT_PLU.DEF_PLACEColumn); }
            public void SetDEF_PLACENull() { this[this.tableT_PLU.DEF_PLACEColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_LABEL1Null() { return this.IsNull(this.tableT_PLU.DEF_LABEL1Column); }
            public void SetDEF_LABEL1Null() { this[this.tableT_PLU.DEF_LABEL1Column] = global::System.Convert.DBNull; }
            public bool IsDEF_LABEL2Null() { return this.IsNull(this.tableT_PLU.DEF_LABEL2Column); }
            public void SetDEF_LABEL2Null() { this[this.tableT_PLU.DEF_LABEL2Column] = global::System.Convert.DBNull; }
            public bool IsDEF_PLUNull() { return this.IsNull(this.tableT_PLU.DEF_PLUColumn); }
            public void SetDEF_PLUNull() { this[this.tableT_PLU.DEF_PLUColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE1Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE1Column); }
            public void SetDEF_IMAGE1Null() { this[this.tableT_PLU.DEF_IMAGE1Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE2Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE2Column); }
            public void SetDEF_IMAGE2Null() { this[this.tableT_PLU.DEF_IMAGE2Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE3Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE3Column); }
            public void SetDEF_IMAGE3Null() { this[this.tableT_PLU.DEF_IMAGE3Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE4Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE4Column); }
            public void SetDEF_IMAGE4Null() { this[this.tableT_PLU.DEF_IMAGE4Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE5Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE5Column); }
            public void SetDEF_IMAGE5Null() { this[this.tableT_PLU.DEF_IMAGE5Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE6Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE6Column); }
            public void SetDEF_IMAGE6Null() { this[this.tableT_PLU.DEF_IMAGE6Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE7Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE7Column); }
            public void SetDEF_IMAGE7Null() { this[this.tableT_PLU.DEF_IMAGE7Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE8Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE8Column); }
            public void SetDEF_IMAGE8Null() { this[this.tableT_PLU.DEF_IMAGE8Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE9Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE9Column); }
            public void SetDEF_IMAGE9Null() { this[this.tableT_PLU.DEF_IMAGE9Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGE10Null() { return this.IsNull(this.tableT_PLU.DEF_IMAGE10Column); }
            public void SetDEF_IMAGE10Null() { this[this.tableT_PLU.DEF_IMAGE10Column] = global::System.Convert.DBNull; }
            public bool IsDEF_IMAGEKEYNull() { return this.IsNull(this.tableT_PLU.DEF_IMAGEKEYColumn); }
            public void SetDEF_IMAGEKEYNull() { this[this.tableT_PLU.DEF_IMAGEKEYColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_VIDEONull() { return this.IsNull(this.tableT_PLU.DEF_VIDEOColumn); }
            public void SetDEF_VIDEONull() { this[this.tableT_PLU.DEF_VIDEOColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_HTMLNull() { return this.IsNull(this.tableT_PLU.DEF_HTMLColumn); }
            public void SetDEF_HTMLNull() { this[this.tableT_PLU.DEF_HTMLColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_PLU.DEF_FONTColumn); }
            public bool IsDEF_INGREDIENTFONTNull() { return this.IsNull(this.tableT_PLU.DEF_INGREDIENTFONTColumn); }
            public bool IsDEF_SPECMESSAGEFONTNull() { return this.IsNull(this.tableT_PLU.DEF_SPECMESSAGEFONTColumn); }
            public bool IsDEF_BARCODEFORMATNull() { return this.IsNull(this.tableT_PLU.DEF_BARCODEFORMATColumn); }
            public void SetDEF_BARCODEFORMATNull() { this[this.tableT_PLU.DEF_BARCODEFORMATColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_QUANSYMBOLNull() { return this.IsNull(this.tableT_PLU.DEF_QUANSYMBOLColumn); }
            public void SetDEF_QUANSYMBOLNull() { this[this.tableT_PLU.DEF_QUANSYMBOLColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_UPDATENull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_UPDATEColumn); }
            public void SetDEF_ELABEL_UPDATENull() { this[this.tableT_PLU.DEF_ELABEL_UPDATEColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_SPBASENull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_SPBASEColumn); }
            public void SetDEF_ELABEL_SPBASENull() { this[this.tableT_PLU.DEF_ELABEL_SPBASEColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_TEMPMONNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_TEMPMONColumn); }
            public void SetDEF_ELABEL_TEMPMONNull() { this[this.tableT_PLU.DEF_ELABEL_TEMPMONColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_FORMATNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_FORMATColumn); }
            public void SetDEF_ELABEL_FORMATNull() { this[this.tableT_PLU.DEF_ELABEL_FORMATColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_IMAGE1Null() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_IMAGE1Column); }
            public void SetDEF_ELABEL_IMAGE1Null() { this[this.tableT_PLU.DEF_ELABEL_IMAGE1Column] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_IMAGE2Null() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_IMAGE2Column); }
            public void SetDEF_ELABEL_IMAGE2Null() { this[this.tableT_PLU.DEF_ELABEL_IMAGE2Column] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_IMAGE3Null() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_IMAGE3Column); }
            public void SetDEF_ELABEL_IMAGE3Null() { this[this.tableT_PLU.DEF_ELABEL_IMAGE3Column] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_MINTEMPNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_MINTEMPColumn); }
            public void SetDEF_ELABEL_MINTEMPNull() { this[this.tableT_PLU.DEF_ELABEL_MINTEMPColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_MAXTEMPNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_MAXTEMPColumn); }
            public void SetDEF_ELABEL_MAXTEMPNull() { this[this.tableT_PLU.DEF_ELABEL_MAXTEMPColumn] = global::System.Convert.DBNull; }
            public bool IsDEF_ELABEL_COMMODITYNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_COMMODITYColumn); }
            public bool IsDEF_ELABEL_COMMODITYFONTNull() { return this.IsNull(this.tableT_PLU.DEF_ELABEL_COMMODITYFONTColumn); }
            public bool IsINFONull() { return this.IsNull(this.tableT_PLU.INFOColumn); }
            public bool IsUPDATEDNull() { return this.IsNull(this.tableT_PLU.UPDATEDColumn); }
            public void SetUPDATEDNull() { this[this.tableT_PLU.UPDATEDColumn] = global::System.Convert.DBNull; }
            public bool IsBARCODE_FLAGNull() { return this.IsNull(this.tableT_PLU.BARCODE_FLAGColumn); }
            public void SetBARCODE_FLAGNull() { this[this.tableT_PLU.BARCODE_FLAGColumn] = global::System.Convert.DBNull; }
            public bool IsCONTAINER_NONull() { return this.IsNull(this.tableT_PLU.CONTAINER_NOColumn); }
            public void SetCONTAINER_NONull() { this[this.tableT_PLU.CONTAINER_NOColumn] = global::System.Convert.DBNull; }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PRESETGROUPNAMERow : global::System.Data.DataRow {

            private T_PRESETGROUPNAMEDataTable tableT_PRESETGROUPNAME;

            internal T_PRESETGROUPNAMERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_PRESETGROUPNAME = ((T_PRESETGROUPNAMEDataTable)(this.Table));
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_PRESETGROUPNAME.F_SCALEColumn])); }
                set { this[this.tableT_PRESETGROUPNAME.F_SCALEColumn] = value; }
            }

            public int NUM {
                get { return ((int)(this[this.tableT_PRESETGROUPNAME.NUMColumn])); }
                set { this[this.tableT_PRESETGROUPNAME.NUMColumn] = value; }
            }

            public int STATUS {
                get { return ((int)(this[this.tableT_PRESETGROUPNAME.STATUSColumn])); }
                set { this[this.tableT_PRESETGROUPNAME.STATUSColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_PRESETGROUPNAME.NAMEColumn])); }
                set { this[this.tableT_PRESETGROUPNAME.NAMEColumn] = value; }
            }

            public int FONT {
                get {
                    try { return ((int)(this[this.tableT_PRESETGROUPNAME.FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FONT\' in table \'T_PRESETGROUPNAME\' is DBNull.", e); }
                }
                set { this[this.tableT_PRESETGROUPNAME.FONTColumn] = value; }
            }

            public int F_IMAGE {
                get {
                    try { return ((int)(this[this.tableT_PRESETGROUPNAME.F_IMAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_IMAGE\' in table \'T_PRESETGROUPNAME\' is DBNull.", e); }
                }
                set { this[this.tableT_PRESETGROUPNAME.F_IMAGEColumn] = value; }
            }

            public int COLOR {
                get {
                    try { return ((int)(this[this.tableT_PRESETGROUPNAME.COLORColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'COLOR\' in table \'T_PRESETGROUPNAME\' is DBNull.", e); }
                }
                set { this[this.tableT_PRESETGROUPNAME.COLORColumn] = value; }
            }

            public int BKCOLOR {
                get {
                    try { return ((int)(this[this.tableT_PRESETGROUPNAME.BKCOLORColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'BKCOLOR\' in table \'T_PRESETGROUPNAME\' is DBNull.", e); }
                }
                set { this[this.tableT_PRESETGROUPNAME.BKCOLORColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_PRESETKEYTYPERow : global::System.Data.DataRow {

            private T_PRESETKEYTYPEDataTable tableT_PRESETKEYTYPE;

            internal T_PRESETKEYTYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_PRESETKEYTYPE = ((T_PRESETKEYTYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_PRESETKEYTYPE.NUMColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.NUMColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_PRESETKEYTYPE.F_SCALETYPEColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.F_SCALETYPEColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_PRESETKEYTYPE.NAMEColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.NAMEColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableT_PRESETKEYTYPE.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'T_PRESETKEYTYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_PRESETKEYTYPE.DESCRIPTIONColumn] = value; }
            }

            public int WIDTH {
                get { return ((int)(this[this.tableT_PRESETKEYTYPE.WIDTHColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.WIDTHColumn] = value; }
            }

            public int HEIGHT {
                get { return ((int)(this[this.tableT_PRESETKEYTYPE.HEIGHTColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.HEIGHTColumn] = value; }
            }

            public int NUMBERINGTYPE {
                get { return ((int)(this[this.tableT_PRESETKEYTYPE.NUMBERINGTYPEColumn])); }
                set { this[this.tableT_PRESETKEYTYPE.NUMBERINGTYPEColumn] = value; }
            }

            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableT_PRESETKEYTYPE.DESCRIPTIONColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_REPORTDEPARTRow : global::System.Data.DataRow {

            private T_REPORTDEPARTDataTable tableT_REPORTDEPART;

            internal T_REPORTDEPARTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_REPORTDEPART = ((T_REPORTDEPARTDataTable)(this.Table));
            }

            public global::System.DateTime DATETIMEDOWNLOAD {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTDEPART.DATETIMEDOWNLOADColumn])); }
                set { this[this.tableT_REPORTDEPART.DATETIMEDOWNLOADColumn] = value; }
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_REPORTDEPART.F_SCALEColumn])); }
                set { this[this.tableT_REPORTDEPART.F_SCALEColumn] = value; }
            }

            public int F_DEPART {
                get { return ((int)(this[this.tableT_REPORTDEPART.F_DEPARTColumn])); }
                set { this[this.tableT_REPORTDEPART.F_DEPARTColumn] = value; }
            }

            public int DAILYCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTDEPART.DAILYCUSTOMERColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYCUSTOMERColumn] = value; }
            }

            public int DAILYPCS {
                get { return ((int)(this[this.tableT_REPORTDEPART.DAILYPCSColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYPCSColumn] = value; }
            }

            public double DAILYACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.DAILYACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYACTUALPRICEColumn] = value; }
            }

            public double DAILYPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.DAILYPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYPLANNEDPRICEColumn] = value; }
            }

            public double DAILYWEIGHT {
                get { return ((double)(this[this.tableT_REPORTDEPART.DAILYWEIGHTColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYWEIGHTColumn] = value; }
            }

            public double DAILYPROFIT {
                get { return ((double)(this[this.tableT_REPORTDEPART.DAILYPROFITColumn])); }
                set { this[this.tableT_REPORTDEPART.DAILYPROFITColumn] = value; }
            }

            public int MONTHLYCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTDEPART.MONTHLYCUSTOMERColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYCUSTOMERColumn] = value; }
            }

            public int MONTHLYPCS {
                get { return ((int)(this[this.tableT_REPORTDEPART.MONTHLYPCSColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYPCSColumn] = value; }
            }

            public double MONTHLYACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.MONTHLYACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYACTUALPRICEColumn] = value; }
            }

            public double MONTHLYPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.MONTHLYPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYPLANNEDPRICEColumn] = value; }
            }

            public double MONTHLYWEIGHT {
                get { return ((double)(this[this.tableT_REPORTDEPART.MONTHLYWEIGHTColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYWEIGHTColumn] = value; }
            }

            public double MONTHLYPROFIT {
                get { return ((double)(this[this.tableT_REPORTDEPART.MONTHLYPROFITColumn])); }
                set { this[this.tableT_REPORTDEPART.MONTHLYPROFITColumn] = value; }
            }

            public int TERMCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTDEPART.TERMCUSTOMERColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMCUSTOMERColumn] = value; }
            }

            public int TERMPCS {
                get { return ((int)(this[this.tableT_REPORTDEPART.TERMPCSColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMPCSColumn] = value; }
            }

            public double TERMACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.TERMACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMACTUALPRICEColumn] = value; }
            }

            public double TERMPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.TERMPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMPLANNEDPRICEColumn] = value; }
            }

            public double TERMWEIGHT {
                get { return ((double)(this[this.tableT_REPORTDEPART.TERMWEIGHTColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMWEIGHTColumn] = value; }
            }

            public double TERMPROFIT {
                get { return ((double)(this[this.tableT_REPORTDEPART.TERMPROFITColumn])); }
                set { this[this.tableT_REPORTDEPART.TERMPROFITColumn] = value; }
            }

            public int LASTMONTHCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTDEPART.LASTMONTHCUSTOMERColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHCUSTOMERColumn] = value; }
            }

            public int LASTMONTHPCS {
                get { return ((int)(this[this.tableT_REPORTDEPART.LASTMONTHPCSColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHPCSColumn] = value; }
            }

            public double LASTMONTHACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.LASTMONTHACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHACTUALPRICEColumn] = value; }
            }

            public double LASTMONTHPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTDEPART.LASTMONTHPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHPLANNEDPRICEColumn] = value; }
            }

            public double LASTMONTHWEIGHT {
                get { return ((double)(this[this.tableT_REPORTDEPART.LASTMONTHWEIGHTColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHWEIGHTColumn] = value; }
            }

            public double LASTMONTHPROFIT {
                get { return ((double)(this[this.tableT_REPORTDEPART.LASTMONTHPROFITColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTMONTHPROFITColumn] = value; }
            }

            public global::System.DateTime LASTACTDATE {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTDEPART.LASTACTDATEColumn])); }
                set { this[this.tableT_REPORTDEPART.LASTACTDATEColumn] = value; }
            }

            public string DEPARTNAME {
                get {
                    try { return ((string)(this[this.tableT_REPORTDEPART.DEPARTNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEPARTNAME\' in table \'T_REPORTDEPART\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTDEPART.DEPARTNAMEColumn] = value; }
            }

            public string SCALEPROPERTY {
                get {
                    try { return ((string)(this[this.tableT_REPORTDEPART.SCALEPROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCALEPROPERTY\' in table \'T_REPORTDEPART\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTDEPART.SCALEPROPERTYColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_REPORTGROUPPLURow : global::System.Data.DataRow {

            private T_REPORTGROUPPLUDataTable tableT_REPORTGROUPPLU;

            internal T_REPORTGROUPPLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_REPORTGROUPPLU = ((T_REPORTGROUPPLUDataTable)(this.Table));
            }

            public global::System.DateTime DATETIMEDOWNLOAD {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTGROUPPLU.DATETIMEDOWNLOADColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DATETIMEDOWNLOADColumn] = value; }
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.F_SCALEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.F_SCALEColumn] = value; }
            }

            public int F_GROUP {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.F_GROUPColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.F_GROUPColumn] = value; }
            }

            public int F_DEPART {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.F_DEPARTColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.F_DEPARTColumn] = value; }
            }

            public int DAILYCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.DAILYCUSTOMERColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYCUSTOMERColumn] = value; }
            }

            public int DAILYPCS {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.DAILYPCSColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYPCSColumn] = value; }
            }

            public double DAILYACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYACTUALPRICEColumn] = value; }
            }

            public double DAILYPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYPLANNEDPRICEColumn] = value; }
            }

            public double DAILYWEIGHT {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYWEIGHTColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYWEIGHTColumn] = value; }
            }

            public double DAILYDISCOUNTPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYDISCOUNTPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYDISCOUNTPRICEColumn] = value; }
            }

            public int DAILYNOOFREFUND {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.DAILYNOOFREFUNDColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYNOOFREFUNDColumn] = value; }
            }

            public double DAILYREFUNDPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYREFUNDPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYREFUNDPRICEColumn] = value; }
            }

            public double DAILYPROFIT {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.DAILYPROFITColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.DAILYPROFITColumn] = value; }
            }

            public int TERMCUSTOMER {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.TERMCUSTOMERColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMCUSTOMERColumn] = value; }
            }

            public int TERMPCS {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.TERMPCSColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMPCSColumn] = value; }
            }

            public double TERMACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMACTUALPRICEColumn] = value; }
            }

            public double TERMPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMPLANNEDPRICEColumn] = value; }
            }

            public double TERMWEIGHT {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMWEIGHTColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMWEIGHTColumn] = value; }
            }

            public double TERMDISCOUNTPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMDISCOUNTPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMDISCOUNTPRICEColumn] = value; }
            }

            public int TERMNOOFREFUND {
                get { return ((int)(this[this.tableT_REPORTGROUPPLU.TERMNOOFREFUNDColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMNOOFREFUNDColumn] = value; }
            }

            public double TERMREFUNDPRICE {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMREFUNDPRICEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMREFUNDPRICEColumn] = value; }
            }

            public double TERMPROFIT {
                get { return ((double)(this[this.tableT_REPORTGROUPPLU.TERMPROFITColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.TERMPROFITColumn] = value; }
            }

            public global::System.DateTime LASTACTDATE {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTGROUPPLU.LASTACTDATEColumn])); }
                set { this[this.tableT_REPORTGROUPPLU.LASTACTDATEColumn] = value; }
            }

            public string GROUPPLUNAME {
                get {
                    try { return ((string)(this[this.tableT_REPORTGROUPPLU.GROUPPLUNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'GROUPPLUNAME\' in table \'T_REPORTGROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTGROUPPLU.GROUPPLUNAMEColumn] = value; }
            }

            public string DEPARTNAME {
                get {
                    try { return ((string)(this[this.tableT_REPORTGROUPPLU.DEPARTNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEPARTNAME\' in table \'T_REPORTGROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTGROUPPLU.DEPARTNAMEColumn] = value; }
            }

            public string SCALEPROPERTY {
                get {
                    try { return ((string)(this[this.tableT_REPORTGROUPPLU.SCALEPROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCALEPROPERTY\' in table \'T_REPORTGROUPPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTGROUPPLU.SCALEPROPERTYColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_REPORTPLURow : global::System.Data.DataRow {

            private T_REPORTPLUDataTable tableT_REPORTPLU;

            internal T_REPORTPLURow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_REPORTPLU = ((T_REPORTPLUDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_REPORTPLU.NUMColumn])); }
                set { this[this.tableT_REPORTPLU.NUMColumn] = value; }
            }

            public global::System.DateTime DATETIMEDOWNLOAD {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTPLU.DATETIMEDOWNLOADColumn])); }
                set { this[this.tableT_REPORTPLU.DATETIMEDOWNLOADColumn] = value; }
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_REPORTPLU.F_SCALEColumn])); }
                set { this[this.tableT_REPORTPLU.F_SCALEColumn] = value; }
            }

            public int F_PLU {
                get { return ((int)(this[this.tableT_REPORTPLU.F_PLUColumn])); }
                set { this[this.tableT_REPORTPLU.F_PLUColumn] = value; }
            }

            public int F_GROUPPLU {
                get { return ((int)(this[this.tableT_REPORTPLU.F_GROUPPLUColumn])); }
                set { this[this.tableT_REPORTPLU.F_GROUPPLUColumn] = value; }
            }

            public string EAN {
                get {
                    try { return ((string)(this[this.tableT_REPORTPLU.EANColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'EAN\' in table \'T_REPORTPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTPLU.EANColumn] = value; }
            }

            public double DAILYACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.DAILYACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.DAILYACTUALPRICEColumn] = value; }
            }

            public double DAILYPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.DAILYPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.DAILYPLANNEDPRICEColumn] = value; }
            }

            public int DAILYPCS {
                get { return ((int)(this[this.tableT_REPORTPLU.DAILYPCSColumn])); }
                set { this[this.tableT_REPORTPLU.DAILYPCSColumn] = value; }
            }

            public double DAILYWEIGHT {
                get { return ((double)(this[this.tableT_REPORTPLU.DAILYWEIGHTColumn])); }
                set { this[this.tableT_REPORTPLU.DAILYWEIGHTColumn] = value; }
            }

            public double DAILYPROFIT {
                get { return ((double)(this[this.tableT_REPORTPLU.DAILYPROFITColumn])); }
                set { this[this.tableT_REPORTPLU.DAILYPROFITColumn] = value; }
            }

            public double TERMACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.TERMACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.TERMACTUALPRICEColumn] = value; }
            }

            public double TERMPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.TERMPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.TERMPLANNEDPRICEColumn] = value; }
            }

            public int TERMPCS {
                get { return ((int)(this[this.tableT_REPORTPLU.TERMPCSColumn])); }
                set { this[this.tableT_REPORTPLU.TERMPCSColumn] = value; }
            }

            public double TERMWEIGHT {
                get { return ((double)(this[this.tableT_REPORTPLU.TERMWEIGHTColumn])); }
                set { this[this.tableT_REPORTPLU.TERMWEIGHTColumn] = value; }
            }

            public double TERMPROFIT {
                get { return ((double)(this[this.tableT_REPORTPLU.TERMPROFITColumn])); }
                set { this[this.tableT_REPORTPLU.TERMPROFITColumn] = value; }
            }

            public double PREDAILYACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.PREDAILYACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.PREDAILYACTUALPRICEColumn] = value; }
            }

            public double PREDAILYPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.PREDAILYPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.PREDAILYPLANNEDPRICEColumn] = value; }
            }

            public int PREDAILYPCS {
                get { return ((int)(this[this.tableT_REPORTPLU.PREDAILYPCSColumn])); }
                set { this[this.tableT_REPORTPLU.PREDAILYPCSColumn] = value; }
            }

            public double PREDAILYWEIGHT {
                get { return ((double)(this[this.tableT_REPORTPLU.PREDAILYWEIGHTColumn])); }
                set { this[this.tableT_REPORTPLU.PREDAILYWEIGHTColumn] = value; }
            }

            public double PREDAILYPROFIT {
                get { return ((double)(this[this.tableT_REPORTPLU.PREDAILYPROFITColumn])); }
                set { this[this.tableT_REPORTPLU.PREDAILYPROFITColumn] = value; }
            }

            public double PRETERMACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.PRETERMACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.PRETERMACTUALPRICEColumn] = value; }
            }

            public double PRETERMPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.PRETERMPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.PRETERMPLANNEDPRICEColumn] = value; }
            }

            public int PRETERMPCS {
                get { return ((int)(this[this.tableT_REPORTPLU.PRETERMPCSColumn])); }
                set { this[this.tableT_REPORTPLU.PRETERMPCSColumn] = value; }
            }

            public double PRETERMWEIGHT {
                get { return ((double)(this[this.tableT_REPORTPLU.PRETERMWEIGHTColumn])); }
                set { this[this.tableT_REPORTPLU.PRETERMWEIGHTColumn] = value; }
            }

            public double PRETERMPROFIT {
                get { return ((double)(this[this.tableT_REPORTPLU.PRETERMPROFITColumn])); }
                set { this[this.tableT_REPORTPLU.PRETERMPROFITColumn] = value; }
            }

            public double DISCOUNTACTUALPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.DISCOUNTACTUALPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.DISCOUNTACTUALPRICEColumn] = value; }
            }

            public double DISCOUNTPLANNEDPRICE {
                get { return ((double)(this[this.tableT_REPORTPLU.DISCOUNTPLANNEDPRICEColumn])); }
                set { this[this.tableT_REPORTPLU.DISCOUNTPLANNEDPRICEColumn] = value; }
            }

            public int DISCOUNTPCS {
                get { return ((int)(this[this.tableT_REPORTPLU.DISCOUNTPCSColumn])); }
                set { this[this.tableT_REPORTPLU.DISCOUNTPCSColumn] = value; }
            }

            public double DISCOUNTWEIGHT {
                get { return ((double)(this[this.tableT_REPORTPLU.DISCOUNTWEIGHTColumn])); }
                set { this[this.tableT_REPORTPLU.DISCOUNTWEIGHTColumn] = value; }
            }

            public double DISCOUNTPROFIT {
                get { return ((double)(this[this.tableT_REPORTPLU.DISCOUNTPROFITColumn])); }
                set { this[this.tableT_REPORTPLU.DISCOUNTPROFITColumn] = value; }
            }

            public global::System.DateTime LASTACTDATE {
                get { return ((global::System.DateTime)(this[this.tableT_REPORTPLU.LASTACTDATEColumn])); }
                set { this[this.tableT_REPORTPLU.LASTACTDATEColumn] = value; }
            }

            public string PLUNAME {
                get {
                    try { return ((string)(this[this.tableT_REPORTPLU.PLUNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PLUNAME\' in table \'T_REPORTPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTPLU.PLUNAMEColumn] = value; }
            }

            public string GROUPPLUNAME {
                get {
                    try { return ((string)(this[this.tableT_REPORTPLU.GROUPPLUNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'GROUPPLUNAME\' in table \'T_REPORTPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTPLU.GROUPPLUNAMEColumn] = value; }
            }

            public string SCALEPROPERTY {
                get {
                    try { return ((string)(this[this.tableT_REPORTPLU.SCALEPROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'SCALEPROPERTY\' in table \'T_REPORTPLU\' is DBNull.", e); }
                }
                set { this[this.tableT_REPORTPLU.SCALEPROPERTYColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SCALERow : global::System.Data.DataRow {

            private T_SCALEDataTable tableT_SCALE;

            internal T_SCALERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SCALE = ((T_SCALEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_SCALE.NUMColumn])); }
                set { this[this.tableT_SCALE.NUMColumn] = value; }
            }

            public string NAME {
                get {
                    try { return ((string)(this[this.tableT_SCALE.NAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.NAMEColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_SCALE.F_GROUPSCALEColumn])); }
                set { this[this.tableT_SCALE.F_GROUPSCALEColumn] = value; }
            }

            public string PROPERTY {
                get {
                    try { return ((string)(this[this.tableT_SCALE.PROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PROPERTY\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.PROPERTYColumn] = value; }
            }

            public string PROPERTYEX {
                get {
                    try { return ((string)(this[this.tableT_SCALE.PROPERTYEXColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PROPERTYEX\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.PROPERTYEXColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableT_SCALE.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.DESCRIPTIONColumn] = value; }
            }

            public int F_PRESETKEYTYPE {
                get {
                    try { return ((int)(this[this.tableT_SCALE.F_PRESETKEYTYPEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_PRESETKEYTYPE\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.F_PRESETKEYTYPEColumn] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_SCALE.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.DOWNLOADColumn] = value; }
            }

            public int CLEARBEFOREDOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_SCALE.CLEARBEFOREDOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CLEARBEFOREDOWNLOAD\' in table \'T_SCALE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALE.CLEARBEFOREDOWNLOADColumn] = value; }
            }

            public int F_SCALETYPE {
                get { return ((int)(this[this.tableT_SCALE.F_SCALETYPEColumn])); }
                set { this[this.tableT_SCALE.F_SCALETYPEColumn] = value; }
            }

            public bool IsNAMENull() { return this.IsNull(this.tableT_SCALE.NAMEColumn); }
            public bool IsPROPERTYNull() { return this.IsNull(this.tableT_SCALE.PROPERTYColumn); }
            public bool IsPROPERTYEXNull() { return this.IsNull(this.tableT_SCALE.PROPERTYEXColumn); }
            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableT_SCALE.DESCRIPTIONColumn); }
            public bool IsF_PRESETKEYTYPENull() { return this.IsNull(this.tableT_SCALE.F_PRESETKEYTYPEColumn); }
            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_SCALE.DOWNLOADColumn); }
            public bool IsCLEARBEFOREDOWNLOADNull() { return this.IsNull(this.tableT_SCALE.CLEARBEFOREDOWNLOADColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SCALEDATA_DIGISMRow : global::System.Data.DataRow {

            private T_SCALEDATA_DIGISMDataTable tableT_SCALEDATA_DIGISM;

            internal T_SCALEDATA_DIGISMRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SCALEDATA_DIGISM = ((T_SCALEDATA_DIGISMDataTable)(this.Table));
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_SCALEDATA_DIGISM.F_SCALEColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.F_SCALEColumn] = value; }
            }

            public global::System.DateTime LASTRETRIEVALDATE {
                get {
                    try { return ((global::System.DateTime)(this[this.tableT_SCALEDATA_DIGISM.LASTRETRIEVALDATEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LASTRETRIEVALDATE\' in table \'T_SCALEDATA_DIGISM\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALEDATA_DIGISM.LASTRETRIEVALDATEColumn] = value; }
            }

            public short LASTRETRIEVALSUCCESSFULL {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.LASTRETRIEVALSUCCESSFULLColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.LASTRETRIEVALSUCCESSFULLColumn] = value; }
            }

            public short SO_CASSETTEOPEN {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_CASSETTEOPENColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_CASSETTEOPENColumn] = value; }
            }

            public short SO_PAPEREND {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_PAPERENDColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_PAPERENDColumn] = value; }
            }

            public short SO_THERMALHEAD {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_THERMALHEADColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_THERMALHEADColumn] = value; }
            }

            public short SO_PAPERJAM {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_PAPERJAMColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_PAPERJAMColumn] = value; }
            }

            public short SO_PEELSENSORERROR {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_PEELSENSORERRORColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_PEELSENSORERRORColumn] = value; }
            }

            public short SO_LABELRECEIPTSWITCH {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_LABELRECEIPTSWITCHColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_LABELRECEIPTSWITCHColumn] = value; }
            }

            public short SO_SPANSWITCH {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_SPANSWITCHColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_SPANSWITCHColumn] = value; }
            }

            public short SO_RAMTEST {
                get { return ((short)(this[this.tableT_SCALEDATA_DIGISM.SO_RAMTESTColumn])); }
                set { this[this.tableT_SCALEDATA_DIGISM.SO_RAMTESTColumn] = value; }
            }

            public bool IsLASTRETRIEVALDATENull() { return this.IsNull(this.tableT_SCALEDATA_DIGISM.LASTRETRIEVALDATEColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SCALETRANSACTIONRow : global::System.Data.DataRow {

            private T_SCALETRANSACTIONDataTable tableT_SCALETRANSACTION;

            internal T_SCALETRANSACTIONRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SCALETRANSACTION = ((T_SCALETRANSACTIONDataTable)(this.Table));
            }

            public int F_SCALE {
                get { return ((int)(this[this.tableT_SCALETRANSACTION.F_SCALEColumn])); }
                set { this[this.tableT_SCALETRANSACTION.F_SCALEColumn] = value; }
            }

            public global::System.DateTime RETRIEVALDATE {
                get { return ((global::System.DateTime)(this[this.tableT_SCALETRANSACTION.RETRIEVALDATEColumn])); }
                set { this[this.tableT_SCALETRANSACTION.RETRIEVALDATEColumn] = value; }
            }

            public int TRANSACTIONNUMBER {
                get { return ((int)(this[this.tableT_SCALETRANSACTION.TRANSACTIONNUMBERColumn])); }
                set { this[this.tableT_SCALETRANSACTION.TRANSACTIONNUMBERColumn] = value; }
            }

            public global::System.DateTime TRANSACTIONDATE {
                get { return ((global::System.DateTime)(this[this.tableT_SCALETRANSACTION.TRANSACTIONDATEColumn])); }
                set { this[this.tableT_SCALETRANSACTION.TRANSACTIONDATEColumn] = value; }
            }

            public int F_PLU {
                get { return ((int)(this[this.tableT_SCALETRANSACTION.F_PLUColumn])); }
                set { this[this.tableT_SCALETRANSACTION.F_PLUColumn] = value; }
            }

            public string ITEMNAME {
                get {
                    try { return ((string)(this[this.tableT_SCALETRANSACTION.ITEMNAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ITEMNAME\' in table \'T_SCALETRANSACTION\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETRANSACTION.ITEMNAMEColumn] = value; }
            }

            public decimal PRICE {
                get { return ((decimal)(this[this.tableT_SCALETRANSACTION.PRICEColumn])); }
                set { this[this.tableT_SCALETRANSACTION.PRICEColumn] = value; }
            }

            public decimal WEIGHT {
                get { return ((decimal)(this[this.tableT_SCALETRANSACTION.WEIGHTColumn])); }
                set { this[this.tableT_SCALETRANSACTION.WEIGHTColumn] = value; }
            }

            public int QUANTITY {
                get { return ((int)(this[this.tableT_SCALETRANSACTION.QUANTITYColumn])); }
                set { this[this.tableT_SCALETRANSACTION.QUANTITYColumn] = value; }
            }

            public decimal TOTALPRICE {
                get { return ((decimal)(this[this.tableT_SCALETRANSACTION.TOTALPRICEColumn])); }
                set { this[this.tableT_SCALETRANSACTION.TOTALPRICEColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SCALETYPERow : global::System.Data.DataRow {

            private T_SCALETYPEDataTable tableT_SCALETYPE;

            internal T_SCALETYPERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SCALETYPE = ((T_SCALETYPEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_SCALETYPE.NUMColumn])); }
                set { this[this.tableT_SCALETYPE.NUMColumn] = value; }
            }

            public string NAME {
                get {
                    try { return ((string)(this[this.tableT_SCALETYPE.NAMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'NAME\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.NAMEColumn] = value; }
            }

            public int HAVEPLU {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEPLUColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEPLU\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEPLUColumn] = value; }
            }

            public int HAVEGROUP {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEGROUPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEGROUP\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEGROUPColumn] = value; }
            }

            public int HAVEDEPART {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEDEPARTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEDEPART\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEDEPARTColumn] = value; }
            }

            public int HAVELABEL {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVELABELColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVELABEL\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVELABELColumn] = value; }
            }

            public int HAVEIMAGE {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEIMAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEIMAGE\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEIMAGEColumn] = value; }
            }

            public int HAVELOGO {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVELOGOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVELOGO\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVELOGOColumn] = value; }
            }

            public int HAVEMESSAGE {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEMESSAGE\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEMESSAGEColumn] = value; }
            }

            public int HAVETEXT {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVETEXTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVETEXT\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVETEXTColumn] = value; }
            }

            public int HAVEINGREDIENT {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEINGREDIENTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEINGREDIENT\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEINGREDIENTColumn] = value; }
            }

            public int HAVEPLACE {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEPLACEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEPLACE\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEPLACEColumn] = value; }
            }

            public int HAVESHOP {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVESHOPColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVESHOP\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVESHOPColumn] = value; }
            }

            public int HAVEADVERT {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEADVERTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEADVERT\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEADVERTColumn] = value; }
            }

            public int HAVESCROLLMESSAGE {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVESCROLLMESSAGEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVESCROLLMESSAGE\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVESCROLLMESSAGEColumn] = value; }
            }

            public int HAVETRAY {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVETRAYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVETRAY\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVETRAYColumn] = value; }
            }

            public int HAVEVIDEO {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEVIDEOColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEVIDEO\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEVIDEOColumn] = value; }
            }

            public int HAVEHTML {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEHTMLColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEHTML\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEHTMLColumn] = value; }
            }

            public int HAVECLERK {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVECLERKColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVECLERK\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVECLERKColumn] = value; }
            }

            public int HAVEELABEL {
                get {
                    try { return ((int)(this[this.tableT_SCALETYPE.HAVEELABELColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HAVEELABEL\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.HAVEELABELColumn] = value; }
            }

            public string DEF_PROPERTY {
                get {
                    try { return ((string)(this[this.tableT_SCALETYPE.DEF_PROPERTYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_PROPERTY\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.DEF_PROPERTYColumn] = value; }
            }

            public string DEF_PROPERTYEX {
                get {
                    try { return ((string)(this[this.tableT_SCALETYPE.DEF_PROPERTYEXColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_PROPERTYEX\' in table \'T_SCALETYPE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCALETYPE.DEF_PROPERTYEXColumn] = value; }
            }

            public bool IsNAMENull() { return this.IsNull(this.tableT_SCALETYPE.NAMEColumn); }
            public bool IsHAVEPLUNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEPLUColumn); }
            public bool IsHAVEGROUPNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEGROUPColumn); }
            public bool IsHAVEDEPARTNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEDEPARTColumn); }
            public bool IsHAVELABELNull() { return this.IsNull(this.tableT_SCALETYPE.HAVELABELColumn); }
            public bool IsHAVEIMAGENull() { return this.IsNull(this.tableT_SCALETYPE.HAVEIMAGEColumn); }
            public bool IsHAVELOGONull() { return this.IsNull(this.tableT_SCALETYPE.HAVELOGOColumn); }
            public bool IsHAVEMESSAGENull() { return this.IsNull(this.tableT_SCALETYPE.HAVEMESSAGEColumn); }
            public bool IsHAVETEXTNull() { return this.IsNull(this.tableT_SCALETYPE.HAVETEXTColumn); }
            public bool IsHAVEINGREDIENTNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEINGREDIENTColumn); }
            public bool IsHAVEPLACENull() { return this.IsNull(this.tableT_SCALETYPE.HAVEPLACEColumn); }
            public bool IsHAVESHOPNull() { return this.IsNull(this.tableT_SCALETYPE.HAVESHOPColumn); }
            public bool IsHAVEADVERTNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEADVERTColumn); }
            public bool IsHAVESCROLLMESSAGENull() { return this.IsNull(this.tableT_SCALETYPE.HAVESCROLLMESSAGEColumn); }
            public bool IsHAVETRAYNull() { return this.IsNull(this.tableT_SCALETYPE.HAVETRAYColumn); }
            public bool IsHAVEVIDEONull() { return this.IsNull(this.tableT_SCALETYPE.HAVEVIDEOColumn); }
            public bool IsHAVEHTMLNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEHTMLColumn); }
            public bool IsHAVECLERKNull() { return this.IsNull(this.tableT_SCALETYPE.HAVECLERKColumn); }
            public bool IsHAVEELABELNull() { return this.IsNull(this.tableT_SCALETYPE.HAVEELABELColumn); }
            public bool IsDEF_PROPERTYNull() { return this.IsNull(this.tableT_SCALETYPE.DEF_PROPERTYColumn); }
            public bool IsDEF_PROPERTYEXNull() { return this.IsNull(this.tableT_SCALETYPE.DEF_PROPERTYEXColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SCROLLMESSAGERow : global::System.Data.DataRow {

            private T_SCROLLMESSAGEDataTable tableT_SCROLLMESSAGE;

            internal T_SCROLLMESSAGERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SCROLLMESSAGE = ((T_SCROLLMESSAGEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_SCROLLMESSAGE.NUMColumn])); }
                set { this[this.tableT_SCROLLMESSAGE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_SCROLLMESSAGE.NAMEColumn])); }
                set { this[this.tableT_SCROLLMESSAGE.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_SCROLLMESSAGE.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_SCROLLMESSAGE\' is DBNull.", e); }
                }
                set { this[this.tableT_SCROLLMESSAGE.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_SCROLLMESSAGE.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_SHOPRow : global::System.Data.DataRow {

            private T_SHOPDataTable tableT_SHOP;

            internal T_SHOPRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_SHOP = ((T_SHOPDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_SHOP.NUMColumn])); }
                set { this[this.tableT_SHOP.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_SHOP.NAMEColumn])); }
                set { this[this.tableT_SHOP.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_SHOP.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_SHOP\' is DBNull.", e); }
                }
                set { this[this.tableT_SHOP.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_SHOP.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_TEXTRow : global::System.Data.DataRow {

            private T_TEXTDataTable tableT_TEXT;

            internal T_TEXTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_TEXT = ((T_TEXTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_TEXT.NUMColumn])); }
                set { this[this.tableT_TEXT.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_TEXT.NAMEColumn])); }
                set { this[this.tableT_TEXT.NAMEColumn] = value; }
            }

            public string DEF_FONT {
                get {
                    try { return ((string)(this[this.tableT_TEXT.DEF_FONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEF_FONT\' in table \'T_TEXT\' is DBNull.", e); }
                }
                set { this[this.tableT_TEXT.DEF_FONTColumn] = value; }
            }

            public bool IsDEF_FONTNull() { return this.IsNull(this.tableT_TEXT.DEF_FONTColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_TRAYRow : global::System.Data.DataRow {

            private T_TRAYDataTable tableT_TRAY;

            internal T_TRAYRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_TRAY = ((T_TRAYDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_TRAY.NUMColumn])); }
                set { this[this.tableT_TRAY.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_TRAY.NAMEColumn])); }
                set { this[this.tableT_TRAY.NAMEColumn] = value; }
            }

            public int TARE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.TAREColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TARE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.TAREColumn] = value; }
            }

            public int WRAPPERTARE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.WRAPPERTAREColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WRAPPERTARE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.WRAPPERTAREColumn] = value; }
            }

            public int TRAYTYPE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.TRAYTYPEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TRAYTYPE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.TRAYTYPEColumn] = value; }
            }

            public int WIDTH {
                get {
                    try { return ((int)(this[this.tableT_TRAY.WIDTHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WIDTH\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.WIDTHColumn] = value; }
            }

            public int HEIGHT {
                get {
                    try { return ((int)(this[this.tableT_TRAY.HEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HEIGHT\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.HEIGHTColumn] = value; }
            }

            public int DEPTH {
                get {
                    try { return ((int)(this[this.tableT_TRAY.DEPTHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DEPTH\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.DEPTHColumn] = value; }
            }

            public int FILMLENGTH {
                get {
                    try { return ((int)(this[this.tableT_TRAY.FILMLENGTHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILMLENGTH\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.FILMLENGTHColumn] = value; }
            }

            public int TENTION {
                get {
                    try { return ((int)(this[this.tableT_TRAY.TENTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TENTION\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.TENTIONColumn] = value; }
            }

            public int WRAPPINGSPEEDLOW {
                get {
                    try { return ((int)(this[this.tableT_TRAY.WRAPPINGSPEEDLOWColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'WRAPPINGSPEEDLOW\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.WRAPPINGSPEEDLOWColumn] = value; }
            }

            public int HEATERLEVEL {
                get {
                    try { return ((int)(this[this.tableT_TRAY.HEATERLEVELColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HEATERLEVEL\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.HEATERLEVELColumn] = value; }
            }

            public int LABELMETODMANUAL {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELMETODMANUALColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELMETODMANUAL\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELMETODMANUALColumn] = value; }
            }

            public int LABELPOSITION {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELPOSITIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELPOSITION\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELPOSITIONColumn] = value; }
            }

            public int CONTINIOUS {
                get {
                    try { return ((int)(this[this.tableT_TRAY.CONTINIOUSColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'CONTINIOUS\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.CONTINIOUSColumn] = value; }
            }

            public int PRESTRETCH {
                get {
                    try { return ((int)(this[this.tableT_TRAY.PRESTRETCHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PRESTRETCH\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.PRESTRETCHColumn] = value; }
            }

            public int TENTIONFRONT {
                get {
                    try { return ((int)(this[this.tableT_TRAY.TENTIONFRONTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TENTIONFRONT\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.TENTIONFRONTColumn] = value; }
            }

            public int TENTIONLR {
                get {
                    try { return ((int)(this[this.tableT_TRAY.TENTIONLRColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'TENTIONLR\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.TENTIONLRColumn] = value; }
            }

            public int ANGLE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.ANGLEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ANGLE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.ANGLEColumn] = value; }
            }

            public int LABELTIME {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELTIMEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELTIME\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELTIMEColumn] = value; }
            }

            public int LABELPOSRIGHT {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELPOSRIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELPOSRIGHT\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELPOSRIGHTColumn] = value; }
            }

            public int LABELPOSHEIGHT {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELPOSHEIGHTColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELPOSHEIGHT\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELPOSHEIGHTColumn] = value; }
            }

            public int INFEEDPOS {
                get {
                    try { return ((int)(this[this.tableT_TRAY.INFEEDPOSColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'INFEEDPOS\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.INFEEDPOSColumn] = value; }
            }

            public int ARMBLAKE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.ARMBLAKEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'ARMBLAKE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.ARMBLAKEColumn] = value; }
            }

            public int LABELINGPRIORITY {
                get {
                    try { return ((int)(this[this.tableT_TRAY.LABELINGPRIORITYColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'LABELINGPRIORITY\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.LABELINGPRIORITYColumn] = value; }
            }

            public int HEATERSPEEDSLOW {
                get {
                    try { return ((int)(this[this.tableT_TRAY.HEATERSPEEDSLOWColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HEATERSPEEDSLOW\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.HEATERSPEEDSLOWColumn] = value; }
            }

            public int PRESSERUSE {
                get {
                    try { return ((int)(this[this.tableT_TRAY.PRESSERUSEColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PRESSERUSE\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.PRESSERUSEColumn] = value; }
            }

            public int HEATERSTOPPOS {
                get {
                    try { return ((int)(this[this.tableT_TRAY.HEATERSTOPPOSColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'HEATERSTOPPOS\' in table \'T_TRAY\' is DBNull.", e); }
                }
                set { this[this.tableT_TRAY.HEATERSTOPPOSColumn] = value; }
            }

            public bool IsTARENull() { return this.IsNull(this.tableT_TRAY.TAREColumn); }
            public bool IsWRAPPERTARENull() { return this.IsNull(this.tableT_TRAY.WRAPPERTAREColumn); }
            public bool IsTRAYTYPENull() { return this.IsNull(this.tableT_TRAY.TRAYTYPEColumn); }
            public bool IsWIDTHNull() { return this.IsNull(this.tableT_TRAY.WIDTHColumn); }
            public bool IsHEIGHTNull() { return this.IsNull(this.tableT_TRAY.HEIGHTColumn); }
            public bool IsDEPTHNull() { return this.IsNull(this.tableT_TRAY.DEPTHColumn); }
            public bool IsFILMLENGTHNull() { return this.IsNull(this.tableT_TRAY.FILMLENGTHColumn); }
            public bool IsTENTIONNull() { return this.IsNull(this.tableT_TRAY.TENTIONColumn); }
            public bool IsWRAPPINGSPEEDLOWNull() { return this.IsNull(this.tableT_TRAY.WRAPPINGSPEEDLOWColumn); }
            public bool IsHEATERLEVELNull() { return this.IsNull(this.tableT_TRAY.HEATERLEVELColumn); }
            public bool IsLABELMETODMANUALNull() { return this.IsNull(this.tableT_TRAY.LABELMETODMANUALColumn); }
            public bool IsLABELPOSITIONNull() { return this.IsNull(this.tableT_TRAY.LABELPOSITIONColumn); }
            public bool IsCONTINIOUSNull() { return this.IsNull(this.tableT_TRAY.CONTINIOUSColumn); }
            public bool IsPRESTRETCHNull() { return this.IsNull(this.tableT_TRAY.PRESTRETCHColumn); }
            public bool IsTENTIONFRONTNull() { return this.IsNull(this.tableT_TRAY.TENTIONFRONTColumn); }
            public bool IsTENTIONLRNull() { return this.IsNull(this.tableT_TRAY.TENTIONLRColumn); }
            public bool IsANGLENull() { return this.IsNull(this.tableT_TRAY.ANGLEColumn); }
            public bool IsLABELTIMENull() { return this.IsNull(this.tableT_TRAY.LABELTIMEColumn); }
            public bool IsLABELPOSRIGHTNull() { return this.IsNull(this.tableT_TRAY.LABELPOSRIGHTColumn); }
            public bool IsLABELPOSHEIGHTNull() { return this.IsNull(this.tableT_TRAY.LABELPOSHEIGHTColumn); }
            public bool IsINFEEDPOSNull() { return this.IsNull(this.tableT_TRAY.INFEEDPOSColumn); }
            public bool IsARMBLAKENull() { return this.IsNull(this.tableT_TRAY.ARMBLAKEColumn); }
            public bool IsLABELINGPRIORITYNull() { return this.IsNull(this.tableT_TRAY.LABELINGPRIORITYColumn); }
            public bool IsHEATERSPEEDSLOWNull() { return this.IsNull(this.tableT_TRAY.HEATERSPEEDSLOWColumn); }
            public bool IsPRESSERUSENull() { return this.IsNull(this.tableT_TRAY.PRESSERUSEColumn); }
            public bool IsHEATERSTOPPOSNull() { return this.IsNull(this.tableT_TRAY.HEATERSTOPPOSColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_USERRow : global::System.Data.DataRow {

            private T_USERDataTable tableT_USER;

            internal T_USERRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_USER = ((T_USERDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_USER.NUMColumn])); }
                set { this[this.tableT_USER.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_USER.NAMEColumn])); }
                set { this[this.tableT_USER.NAMEColumn] = value; }
            }

            public string LOGIN {
                get { return ((string)(this[this.tableT_USER.LOGINColumn])); }
                set { this[this.tableT_USER.LOGINColumn] = value; }
            }

            public int HASH {
                get { return ((int)(this[this.tableT_USER.HASHColumn])); }
                set { this[this.tableT_USER.HASHColumn] = value; }
            }

            public int F_USER_ROLE {
                get { return ((int)(this[this.tableT_USER.F_USER_ROLEColumn])); }
                set { this[this.tableT_USER.F_USER_ROLEColumn] = value; }
            }

            public short FROM_LDAP {
                get { return ((short)(this[this.tableT_USER.FROM_LDAPColumn])); }
                set { this[this.tableT_USER.FROM_LDAPColumn] = value; }
            }

            public int F_DOMAIN {
                get {
                    try { return ((int)(this[this.tableT_USER.F_DOMAINColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_DOMAIN\' in table \'T_USER\' is DBNull.", e); }
                }
                set { this[this.tableT_USER.F_DOMAINColumn] = value; }
            }

            public string DN {
                get {
                    try { return ((string)(this[this.tableT_USER.DNColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DN\' in table \'T_USER\' is DBNull.", e); }
                }
                set { this[this.tableT_USER.DNColumn] = value; }
            }

            public string DESCRIPTION {
                get {
                    try { return ((string)(this[this.tableT_USER.DESCRIPTIONColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DESCRIPTION\' in table \'T_USER\' is DBNull.", e); }
                }
                set { this[this.tableT_USER.DESCRIPTIONColumn] = value; }
            }

            public bool IsF_DOMAINNull() { return this.IsNull(this.tableT_USER.F_DOMAINColumn); }
            public bool IsDNNull() { return this.IsNull(this.tableT_USER.DNColumn); }
            public bool IsDESCRIPTIONNull() { return this.IsNull(this.tableT_USER.DESCRIPTIONColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_USER_ROLERow : global::System.Data.DataRow {

            private T_USER_ROLEDataTable tableT_USER_ROLE;

            internal T_USER_ROLERow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_USER_ROLE = ((T_USER_ROLEDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_USER_ROLE.NUMColumn])); }
                set { this[this.tableT_USER_ROLE.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_USER_ROLE.NAMEColumn])); }
                set { this[this.tableT_USER_ROLE.NAMEColumn] = value; }
            }

            public string DESCRIPTION {
                get { return ((string)(this[this.tableT_USER_ROLE.DESCRIPTIONColumn])); }
                set { this[this.tableT_USER_ROLE.DESCRIPTIONColumn] = value; }
            }

            public long FLAGS {
                get { return ((long)(this[this.tableT_USER_ROLE.FLAGSColumn])); }
                set { this[this.tableT_USER_ROLE.FLAGSColumn] = value; }
            }

        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_VIDEORow : global::System.Data.DataRow {

            private T_VIDEODataTable tableT_VIDEO;

            internal T_VIDEORow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_VIDEO = ((T_VIDEODataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_VIDEO.NUMColumn])); }
                set { this[this.tableT_VIDEO.NUMColumn] = value; }
            }

            public string NAME {
                get { return ((string)(this[this.tableT_VIDEO.NAMEColumn])); }
                set { this[this.tableT_VIDEO.NAMEColumn] = value; }
            }

            public string PATH {
                get {
                    try { return ((string)(this[this.tableT_VIDEO.PATHColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'PATH\' in table \'T_VIDEO\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO.PATHColumn] = value; }
            }

            public bool IsPATHNull() { return this.IsNull(this.tableT_VIDEO.PATHColumn); }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class T_VIDEO_LISTRow : global::System.Data.DataRow {

            private T_VIDEO_LISTDataTable tableT_VIDEO_LIST;

            internal T_VIDEO_LISTRow(global::System.Data.DataRowBuilder rb) : base(rb) {
                this.tableT_VIDEO_LIST = ((T_VIDEO_LISTDataTable)(this.Table));
            }

            public int NUM {
                get { return ((int)(this[this.tableT_VIDEO_LIST.NUMColumn])); }
                set { this[this.tableT_VIDEO_LIST.NUMColumn] = value; }
            }

            public int F_GROUPSCALE {
                get { return ((int)(this[this.tableT_VIDEO_LIST.F_GROUPSCALEColumn])); }
                set { this[this.tableT_VIDEO_LIST.F_GROUPSCALEColumn] = value; }
            }

            public string FILENAME1 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME1\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME1Column] = value; }
            }

            public int F_VIDEO1 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO1Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO1\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO1Column] = value; }
            }

            public string FILENAME2 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME2\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME2Column] = value; }
            }

            public int F_VIDEO2 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO2Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO2\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO2Column] = value; }
            }

            public string FILENAME3 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME3\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME3Column] = value; }
            }

            public int F_VIDEO3 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO3Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO3\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO3Column] = value; }
            }

            public string FILENAME4 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME4\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME4Column] = value; }
            }

            public int F_VIDEO4 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO4Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO4\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO4Column] = value; }
            }

            public string FILENAME5 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME5\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME5Column] = value; }
            }

            public int F_VIDEO5 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO5Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO5\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO5Column] = value; }
            }

            public string FILENAME6 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME6\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME6Column] = value; }
            }

            public int F_VIDEO6 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO6Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO6\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO6Column] = value; }
            }

            public string FILENAME7 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME7\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME7Column] = value; }
            }

            public int F_VIDEO7 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO7Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO7\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO7Column] = value; }
            }

            public string FILENAME8 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME8\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME8Column] = value; }
            }

            public int F_VIDEO8 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO8Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO8\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO8Column] = value; }
            }

            public string FILENAME9 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME9\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME9Column] = value; }
            }

            public int F_VIDEO9 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO9Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO9\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO9Column] = value; }
            }

            public string FILENAME10 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME10\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME10Column] = value; }
            }

            public int F_VIDEO10 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO10Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO10\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO10Column] = value; }
            }

            public string FILENAME11 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME11\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME11Column] = value; }
            }

            public int F_VIDEO11 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO11Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO11\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO11Column] = value; }
            }

            public string FILENAME12 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME12\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME12Column] = value; }
            }

            public int F_VIDEO12 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO12Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO12\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO12Column] = value; }
            }

            public string FILENAME13 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME13\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME13Column] = value; }
            }

            public int F_VIDEO13 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO13Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO13\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO13Column] = value; }
            }

            public string FILENAME14 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME14\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME14Column] = value; }
            }

            public int F_VIDEO14 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO14Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO14\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO14Column] = value; }
            }

            public string FILENAME15 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME15\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME15Column] = value; }
            }

            public int F_VIDEO15 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO15Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO15\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO15Column] = value; }
            }

            public string FILENAME16 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME16\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME16Column] = value; }
            }

            public int F_VIDEO16 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO16Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO16\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO16Column] = value; }
            }

            public string FILENAME17 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME17\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME17Column] = value; }
            }

            public int F_VIDEO17 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO17Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO17\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO17Column] = value; }
            }

            public string FILENAME18 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME18\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME18Column] = value; }
            }

            public int F_VIDEO18 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO18Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO18\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO18Column] = value; }
            }

            public string FILENAME19 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME19\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME19Column] = value; }
            }

            public int F_VIDEO19 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO19Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO19\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO19Column] = value; }
            }

            public string FILENAME20 {
                get {
                    try { return ((string)(this[this.tableT_VIDEO_LIST.FILENAME20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'FILENAME20\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.FILENAME20Column] = value; }
            }

            public int F_VIDEO20 {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.F_VIDEO20Column])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'F_VIDEO20\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.F_VIDEO20Column] = value; }
            }

            public int DOWNLOAD {
                get {
                    try { return ((int)(this[this.tableT_VIDEO_LIST.DOWNLOADColumn])); }
                    catch (global::System.InvalidCastException e) { throw new global::System.Data.StrongTypingException("The value for column \'DOWNLOAD\' in table \'T_VIDEO_LIST\' is DBNull.", e); }
                }
                set { this[this.tableT_VIDEO_LIST.DOWNLOADColumn] = value; }
            }

            public bool IsDOWNLOADNull() { return this.IsNull(this.tableT_VIDEO_LIST.DOWNLOADColumn); }
        }
    }
}

#pragma warning restore 1591

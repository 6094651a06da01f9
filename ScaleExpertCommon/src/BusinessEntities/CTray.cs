/*
 * Holds the settings of one tray as read from a tray dataset row: an id, a name and twenty-six
 * optional integer settings, including tare, width, height, depth, film length, tension, heater
 * and label values. Each optional setting is a nullable int that stays null unless its column
 * holds a value, so null means the row had no value rather than zero. The row constructor tests
 * each of these columns in turn and copies only those that are present. The parameterless
 * constructor leaves them all null with an empty name. Each property reads and writes its field
 * directly, with no range checks.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CTray
    {
        /// <summary>
        /// Copied from NUM; 0 for a tray made without a row.
        /// </summary>
        protected int _trayID;
        /// <summary>
        /// Starts empty. The row constructor overwrites it from NAME without a null test.
        /// </summary>
        protected string _nAME = string.Empty;
        /// <summary>
        /// From here down, each field keeps "no value in the row" as null, distinct from a stored
        /// 0, so a caller can tell the two apart.
        /// </summary>
        protected int? _tARE;
        protected int? _wRAPPERTARE;
        protected int? _tRAYTYPE;
        protected int? _wIDTH;
        protected int? _hEIGHT;
        protected int? _dEPTH;
        protected int? _fILMLENGTH;
        protected int? _tENTION;
        protected int? _wRAPPINGSPEEDLOW;
        protected int? _hEATERLEVEL;
        protected int? _lABELMETODMANUAL;
        protected int? _lABELPOSITION;
        protected int? _cONTINIOUS;
        protected int? _pRESTRETCH;
        protected int? _tENTIONFRONT;
        protected int? _tENTIONLR;
        protected int? _aNGLE;
        protected int? _lABELTIME;
        protected int? _lABELPOSRIGHT;
        protected int? _lABELPOSHEIGHT;
        protected int? _iNFEEDPOS;
        protected int? _aRMBLAKE;
        protected int? _lABELINGPRIORITY;
        protected int? _hEATERSPEEDSLOW;
        protected int? _pRESSERUSE;
        protected int? _hEATERSTOPPOS;

        public CTray()
        {
        }

        /// <summary>
        /// The columns are tested in alphabetical order of their names, not in field order. Each
        /// test is independent, so the order does not change the result.
        /// </summary>
        public CTray(ScaleExpertCommon.Data.ScaleDataSet.T_TRAYRow row)
        {
            // NUM and NAME are read without null tests, unlike each of the twenty-six settings
            // that follow.
            this._trayID = row.NUM;
            this._nAME = row.NAME;
            if (!row.IsANGLENull())
            {
                // new int?(row.ANGLE) wraps the column value in a nullable int. The same pattern
                // fills each setting below, and a skipped column leaves its field at the default
                // null.
                this._aNGLE = new int?(row.ANGLE);
            }
            if (!row.IsARMBLAKENull())
            {
                this._aRMBLAKE = new int?(row.ARMBLAKE);
            }
            if (!row.IsCONTINIOUSNull())
            {
                this._cONTINIOUS = new int?(row.CONTINIOUS);
            }
            if (!row.IsDEPTHNull())
            {
                this._dEPTH = new int?(row.DEPTH);
            }
            if (!row.IsFILMLENGTHNull())
            {
                this._fILMLENGTH = new int?(row.FILMLENGTH);
            }
            if (!row.IsHEATERLEVELNull())
            {
                this._hEATERLEVEL = new int?(row.HEATERLEVEL);
            }
            if (!row.IsHEATERSPEEDSLOWNull())
            {
                this._hEATERSPEEDSLOW = new int?(row.HEATERSPEEDSLOW);
            }
            if (!row.IsHEATERSTOPPOSNull())
            {
                this._hEATERSTOPPOS = new int?(row.HEATERSTOPPOS);
            }
            if (!row.IsHEIGHTNull())
            {
                this._hEIGHT = new int?(row.HEIGHT);
            }
            if (!row.IsINFEEDPOSNull())
            {
                this._iNFEEDPOS = new int?(row.INFEEDPOS);
            }
            if (!row.IsLABELINGPRIORITYNull())
            {
                this._lABELINGPRIORITY = new int?(row.LABELINGPRIORITY);
            }
            if (!row.IsLABELMETODMANUALNull())
            {
                this._lABELMETODMANUAL = new int?(row.LABELMETODMANUAL);
            }
            if (!row.IsLABELPOSHEIGHTNull())
            {
                this._lABELPOSHEIGHT = new int?(row.LABELPOSHEIGHT);
            }
            if (!row.IsLABELPOSITIONNull())
            {
                this._lABELPOSITION = new int?(row.LABELPOSITION);
            }
            if (!row.IsLABELPOSRIGHTNull())
            {
                this._lABELPOSRIGHT = new int?(row.LABELPOSRIGHT);
            }
            if (!row.IsLABELTIMENull())
            {
                this._lABELTIME = new int?(row.LABELTIME);
            }
            if (!row.IsPRESSERUSENull())
            {
                this._pRESSERUSE = new int?(row.PRESSERUSE);
            }
            if (!row.IsPRESTRETCHNull())
            {
                this._pRESTRETCH = new int?(row.PRESTRETCH);
            }
            if (!row.IsTARENull())
            {
                // TARE and WRAPPERTARE are read from two separate columns and are never combined
                // here.
                this._tARE = new int?(row.TARE);
            }
            if (!row.IsTENTIONFRONTNull())
            {
                this._tENTIONFRONT = new int?(row.TENTIONFRONT);
            }
            if (!row.IsTENTIONLRNull())
            {
                this._tENTIONLR = new int?(row.TENTIONLR);
            }
            // TENTION is tested after TENTIONFRONT and TENTIONLR. All three are separate columns
            // and fields, so a value in one never fills another.
            if (!row.IsTENTIONNull())
            {
                this._tENTION = new int?(row.TENTION);
            }
            if (!row.IsTRAYTYPENull())
            {
                this._tRAYTYPE = new int?(row.TRAYTYPE);
            }
            if (!row.IsWIDTHNull())
            {
                this._wIDTH = new int?(row.WIDTH);
            }
            if (!row.IsWRAPPERTARENull())
            {
                this._wRAPPERTARE = new int?(row.WRAPPERTARE);
            }
            if (!row.IsWRAPPINGSPEEDLOWNull())
            {
                this._wRAPPINGSPEEDLOW = new int?(row.WRAPPINGSPEEDLOW);
            }
        }

        /// <summary>
        /// Freely settable; nothing in this class ties it back to the row it came from.
        /// </summary>
        public int TrayID
        {
            get
            {
                return this._trayID;
            }
            set
            {
                this._trayID = value;
            }
        }

        /// <summary>
        /// Returns the raw field, so a tray built without a row gives an empty string here, not
        /// null.
        /// </summary>
        public string NAME
        {
            get
            {
                return this._nAME;
            }
            set
            {
                this._nAME = value;
            }
        }

        /// <summary>
        /// Null when the row had no TARE value or the tray was built without a row. Assigning null
        /// clears it.
        /// </summary>
        public int? TARE
        {
            get
            {
                return this._tARE;
            }
            set
            {
                this._tARE = value;
            }
        }

        /// <summary>
        /// Independent of TARE; either can be null while the other is set.
        /// </summary>
        public int? WRAPPERTARE
        {
            get
            {
                return this._wRAPPERTARE;
            }
            set
            {
                this._wRAPPERTARE = value;
            }
        }

        /// <summary>
        /// Stored as a plain nullable number; this class gives no meaning to particular values.
        /// </summary>
        public int? TRAYTYPE
        {
            get
            {
                return this._tRAYTYPE;
            }
            set
            {
                this._tRAYTYPE = value;
            }
        }

        /// <summary>
        /// WIDTH, HEIGHT and DEPTH are three independent nullable values. One can be null while the
        /// others are set, and nothing checks them against each other.
        /// </summary>
        public int? WIDTH
        {
            get
            {
                return this._wIDTH;
            }
            set
            {
                this._wIDTH = value;
            }
        }

        public int? HEIGHT
        {
            get
            {
                return this._hEIGHT;
            }
            set
            {
                this._hEIGHT = value;
            }
        }

        public int? DEPTH
        {
            get
            {
                return this._dEPTH;
            }
            set
            {
                this._dEPTH = value;
            }
        }

        /// <summary>
        /// Null when the FILMLENGTH column had no value.
        /// </summary>
        public int? FILMLENGTH
        {
            get
            {
                return this._fILMLENGTH;
            }
            set
            {
                this._fILMLENGTH = value;
            }
        }

        /// <summary>
        /// Separate from TENTIONFRONT and TENTIONLR. Setting this one leaves those two untouched.
        /// </summary>
        public int? TENTION
        {
            get
            {
                return this._tENTION;
            }
            set
            {
                this._tENTION = value;
            }
        }

        public int? WRAPPINGSPEEDLOW
        {
            get
            {
                return this._wRAPPINGSPEEDLOW;
            }
            set
            {
                this._wRAPPINGSPEEDLOW = value;
            }
        }

        /// <summary>
        /// HEATERLEVEL, HEATERSPEEDSLOW and HEATERSTOPPOS are filled from their own columns and
        /// read back unchanged.
        /// </summary>
        public int? HEATERLEVEL
        {
            get
            {
                return this._hEATERLEVEL;
            }
            set
            {
                this._hEATERLEVEL = value;
            }
        }

        /// <summary>
        /// Named after the LABELMETODMANUAL column exactly as spelled there. Null when that column
        /// was null.
        /// </summary>
        public int? LABELMETODMANUAL
        {
            get
            {
                return this._lABELMETODMANUAL;
            }
            set
            {
                this._lABELMETODMANUAL = value;
            }
        }

        /// <summary>
        /// LABELPOSITION, LABELPOSRIGHT and LABELPOSHEIGHT are three separate nullable values with
        /// no shared default.
        /// </summary>
        public int? LABELPOSITION
        {
            get
            {
                return this._lABELPOSITION;
            }
            set
            {
                this._lABELPOSITION = value;
            }
        }

        /// <summary>
        /// Named after the CONTINIOUS column as spelled there. Any integer, or null, is accepted.
        /// </summary>
        public int? CONTINIOUS
        {
            get
            {
                return this._cONTINIOUS;
            }
            set
            {
                this._cONTINIOUS = value;
            }
        }

        /// <summary>
        /// Null unless the PRESTRETCH column held a value.
        /// </summary>
        public int? PRESTRETCH
        {
            get
            {
                return this._pRESTRETCH;
            }
            set
            {
                this._pRESTRETCH = value;
            }
        }

        public int? TENTIONFRONT
        {
            get
            {
                return this._tENTIONFRONT;
            }
            set
            {
                this._tENTIONFRONT = value;
            }
        }

        public int? TENTIONLR
        {
            get
            {
                return this._tENTIONLR;
            }
            set
            {
                this._tENTIONLR = value;
            }
        }

        /// <summary>
        /// Returns exactly what the constructor or a caller stored; no conversion or range check is
        /// applied.
        /// </summary>
        public int? ANGLE
        {
            get
            {
                return this._aNGLE;
            }
            set
            {
                this._aNGLE = value;
            }
        }

        /// <summary>
        /// Null when LABELTIME was missing from the row.
        /// </summary>
        public int? LABELTIME
        {
            get
            {
                return this._lABELTIME;
            }
            set
            {
                this._lABELTIME = value;
            }
        }

        public int? LABELPOSRIGHT
        {
            get
            {
                return this._lABELPOSRIGHT;
            }
            set
            {
                this._lABELPOSRIGHT = value;
            }
        }

        public int? LABELPOSHEIGHT
        {
            get
            {
                return this._lABELPOSHEIGHT;
            }
            set
            {
                this._lABELPOSHEIGHT = value;
            }
        }

        /// <summary>
        /// Comes from the INFEEDPOS column.
        /// </summary>
        public int? INFEEDPOS
        {
            get
            {
                return this._iNFEEDPOS;
            }
            set
            {
                this._iNFEEDPOS = value;
            }
        }

        /// <summary>
        /// Named as the ARMBLAKE column is spelled. Null when the column was null.
        /// </summary>
        public int? ARMBLAKE
        {
            get
            {
                return this._aRMBLAKE;
            }
            set
            {
                this._aRMBLAKE = value;
            }
        }

        /// <summary>
        /// Stored as given. Nothing here orders trays by this value.
        /// </summary>
        public int? LABELINGPRIORITY
        {
            get
            {
                return this._lABELINGPRIORITY;
            }
            set
            {
                this._lABELINGPRIORITY = value;
            }
        }

        public int? HEATERSPEEDSLOW
        {
            get
            {
                return this._hEATERSPEEDSLOW;
            }
            set
            {
                this._hEATERSPEEDSLOW = value;
            }
        }

        /// <summary>
        /// Null unless PRESSERUSE held a value.
        /// </summary>
        public int? PRESSERUSE
        {
            get
            {
                return this._pRESSERUSE;
            }
            set
            {
                this._pRESSERUSE = value;
            }
        }

        /// <summary>
        /// The last of the twenty-six optional settings. Like the others, it is null for a tray
        /// made with the parameterless constructor.
        /// </summary>
        public int? HEATERSTOPPOS
        {
            get
            {
                return this._hEATERSTOPPOS;
            }
            set
            {
                this._hEATERSTOPPOS = value;
            }
        }
    }
}

/*
 * Tracks the status of one scale: when data was last retrieved from it, whether that retrieval
 * succeeded, its model and mainboard names, and eight device flags. An object is built either from
 * a stored status row or from a bare scale id, and is then filled by the three Set methods as
 * status bytes arrive. Each Set method marks the retrieval successful and stamps the current local
 * time, so calling any one of them counts as a successful read. Flags are kept as ints and exposed
 * as booleans.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CScaleDataDIGISM
    {
        protected int _f_scale;
        protected DateTime? _lastRetrievalDate;
        protected int _lastRetrievalSuccessfull;
        protected int _sO_CasetteOpen;
        protected int _sO_PaperEnd;
        protected int _sO_ThermalHead;
        protected int _sO_PaperJam;
        protected int _sO_PeelSensorError;
        protected int _sO_LabelReceiptSwitch;
        protected int _sO_SpanSwitch;
        protected int _sO_Ramtest;

        /// <summary>
        /// Copies the stored status row field by field. The date stays null when its column is
        /// null.
        /// </summary>
        public CScaleDataDIGISM(ScaleExpertCommon.Data.ScaleDataSet.T_SCALEDATA_DIGISMRow row, Boolean Retrieval)
        {
            this._f_scale = row.F_SCALE;
            if (!row.IsLASTRETRIEVALDATENull())
            {
                this._lastRetrievalDate = row.LASTRETRIEVALDATE;
            }
            this._lastRetrievalSuccessfull = row.LASTRETRIEVALSUCCESSFULL;
            this._sO_CasetteOpen = row.SO_CASSETTEOPEN;
            this._sO_PaperEnd = row.SO_PAPEREND;
            this._sO_ThermalHead = row.SO_THERMALHEAD;
            this._sO_PaperJam = row.SO_PAPERJAM;
            this._sO_PeelSensorError = row.SO_PEELSENSORERROR;
            this._sO_LabelReceiptSwitch = row.SO_LABELRECEIPTSWITCH;
            this._sO_SpanSwitch = row.SO_SPANSWITCH;
            this._sO_Ramtest = row.SO_RAMTEST;
            // With Retrieval true, the stored date and result are replaced: the date becomes now
            // and the success value becomes 0. The object then reads as an unsuccessful retrieval
            // until a Set method records a successful one.
            if (Retrieval)
            {
                this._lastRetrievalDate = DateTime.Now;
                this._lastRetrievalSuccessfull = 0;
            }
        }

        /// <summary>
        /// Leaves every flag at 0, the date null, success false and both model strings null until a
        /// Set method fills them.
        /// </summary>
        public CScaleDataDIGISM(int ScaleID)
        {
            this._f_scale = ScaleID;
        }

        /// <summary>
        /// Looks the byte up in a fixed table of mainboard names; for example, 0x4f gives "SM700".
        /// A byte that is not in the table leaves ScaleMainboardModel unchanged, but the retrieval
        /// is still marked successful with the current time.
        /// </summary>
        public void SetScaleMainboardType(byte scaleMainboardTypeByte)
        {
            this._lastRetrievalSuccessfull = 1;
            this._lastRetrievalDate = DateTime.Now;
            Dictionary<byte, string> dictionary = new Dictionary<byte, string>();
            dictionary.Add(0, "SM90 TWB1600");
            dictionary.Add(1, "SM90 TWB2150/2151");
            dictionary.Add(2, "SM500");
            dictionary.Add(3, "SM90 TOUCH SCREEN");
            dictionary.Add(4, "SM500 TOUCH SCREEN");
            dictionary.Add(5, "SM300");
            dictionary.Add(0x90, "DP90");
            dictionary.Add(0x91, "DPS90");
            dictionary.Add(0x92, "DI90");
            dictionary.Add(0x1f, "SM800 x1 BS");
            dictionary.Add(0x2f, "SM880 x2 EV");
            dictionary.Add(0x3f, "SM880EL");
            dictionary.Add(0x4f, "SM700");
            dictionary.Add(0x5f, "SM780");
            string mainboardModel;
            if (dictionary.TryGetValue(scaleMainboardTypeByte, out mainboardModel))
            {
                this.ScaleMainboardModel = mainboardModel;
            }
        }

        /// <summary>
        /// The byte indexes the list of models; a byte past its end leaves ScaleModel unchanged.
        /// </summary>
        public void SetScaleModelType(byte scaleModelTypeByte)
        {
            this._lastRetrievalSuccessfull = 1;
            this._lastRetrievalDate = DateTime.Now;
            string[] models = new string[] { "SM90 (TWB1600)", "SM90/SM500 (TWB215x)", "SM500 LCD", "SM90TS/SM500TS", "SM500TS LCD", "SM300", "SM500 V2", "SM500TS V2", "SM500 MK4" };
            // Bounds check against the nine names: bytes 0 to 8 pick an entry, so 5 gives "SM300",
            // while 9 or more is skipped instead of indexing past the array.
            if (scaleModelTypeByte < models.Length)
            {
                this.ScaleModel = models[scaleModelTypeByte];
            }
        }

        /// <summary>
        /// Each bit sets its flag, from bit 0 for cassette open up to bit 7 for RAM test. (num |
        /// bit) == num holds only when that bit is set; for example 0x0A sets paper end and paper
        /// jam. A clear bit resets its flag to 0.
        /// </summary>
        public void SetScaleOperationBits(byte ScaleOperationByte)
        {
            this._lastRetrievalSuccessfull = 1;
            this._lastRetrievalDate = DateTime.Now;
            // Clearing every flag before the bit tests makes each call replace the whole flag
            // state rather than add to the previous one.
            this._sO_CasetteOpen = this._sO_PaperEnd = this._sO_ThermalHead = this._sO_PaperJam = this._sO_PeelSensorError = this._sO_LabelReceiptSwitch = this._sO_SpanSwitch = this._sO_Ramtest = 0;
            byte num = ScaleOperationByte;
            if ((num | 1) == num)
            {
                this._sO_CasetteOpen = 1;
            }
            if ((num | 2) == num)
            {
                this._sO_PaperEnd = 1;
            }
            if ((num | 4) == num)
            {
                this._sO_ThermalHead = 1;
            }
            if ((num | 8) == num)
            {
                this._sO_PaperJam = 1;
            }
            if ((num | 0x10) == num)
            {
                this._sO_PeelSensorError = 1;
            }
            if ((num | 0x20) == num)
            {
                this._sO_LabelReceiptSwitch = 1;
            }
            if ((num | 0x40) == num)
            {
                this._sO_SpanSwitch = 1;
            }
            if ((num | 0x80) == num)
            {
                this._sO_Ramtest = 1;
            }
        }

        /// <summary>
        /// Set only by SetScaleModelType. The row constructor leaves it null.
        /// </summary>
        public string ScaleModel { get; private set; }

        /// <summary>
        /// Set only by SetScaleMainboardType when its byte is in the table; null otherwise.
        /// </summary>
        public string ScaleMainboardModel { get; private set; }

        public int f_Scale
        {
            get
            {
                return this._f_scale;
            }
        }

        public DateTime? LastRetrievalDate
        {
            get
            {
                return this._lastRetrievalDate;
            }
        }

        /// <summary>
        /// True only when the stored value is exactly 1, so the 0 written by a retrieval-mode
        /// constructor reads as false.
        /// </summary>
        public bool LastRetrievalSuccessfull
        {
            get
            {
                return (this._lastRetrievalSuccessfull == 1);
            }
        }

        /// <summary>
        /// Like every flag getter below, this is true only for a stored value of 1. A row value of
        /// 2 would read as false.
        /// </summary>
        public bool SO_CasetteOpen
        {
            get
            {
                return (this._sO_CasetteOpen == 1);
            }
        }

        public bool SO_LabelReceiptSwitch
        {
            get
            {
                return (this._sO_LabelReceiptSwitch == 1);
            }
        }

        public bool SO_PaperEnd
        {
            get
            {
                return (this._sO_PaperEnd == 1);
            }
        }

        public bool SO_PaperJam
        {
            get
            {
                return (this._sO_PaperJam == 1);
            }
        }

        public bool SO_PeelSensorError
        {
            get
            {
                return (this._sO_PeelSensorError == 1);
            }
        }

        public bool SO_RamTest
        {
            get
            {
                return (this._sO_Ramtest == 1);
            }
        }

        public bool SO_SpanSwitch
        {
            get
            {
                return (this._sO_SpanSwitch == 1);
            }
        }

        public bool SO_ThermalHead
        {
            get
            {
                return (this._sO_ThermalHead == 1);
            }
        }
    }
}

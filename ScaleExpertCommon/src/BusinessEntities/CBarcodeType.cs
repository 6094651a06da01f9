/*
 * Holds one barcode type copied from a T_BARCODETYPE row of ScaleDataSet: its number, name and
 * F_SCALETYPE value. BarcodeTypeID has only a getter, so the row constructor fixes the number, and
 * the empty constructor leaves it 0.
 */
using System;

using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CBarcodeType
    {
        protected int _barcodeTypeID;
        protected int _f_ScaleType;
        protected String _name = String.Empty;

        public CBarcodeType()
        {
        }

        public CBarcodeType(ScaleDataSet.T_BARCODETYPERow row)
        {
            _barcodeTypeID = row.NUM;
            _name = row.NAME;
            _f_ScaleType = row.F_SCALETYPE;
        }

        public int BarcodeTypeID
        {
            get { return _barcodeTypeID; }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int f_ScaleType
        {
            get { return _f_ScaleType; }
            set { _f_ScaleType = value; }
        }
    }
}

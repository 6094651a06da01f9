/*
 * Holds one advert record copied from a T_ADVERT row of ScaleDataSet: its number, name and default
 * font. A null DEF_FONT column is kept as an empty string, and def_Font turns an empty string back
 * into null, so callers get null both for a missing font and for an empty one.
 */
using System;

using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CAdvert
    {
        protected int _advertID;
        protected String _name = String.Empty;
        protected String _def_Font = String.Empty;

        public CAdvert()
        {
        }

        public CAdvert(ScaleDataSet.T_ADVERTRow row)
        {
            _advertID = row.NUM;
            _name = row.NAME;
            if (!row.IsDEF_FONTNull())
            {
                _def_Font = row.DEF_FONT;
            }
        }

        public int AdvertID
        {
            get { return _advertID; }
            set { _advertID = value; }
        }

        public String Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public String def_Font
        {
            get 
            {
                if (_def_Font.Length > 0)
                { return _def_Font; }
                return null;
            }
            set { _def_Font = value ?? String.Empty; }
        }
        
    }
}

/*
 * Holds one place record from the scale data set. The row constructor copies the number, name and
 * an optional default font, and the properties expose them for editing. The class writes nothing
 * back to a row.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CPlace
    {
        protected int _placeID = 0;
        protected string _name = string.Empty;
        protected string _def_Font = string.Empty;


        public CPlace() { }
        public CPlace(ScaleDataSet.T_PLACERow row)
        {
            this._placeID = row.NUM;
            this._name = row.NAME;
            // When DEF_FONT is null, the field keeps its empty initial value, which def_Font reads
            // back as null.
            if (!row.IsDEF_FONTNull()) _def_Font = row.DEF_FONT;
        }

        public int PlaceID
        {
            get { return this._placeID; }
            set { this._placeID = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }
        
        /// <summary>
        /// Returns null for an empty or null font.
        /// </summary>
        public string def_Font
        {
            get
            {
                if (!string.IsNullOrEmpty(this._def_Font))
                    return this._def_Font;

                return null;
            }
            set { this._def_Font = value; }
        }
    }
}

/*
 * Holds one text record with its id, name and default font, read from a dataset row or set
 * directly. A null DEF_FONT column is skipped, leaving the empty default that the def_Font getter
 * turns into null. The id and name are copied unconditionally.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CText
    {
        protected int _textID;
        protected string _name = string.Empty;
        /// <summary>
        /// Empty rather than null, so texts built without a row also read back a null font.
        /// </summary>
        protected string _def_Font = string.Empty;

        public CText()
        {
        }

        public CText(ScaleExpertCommon.Data.ScaleDataSet.T_TEXTRow row)
        {
            this._textID = row.NUM;
            // NAME is copied without testing it for null.
            this._name = row.NAME;
            if (!row.IsDEF_FONTNull())
            {
                this._def_Font = row.DEF_FONT;
            }
        }

        /// <summary>
        /// Comes from NUM in the row constructor and is 0 otherwise.
        /// </summary>
        public int TextID
        {
            get
            {
                return this._textID;
            }
            set
            {
                this._textID = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        /// <summary>
        /// An empty or null font reads back as null.
        /// </summary>
        public string def_Font
        {
            get
            {
                if (!string.IsNullOrEmpty(this._def_Font))
                {
                    return this._def_Font;
                }
                return null;
            }
            set
            {
                this._def_Font = value;
            }
        }
    }
}

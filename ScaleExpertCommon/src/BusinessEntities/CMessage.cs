/*
 * Holds one message record from the scale data set. The row constructor copies the row's number,
 * name and, when present, its default font into fields, and the properties expose them for
 * editing. The class itself writes nothing back to a row.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CMessage
    {
        protected int _messageID = 0;
        protected string _name = string.Empty;
        protected string _def_Font = string.Empty;

        public CMessage() { }
        public CMessage(ScaleDataSet.T_MESSAGERow row)
        {
            this._messageID = row.NUM;
            this._name = row.NAME;
            // A null DEF_FONT leaves the field at its empty initial value, which def_Font then
            // reports as null.
            if (!row.IsDEF_FONTNull()) _def_Font = row.DEF_FONT;
        }

        public int MessageID
        {
            get { return this._messageID; }
            set { this._messageID = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary>
        /// Returns null when no font is stored, so callers never see an empty string.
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

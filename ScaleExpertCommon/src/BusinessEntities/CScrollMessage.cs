/*
 * Holds one scroll message record with its id, name and default font, filled from a dataset row or
 * set by hand. Only the font column is checked for null. A null font keeps the empty default,
 * which the def_Font getter reports as null.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CScrollMessage
    {
        protected int _scrollMessageID;
        protected string _name = string.Empty;
        /// <summary>
        /// Starts empty, not null, so a message built without a row reads back a null font through
        /// def_Font.
        /// </summary>
        protected string _def_Font = string.Empty;

        public CScrollMessage()
        {
        }

        public CScrollMessage(ScaleExpertCommon.Data.ScaleDataSet.T_SCROLLMESSAGERow row)
        {
            this._scrollMessageID = row.NUM;
            // NAME is copied with no null test, unlike DEF_FONT.
            this._name = row.NAME;
            if (!row.IsDEF_FONTNull())
            {
                this._def_Font = row.DEF_FONT;
            }
        }

        /// <summary>
        /// Settable, unlike the id of some other entities here, so callers can assign it after
        /// creating the object without a row.
        /// </summary>
        public int ScrollMessageID
        {
            get
            {
                return this._scrollMessageID;
            }
            set
            {
                this._scrollMessageID = value;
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
        /// Returns null for an empty or null font.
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

/*
 * Links a text to a group scale, with an optional font name and a download flag. The row
 * constructor copies NUM, F_TEXT, F_GROUPSCALE and NAME directly, and copies FONT and DOWNLOAD
 * only when they are not null. The CText constructor uses the text id for both GS_TextID and
 * f_Text, sets Download to 1 and leaves Name null.
 */
using ScaleExpertCommon.Data;
using System;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Text
    {
        protected Int32 _gS_TextID;
        protected Int32 _f_Text;
        protected Int32 _f_GroupScale;
        /// <summary>
        /// Starts empty, so a null FONT column leaves it empty and the Font getter returns null.
        /// </summary>
        protected String _font = String.Empty;
        protected Nullable<Int32> _download;

        protected String _name;

        public CGS_Text()
        {
        }

        public CGS_Text(ScaleDataSet.T_GS_TEXTRow row)
        {
            _gS_TextID = row.NUM;
            _f_Text = row.F_TEXT;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsFONTNull())
                _font = row.FONT;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
            _name = row.NAME;
        }

        /// <summary>
        /// Example: text id 11 on group scale 4 gives GS_TextID 11, f_Text 11, f_GroupScale 4 and
        /// Download 1, with no font and a null Name.
        /// </summary>
        public CGS_Text(CText Text, Int32 GroupScale)
        {
            _f_Text = Text.TextID;
            _f_GroupScale = GroupScale;
            _gS_TextID = Text.TextID;
            _download = 1;
        }

        public Int32 GS_TextID
        {
            set { _gS_TextID = value; }
            get { return _gS_TextID; }
        }

        public Int32 f_Text
        {
            set { _f_Text = value; }
            get { return _f_Text; }
        }

        public Int32 f_GroupScale
        {
            set { _f_GroupScale = value; }
            get { return _f_GroupScale; }
        }

        /// <summary>
        /// Empty or null is reported as null.
        /// </summary>
        public String Font
        {
            set { _font = value; }
            get { if (!string.IsNullOrEmpty(_font)) return _font; else return null; }
        }

        public Nullable<Int32> Download
        {
            set { _download = value; }
            get { return _download; }
        }

        public String Name
        {
            set { _name = value; }
            get { return _name; }
        }
    }
}

/*
 * Links a scroll message to a group scale, with an optional font name and a download flag. The row
 * constructor copies NUM, F_SCROLLMESSAGE, F_GROUPSCALE and NAME directly, and copies FONT and
 * DOWNLOAD only when they are not null. The CScrollMessage constructor uses the message id for
 * both GS_ScrollMessageID and f_ScrollMessage and sets Download to 1.
 */
using ScaleExpertCommon.Data;
using System;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_ScrollMessage
    {
        protected Int32 _gS_ScrollMessageID;
        protected Int32 _f_ScrollMessage;
        protected Int32 _f_GroupScale;
        /// <summary>
        /// Starts empty, so a null FONT column or a font that was never set makes the Font getter
        /// return null.
        /// </summary>
        protected String _font = String.Empty;
        protected Nullable<Int32> _download;

        protected String _name;

        public CGS_ScrollMessage()
        {
        }

        public CGS_ScrollMessage(ScaleDataSet.T_GS_SCROLLMESSAGERow row)
        {
            _gS_ScrollMessageID = row.NUM;
            _f_ScrollMessage = row.F_SCROLLMESSAGE;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsFONTNull())
                _font = row.FONT;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
            _name = row.NAME;
        }

        /// <summary>
        /// Example: message id 5 on group scale 2 gives GS_ScrollMessageID 5, f_ScrollMessage 5,
        /// f_GroupScale 2 and Download 1, with no font and a null Name.
        /// </summary>
        public CGS_ScrollMessage(CScrollMessage ScrollMessage, Int32 GroupScale)
        {
            _f_ScrollMessage = ScrollMessage.ScrollMessageID;
            _f_GroupScale = GroupScale;
            _gS_ScrollMessageID = ScrollMessage.ScrollMessageID;
            _download = 1;
        }

        public Int32 GS_ScrollMessageID
        {
            set { _gS_ScrollMessageID = value; }
            get { return _gS_ScrollMessageID; }
        }

        public Int32 f_ScrollMessage
        {
            set { _f_ScrollMessage = value; }
            get { return _f_ScrollMessage; }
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

/*
 * Holds one link between a message and a group scale with an optional font and download flag,
 * loaded from a T_GS_MESSAGE row or created from a CMessage for a group scale id. Null FONT and
 * DOWNLOAD columns keep the defaults, an empty font and a null download.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Message
    {
        protected int _gS_MessageID;
        protected int _f_Message;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;
        /// <summary>
        /// Defaults to an empty string so the Font getter can check its length; an empty font,
        /// whether stored or default, reads back as null.
        /// </summary>
        protected string _font = string.Empty;

        public CGS_Message()
        {
        }

        public CGS_Message(ScaleDataSet.T_GS_MESSAGERow row)
        {
            _gS_MessageID = row.NUM;
            _f_Message = row.F_MESSAGE;
            _f_GroupScale = row.F_GROUPSCALE;

            if (!row.IsFONTNull())
            {
                _font = row.FONT;
            }
            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }

            _name = row.NAME;
        }

        public CGS_Message(CMessage Message, int GroupScale)
        {
            _f_Message = Message.MessageID;
            _f_GroupScale = GroupScale;
            // The message id doubles as the link id, and Download starts at 1.
            _gS_MessageID = Message.MessageID;
            _download = 1;
        }

        public int GS_MessageID { get => _gS_MessageID; set => _gS_MessageID = value; }
        public int f_Message { get => _f_Message; set => _f_Message = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public string Font
        {
            get
            {
                return _font.Length > 0 ? _font : null;
            }
            set
            {
                _font = value;
            }
        }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
    }
}

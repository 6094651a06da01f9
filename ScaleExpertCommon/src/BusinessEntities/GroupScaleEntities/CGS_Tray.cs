/*
 * Links a tray to a group scale, with a download flag and no font. The row constructor copies NUM,
 * F_TRAY, F_GROUPSCALE and NAME directly, and copies DOWNLOAD only when it is not null. The CTray
 * constructor uses the tray id for both GS_TrayID and f_Tray, sets Download to 1 and leaves Name
 * null.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Tray
    {
        protected Int32 _gS_TrayID;
        protected Int32 _f_Tray;
        protected Int32 _f_GroupScale;
        /// <summary>
        /// Stays null when the row's DOWNLOAD column is null. It is 1 for entries built from a
        /// CTray.
        /// </summary>
        protected Nullable<Int32> _download;

        protected String _name;

        public CGS_Tray()
        {
        }

        public CGS_Tray(ScaleDataSet.T_GS_TRAYRow row)
        {
            _gS_TrayID = row.NUM;
            _f_Tray = row.F_TRAY;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsDOWNLOADNull())
                _download = row.DOWNLOAD;
            _name = row.NAME;
        }

        /// <summary>
        /// Example: tray id 6 on group scale 3 gives GS_TrayID 6, f_Tray 6, f_GroupScale 3 and
        /// Download 1.
        /// </summary>
        public CGS_Tray(CTray Tray, Int32 GroupScale)
        {
            _gS_TrayID = Tray.TrayID;
            _f_Tray = Tray.TrayID;
            _f_GroupScale = GroupScale;
            _download = 1;
        }

        public Int32 GS_TrayID
        {
            set { _gS_TrayID = value; }
            get { return _gS_TrayID; }
        }

        public Int32 f_Tray
        {
            set { _f_Tray = value; }
            get { return _f_Tray; }
        }

        public Int32 f_GroupScale
        {
            set { _f_GroupScale = value; }
            get { return _f_GroupScale; }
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

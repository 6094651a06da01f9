/*
 * Holds one link between a logo and a group scale with the logo bytes, loaded from a T_GS_LOGO row
 * or created from a CLogo and its CGroupScale. Unlike the other link types shown, the second
 * constructor asks the group scale for the link id instead of reusing the logo id.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Logo
    {
        protected int _gS_LogoID;
        protected int _f_Logo;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;
        protected byte[] _data;

        public CGS_Logo()
        {
        }

        public CGS_Logo(ScaleDataSet.T_GS_LOGORow row)
        {
            _gS_LogoID = row.NUM;
            _f_Logo = row.F_LOGO;
            _f_GroupScale = row.F_GROUPSCALE;

            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }

            _name = row.NAME;
            // A null DATA column leaves Data null rather than an empty array.
            if (!row.IsDATANull())
            {
                _data = row.DATA;
            }
        }

        public CGS_Logo(CLogo Logo, CGroupScale GroupScale, int[] IDs, ErrorOccurance errorCallback1)
        {
            _f_Logo = Logo.LogoID;
            _f_GroupScale = GroupScale.GroupScaleID;
            // The link id comes from GroupScale.GetGS_LogoID given the IDs array and error
            // callback; the group scale id is read from the object rather than passed in.
            _gS_LogoID = GroupScale.GetGS_LogoID(IDs, errorCallback1);
            _download = 1;
        }

        public int GS_LogoID { get => _gS_LogoID; set => _gS_LogoID = value; }
        public int f_Logo { get => _f_Logo; set => _f_Logo = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
        public byte[] Data { get => _data; set => _data = value; }
    }
}

/*
 * Holds one link between a clerk and a group scale, built either from a stored T_GS_CLERK row or
 * from a CClerk plus a group scale id.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Clerk
    {
        protected int _gS_ClerkID;
        protected int _f_Clerk;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;

        public CGS_Clerk()
        {
        }

        public CGS_Clerk(ScaleDataSet.T_GS_CLERKRow row)
        {
            _gS_ClerkID = row.NUM;
            _f_Clerk = row.F_CLERK;
            _f_GroupScale = row.F_GROUPSCALE;
            // A null DOWNLOAD column leaves Download null rather than zero, so callers can tell
            // "not set" from a stored value.
            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }
            _name = row.NAME;
        }

        public CGS_Clerk(CClerk Clerk, int GroupScale)
        {
            _f_Clerk = Clerk.ClerkID;
            _f_GroupScale = GroupScale;
            // The link id is set to the clerk's own id, so both key properties carry the same
            // value here; Download starts at 1.
            _gS_ClerkID = Clerk.ClerkID;
            _download = 1;
        }

        public int GS_ClerkID { get => _gS_ClerkID; set => _gS_ClerkID = value; }
        public int f_Clerk { get => _f_Clerk; set => _f_Clerk = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
    }
}

/*
 * Holds one link between an HTML item and a group scale, loaded from a T_GS_HTML row or created
 * from a CHTML for a group scale id. Name and Path start as empty strings, so a null PATH column
 * reads back as an empty string rather than null.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_HTML
    {
        protected int _gS_HTMLID;
        protected int _f_HTML;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name = string.Empty;
        protected string _path = string.Empty;
        protected byte[] _data;

        public CGS_HTML()
        {
        }

        public CGS_HTML(ScaleDataSet.T_GS_HTMLRow row)
        {
            _gS_HTMLID = row.NUM;
            _f_HTML = row.F_HTML;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }
            _name = row.NAME;
            if (!row.IsPATHNull())
            {
                _path = row.PATH;
            }
        }

        public CGS_HTML(CHTML HTML, int GroupScale)
        {
            _f_HTML = HTML.HTMLID;
            _f_GroupScale = GroupScale;
            // Reuses the HTML id as the link id and starts Download at 1; Name and Path keep their
            // empty defaults because the CHTML values are not copied.
            _gS_HTMLID = HTML.HTMLID;
            _download = 1;
        }

        public int GS_HTMLID { get => _gS_HTMLID; set => _gS_HTMLID = value; }
        public int f_HTML { get => _f_HTML; set => _f_HTML = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
        public string Path { get => _path; set => _path = value; }
    }
}

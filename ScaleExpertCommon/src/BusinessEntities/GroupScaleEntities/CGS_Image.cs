/*
 * Holds one link between an image and a group scale together with the image bytes, loaded from a
 * T_GS_IMAGE row or created from a CImage for a group scale id.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Image
    {
        protected int _gS_ImageID;
        protected int _f_Image;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name = string.Empty;
        protected byte[] _data;

        public CGS_Image()
        {
        }

        public CGS_Image(ScaleDataSet.T_GS_IMAGERow row)
        {
            _gS_ImageID = row.NUM;
            _f_Image = row.F_IMAGE;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsDOWNLOADNull())
            {
                _download = row.DOWNLOAD;
            }
            _name = row.NAME;
            // A null DATA column leaves Data null, so callers see no array at all rather than an
            // empty one.
            if (!row.IsDATANull())
            {
                _data = row.DATA;
            }
        }

        public CGS_Image(CImage Image, int GroupScale)
        {
            _f_Image = Image.ImageID;
            _f_GroupScale = GroupScale;
            // The link id reuses the image id; Data stays null and Download starts at 1 for links
            // made this way.
            _gS_ImageID = Image.ImageID;
            _download = 1;
        }

        public int GS_ImageID { get => _gS_ImageID; set => _gS_ImageID = value; }
        public int f_Image { get => _f_Image; set => _f_Image = value; }
        public int f_GroupScale { get => _f_GroupScale; set => _f_GroupScale = value; }
        public int? Download { get => _download; set => _download = value; }
        public string Name { get => _name; set => _name = value; }
        public byte[] Data { get => _data; set => _data = value; }
    }
}

/*
 * Holds one link between a place and a group scale with an optional font and download flag, loaded
 * from a T_GS_PLACE row or created from a CPlace for a group scale id. Null FONT and DOWNLOAD
 * columns keep the defaults, an empty font and a null download.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Place
    {
        protected int _gS_PlaceID;
        protected int _f_Place;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;
        /// <summary>
        /// Defaults to an empty string; the Font getter returns null for an empty value, so unset
        /// and blank fonts look the same to callers.
        /// </summary>
        protected string _font = string.Empty;

        public CGS_Place()
        {
        }

        public CGS_Place(ScaleDataSet.T_GS_PLACERow row)
        {
            _gS_PlaceID = row.NUM;
            _f_Place = row.F_PLACE;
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

        public CGS_Place(CPlace Place, int GroupScale)
        {
            _f_Place = Place.PlaceID;
            _f_GroupScale = GroupScale;
            // The place id doubles as the link id, and Download starts at 1.
            _gS_PlaceID = Place.PlaceID;
            _download = 1;
        }

        public int GS_PlaceID { get => _gS_PlaceID; set => _gS_PlaceID = value; }
        public int f_Place { get => _f_Place; set => _f_Place = value; }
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

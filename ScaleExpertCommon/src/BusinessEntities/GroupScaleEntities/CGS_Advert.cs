/*
 * Holds one link between an advert and a group scale, built either from a stored T_GS_ADVERT row
 * or from a CAdvert for a given group scale id. The row constructor copies the keys and name and
 * keeps the defaults when FONT or DOWNLOAD is null. The CAdvert constructor sets Download to 1 and
 * leaves Name and Font unset.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities.GroupScaleEntities
{
    public class CGS_Advert
    {
        protected int _gS_AdvertID;
        protected int _f_Advert;
        protected int _f_GroupScale;

        protected int? _download;
        protected string _name;
        /// <summary>
        /// Starts as an empty string so the Font getter can test its length; an empty value, stored
        /// or defaulted, reads back as null.
        /// </summary>
        protected string _font = string.Empty;

        public CGS_Advert()
        {
        }

        public CGS_Advert(ScaleDataSet.T_GS_ADVERTRow row)
        {
            _gS_AdvertID = row.NUM;
            _f_Advert = row.F_ADVERT;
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

        public CGS_Advert(CAdvert Advert, int GroupScale)
        {
            _f_Advert = Advert.AdvertID;
            _f_GroupScale = GroupScale;
            // The link id reuses the advert id, so GS_AdvertID and f_Advert hold the same number
            // for links made this way.
            _gS_AdvertID = Advert.AdvertID;
            _download = 1;
        }

        public int GS_AdvertID { get => _gS_AdvertID; set => _gS_AdvertID = value; }
        public int f_Advert { get => _f_Advert; set => _f_Advert = value; }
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

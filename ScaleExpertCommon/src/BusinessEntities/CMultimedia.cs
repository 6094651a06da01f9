/*
 * Carries one multimedia record from the scale data set as a plain object. The row constructor
 * copies the number and scale group, and copies each nullable column only when it holds a value,
 * so a database null stays null here. The parameterless constructor leaves ID and group at 0 and
 * every other member null. Nothing in the class writes back to a row.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CMultimedia
    {
        protected int _multimediaID = 0;
        protected int _f_GroupScale = 0;
        protected int? _f_MPEG = null;
        protected int? _f_HTML = null;
        protected int? _f_ScreenSaver = null;
        /// <summary>
        /// Starts as null, not as an empty string like the text fields of the other entities, so a
        /// null EMAIL column reads back as null.
        /// </summary>
        protected string _email;
        protected int? _download;

        public CMultimedia() { }
        public CMultimedia(ScaleDataSet.T_MULTIMEDIARow row)
        {
            this._multimediaID = row.NUM;
            // F_GROUPSCALE is read with no null check, unlike the columns below it.
            this._f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsF_MPEGNull()) this._f_MPEG = row.F_MPEG;
            if (!row.IsF_HTMLNull()) this._f_HTML = row.F_HTML;
            if (!row.IsF_SCREENSAVERNull()) this._f_ScreenSaver = row.F_SCREENSAVER;
            if (!row.IsEMAILNull()) this._email = row.EMAIL;
            if (!row.IsDOWNLOADNull()) this._download = row.DOWNLOAD;
        }

        public int MultimediaID
        {
            get { return this._multimediaID; }
            set { this._multimediaID = value; }
        }

        public int f_GroupScale
        {
            get { return this._f_GroupScale; }
            set { this._f_GroupScale = value; }
        }

        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
                
        public int? f_MPEG
        {
            get { return this._f_MPEG; }
            set { this._f_MPEG = value; }
        }

        public int? f_HTML
        {
            get { return this._f_HTML; }
            set { this._f_HTML = value; }
        }

        public int? f_ScreenSaver
        {
            get { return this._f_ScreenSaver; }
            set { this._f_ScreenSaver = value; }
        }

        public int? Download
        {
            get { return this._download; }
            set { this._download = value; }
        }

    }
}

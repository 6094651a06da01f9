/*
 * Holds one video list for a scale group: up to twenty file names, each paired with an optional
 * video id, and an optional download value. The row constructor reads the slots from pairs of
 * consecutive row columns and stops at the first slot with no file name.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CVideoList
    {
        protected int _videoListID;
        protected int _f_GroupScale;
        protected string[] _fileName;
        protected int?[] _f_Video;
        protected int? _download;

        public CVideoList()
        {
        }

        public CVideoList(ScaleExpertCommon.Data.ScaleDataSet.T_VIDEO_LISTRow row)
        {
            this._videoListID = row.NUM;
            this._f_GroupScale = row.F_GROUPSCALE;
            this._fileName = new string[20];
            this._f_Video = new int?[20];
            // Slot i reads its file name from column 2+2i and its video id from column 3+2i; for i
            // = 3 these are columns 8 and 9. The loop breaks at the first null name, so later
            // slots stay null even if the row holds values there.
            for (int i = 0; i < 20; i++)
            {
                if (row.IsNull((2 + (i * 2))))
                {
                    break;
                }
                this._fileName[i] = (string)row[(2 + (i * 2))];
                // The video id may be null even when the file name in the same slot is present.
                this._f_Video[i] = row.IsNull(2 + i * 2 + 1) ? null : (int?)row[2 + i * 2 + 1];
            }
            if (!row.IsDOWNLOADNull())
            {
                this._download = new int?(row.DOWNLOAD);
            }
        }

        public int VideoListID
        {
            get
            {
                return this._videoListID;
            }
            set
            {
                this._videoListID = value;
            }
        }

        public int f_GroupScale
        {
            get
            {
                return this._f_GroupScale;
            }
            set
            {
                this._f_GroupScale = value;
            }
        }

        /// <summary>
        /// The setter keeps any array it is given, so its length need not be twenty.
        /// </summary>
        public string[] FileName
        {
            get
            {
                return this._fileName;
            }
            set
            {
                this._fileName = value;
            }
        }

        public int?[] f_Video
        {
            get
            {
                return this._f_Video;
            }
            set
            {
                this._f_Video = value;
            }
        }

        public int? Download
        {
            get
            {
                return this._download;
            }
            set
            {
                this._download = value;
            }
        }
    }
}

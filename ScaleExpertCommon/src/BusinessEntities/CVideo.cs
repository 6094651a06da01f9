/*
 * Holds one video record: its id, name, optional file path and a byte array for its content. The
 * row constructor copies the id, name and path and leaves Data null, so callers fill Data
 * themselves.
 */
namespace ScaleExpertCommon.BusinessEntities
{
    using System.Data.SqlTypes;

    public class CVideo
    {
        protected int _videoID;
        protected string _name = string.Empty;
        /// <summary>
        /// Not read from the row. It stays null until Data is assigned, and the setter keeps the
        /// array reference it is given.
        /// </summary>
        protected byte[] _data;
        protected string _path = string.Empty;

        public CVideo()
        {
        }

        public CVideo(ScaleExpertCommon.Data.ScaleDataSet.T_VIDEORow row)
        {
            this._videoID = row.NUM;
            this._name = row.NAME;
            // A null PATH keeps the empty default, which the Path getter reports as null.
            if (!row.IsPATHNull())
            {
                this._path = row.PATH;
            }
        }

        public int VideoID
        {
            get
            {
                return this._videoID;
            }
            set
            {
                this._videoID = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        /// <summary>
        /// An empty or null path reads back as null.
        /// </summary>
        public string Path
        {
            get
            {
                if (!string.IsNullOrEmpty(this._path))
                {
                    return this._path;
                }
                return null;
            }
            set
            {
                this._path = value;
            }
        }
    }
}

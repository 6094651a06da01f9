/*
 * Holds one image record from the database: its ID, name, optional raw image bytes and optional
 * path. It is built from a T_IMAGE row or filled through its setters.
 */
using ScaleExpertCommon.ScaleTypes;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CImage
    {
        #region ClassFields

        protected int _imageID;
        protected byte[] _data;
        protected string _name = string.Empty;
        protected string _path = string.Empty;

        #endregion

        #region ClassMethods

        public CImage()
        {
        }

        /// <summary>
        /// NUM and NAME are always copied. DATA is left null and PATH left empty when their columns
        /// are null.
        /// </summary>
        public CImage(ScaleDataSet.T_IMAGERow row)
        {
            this._imageID = row.NUM;
            this._name = row.NAME;
            if (!row.IsDATANull())
            {
                this._data = row.DATA;
            }
            if (!row.IsPATHNull())
            {
                this._path = row.PATH;
            }
        }

        #endregion

        #region Properties

        public int ImageID
        {
            get { return _imageID; }
            set { _imageID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        /// <summary>
        /// An empty path reads as null, so callers can test for a missing path with a null check
        /// alone.
        /// </summary>
        public string Path
        {
            get
            {
                if (!string.IsNullOrEmpty(_path))
                {
                    return _path;
                }
                else
                {
                    return null;
                }
            }
            set { _path = value; }
        }

        #endregion

    }
}

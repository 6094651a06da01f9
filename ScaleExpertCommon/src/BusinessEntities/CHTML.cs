/*
 * Holds one HTML record from the database: its ID, name, optional raw content bytes and optional
 * path. It is filled either from a T_HTML row or through its setters.
 */
using ScaleExpertCommon.ScaleTypes;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CHTML
    {
        #region ClassFields

        protected int _htmlID;        
        protected byte[] _data;
        protected string _name = string.Empty;
        protected string _path = string.Empty;

        #endregion

        #region ClassMethods

        public CHTML()
        {
        }

        /// <summary>
        /// NUM and NAME are copied unconditionally. DATA stays null and PATH stays empty when their
        /// columns are null.
        /// </summary>
        public CHTML(ScaleDataSet.T_HTMLRow row)
        {
            this._htmlID = row.NUM;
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

        public int HTMLID
        {
            get { return _htmlID; }
            set { _htmlID = value; }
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
        /// An empty path is returned as null, so a record without a path reads as null rather than
        /// "".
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

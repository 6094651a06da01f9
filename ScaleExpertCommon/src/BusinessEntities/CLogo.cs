/*
 * Holds one logo record taken from a T_LOGO row: number, name, image bytes and path.
 */
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
	/// <summary>
	/// Summary description for CLogo.
	/// </summary>
	public class CLogo
    {
        protected int _logoID;
        protected string _name = string.Empty;
        /// <summary>
        /// Starts empty so the Path getter can test Length; it stays empty when the row has no
        /// PATH.
        /// </summary>
        protected string _path = string.Empty;
        protected byte[] _data;

        public CLogo()
        {
        }

        public CLogo(ScaleDataSet.T_LOGORow row)
        {
            _logoID = row.NUM;
            _name = row.NAME;
            if (!row.IsDATANull()) _data = row.DATA;
            if (!row.IsPATHNull()) _path = row.PATH;
        }

        #region "Properties"

        public int LogoID
        {
            get { return _logoID; }
            set { _logoID = value; }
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

        public string Path
        {
            // Maps an empty path to null, so a logo without a path reads the same whether or not
            // it was loaded from a row.
            get { return ((_path.Length > 0) ? _path : null); }
            set { _path = value; }
        }

        #endregion
    }
}

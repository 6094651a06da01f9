/*
 * Holds one label record taken from a T_LABEL row: its number, group-scale link, download value,
 * name, path and data bytes.
 */
using System;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    /// <summary>
    /// Summary description for CLabel
    /// </summary>   
    public class CLabel
    {
        protected int _labelID;
        protected int _f_GroupScale;
        protected System.Nullable<int> _download;
        protected string _name;
        protected string _path;
        protected byte[] _data;

        public CLabel()
        {
        }

        /// <summary>
        /// NUM, F_GROUPSCALE, NAME and DATA are read directly, while DOWNLOAD and PATH are read
        /// only when not null, so those two fields stay null for a DBNull column. The row is not
        /// kept, so later property changes do not reach the dataset.
        /// </summary>
        public CLabel(ScaleDataSet.T_LABELRow row)
        {
            _labelID = row.NUM;
            _f_GroupScale = row.F_GROUPSCALE;
            if (!row.IsDOWNLOADNull()) _download = row.DOWNLOAD;
            _name = row.NAME;
            _data = row.DATA;
            if (!row.IsPATHNull()) _path = row.PATH;
        }


        #region "Properties"

        public int LabelID
        {
            get { return _labelID; }
            set { _labelID = value; }
        }

        public byte[] Data
        {
            get { return _data; }
            set { _data = value; }
        }

        public int f_GroupScale
        {
            get { return _f_GroupScale; }
            set { _f_GroupScale = value; }
        }

        public int? Download
        {
            get { return _download; }
            set { _download = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }

        #endregion
    }
}

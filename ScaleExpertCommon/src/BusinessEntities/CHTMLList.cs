/*
 * Holds one HTML playlist of a scale group, read from a T_HTML_LIST row. The row stores up to 20
 * slots side by side, and each slot has five columns: period, scroll period, delta, file name and
 * HTML reference. The constructor unpacks these into five parallel arrays indexed by slot, so
 * index i in each array describes the same slot.
 */
using ScaleExpertCommon.ScaleTypes;
using ScaleExpertCommon.Data;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CHTMLList
    {
        #region ClassFields

        protected int _htmlListID;
        protected int _f_GroupScale;
        protected int?[] _period;
        protected int?[] _scrollPeriod;
        protected int?[] _delta;
        protected string[] _fileName;
        protected int?[] _f_HTML;
        protected int? _download;
        protected int _isScreenSaver;

        #endregion

        #region ClassMethods

        public CHTMLList()
        {
        }

        /// <summary>
        /// Slot i starts at column index i*5+3. For example, slot 2 uses columns 13 to 17, and slot
        /// 19 uses columns 98 to 102. Reading stops at the first slot whose period column is null,
        /// so that slot and every later one stay null in all five arrays. The arrays always have 20
        /// elements here, while the parameterless constructor leaves them null.
        /// </summary>
        public CHTMLList(ScaleDataSet.T_HTML_LISTRow row)
        {
            this._htmlListID = row.NUM;
            this._f_GroupScale = row.F_GROUPSCALE;
            this._isScreenSaver = row.ISSCREENSAVER;
            this._period = new int?[20];
            this._scrollPeriod = new int?[20];
            this._delta = new int?[20];
            this._fileName = new string[20];
            this._f_HTML = new int?[20];
            for (int i = 0; i < 20; i++)
            {
                if (row.IsNull(i * 5 + 3))
                {
                    break;
                }
                // The period column is known to be non-null here, so the cast always yields a
                // value.
                _period[i] = (int?)row[i * 5 + 3];
                // The other four columns of a slot are optional and become null individually.
                _scrollPeriod[i] = row.IsNull(i * 5 + 3 + 1) ? null : (int?)row[i * 5 + 3 + 1];
                _delta[i] = row.IsNull(i * 5 + 3 + 2) ? null : (int?)row[i * 5 + 3 + 2];
                _fileName[i] = row.IsNull(i * 5 + 3 + 3) ? null : (string)row[i * 5 + 3 + 3];
                _f_HTML[i] = row.IsNull(i * 5 + 3 + 4) ? null : (int?)row[i * 5 + 3 + 4];
            }
            if (!row.IsDOWNLOADNull())
            {
                this._download = row.DOWNLOAD;
            }
        }

        #endregion

        #region Properties

        public int HTMLListID
        {
            get { return _htmlListID; }
            set { _htmlListID = value; }
        }

        public int f_GroupScale
        {
            get { return _f_GroupScale; }
            set { _f_GroupScale = value; }
        }

        /// <summary>
        /// Kept as an int, exactly as read from ISSCREENSAVER.
        /// </summary>
        public int IsScreenSaver
        {
            get { return _isScreenSaver; }
            set { _isScreenSaver = value; }
        }

        public int?[] Period
        {
            get { return _period; }
            set { _period = value; }
        }

        public int?[] ScrollPeriod
        {
            get { return _scrollPeriod; }
            set { _scrollPeriod = value; }
        }

        public int?[] Delta
        {
            get { return _delta; }
            set { _delta = value; }
        }

        public string[] FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        public int?[] f_HTML
        {
            get { return _f_HTML; }
            set { _f_HTML = value; }
        }

        public int? Download
        {
            get
            {
                return _download;
            }
            set { _download = value; }
        }

        #endregion
    }
}

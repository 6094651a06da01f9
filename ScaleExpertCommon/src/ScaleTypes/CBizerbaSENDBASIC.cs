using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// Bizerba scales served by RetailConnect: the group's changed PLUs are dropped into the
    /// RetailConnect folder as an ITEM_SENDBASIC file ('|' fields, UTF-8), the layout that
    /// CImportSENDBASIC reads.
    /// </summary>
    public class CBizerbaSENDBASIC : CScaleType
    {
        protected readonly CGroupScale _groupScale;
        private readonly CScaleReference _scaleReference;
        private readonly FbConnection _connection;
        protected readonly LogMessageOccurance _writeToLog;
        protected readonly string _retailConnectFolder;

        private CPLUReference _pluReference;

        public CBizerbaSENDBASIC(ScaleDataSet.T_SCALETYPERow row) : base(row)
        {
        }

        public CBizerbaSENDBASIC(ScaleDataSet.T_SCALETYPERow row, CGroupScale groupScale, ref CScaleReference scaleReference, FbConnection connection, LogMessageOccurance writeToLog, ErrorOccurance errorCallback, string retailConnectFolder) : base(row)
        {
            _groupScale = groupScale;
            _scaleReference = scaleReference;
            _connection = connection;
            _writeToLog = writeToLog;
            _retailConnectFolder = retailConnectFolder;
        }

        protected CPLUReference PLUReference
        {
            get
            {
                if (_pluReference == null)
                {
                    _pluReference = new CPLUReference();
                    _pluReference.LoadAll(_connection);
                }
                return _pluReference;
            }
        }

        public override string ImageLoadScale(CScale scale, Guid loadId)
        {
            return string.Empty;
        }

        /// <summary>
        /// Every scale of the group gets the same drop; as in CDIGISM120, the PLU flags are reset
        /// (and PLUs marked 3 removed from the group) only with the last scale marked for download.
        /// </summary>
        public override string LoadScale(CScale scale, Guid loadId, string userRole)
        {
            bool isLastScale = !_groupScale.ScaleList.Any(sc => sc.Download == 1 && sc.ScaleID != scale.ScaleID);
            var plus = new List<(bool delete, CPLU plu)>();
            foreach (var p in _groupScale.PLUList.Where(p => p.Download == 1 || p.Download == 3).ToList())
            {
                bool delete = p.Download == 3;
                plus.Add((delete, PLUReference.GetPLUByID(p.f_PLU.Value)));
                if (isLastScale)
                {
                    p.Downloaded = 1;
                    p.Download = 0;
                    if (delete)
                        _scaleReference.DeleteGS_PLU(p);
                    else
                        _scaleReference.UpdateGS_PLU(p);
                }
            }
            WriteFiles(plus);
            return string.Empty;
        }

        /// <summary>
        /// One line of 39 fields per PLU: 0 "1" = delete, 1 PLU id, 2 PLU number, 5 one digit +
        /// 2-char barcode flag + EAN, 6 price in hundredths, 11 used-by days, 20 "1" = piece
        /// item, 25 name.
        /// </summary>
        protected virtual void WriteFiles(List<(bool delete, CPLU plu)> plus)
        {
            if (plus.Count == 0) return;
            _writeToLog?.Invoke("Load PLU", false);
            File.WriteAllLines(Path.Combine(_retailConnectFolder, $"ITEM_SENDBASIC_{_groupScale.GroupScaleID}.001"), plus.Select(x =>
            {
                var f = new string[39];
                f[0] = x.delete ? "1" : "0";
                f[1] = x.plu.PLUID.ToString();
                f[2] = (x.plu.def_PLU ?? x.plu.PLUID).ToString();
                f[5] = "0" + (x.plu.BarcodeFlag ?? "").PadLeft(2, '0') + x.plu.EANCode;
                f[6] = Hundredths(x.plu.Price);
                f[11] = (x.plu.UsedByDate ?? 0).ToString();
                f[20] = x.plu.Weighed == 0 ? "1" : "0";
                f[25] = OneLine(x.plu.Name);
                return string.Join("|", f);
            }));
        }

        protected static string Hundredths(decimal value)
        {
            return decimal.Round(value * 100).ToString("0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Multi-line names and texts become one line, since the files hold one record per line.
        /// </summary>
        protected static string OneLine(string text)
        {
            return (text ?? "").Replace("\r", "").Trim().Replace('\n', ' ');
        }
    }
}

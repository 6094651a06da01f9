using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// Bizerba scales served by RetailConnect with full data: TEXT, DEPARTMENT and PRODUCT
    /// SENDFULL files ('|' fields, code page 1251), the layouts that CImportCalsavex reads.
    /// </summary>
    public class CBizerbaSENDFULL : CBizerbaSENDBASIC
    {
        public CBizerbaSENDFULL(ScaleDataSet.T_SCALETYPERow row) : base(row)
        {
        }

        public CBizerbaSENDFULL(ScaleDataSet.T_SCALETYPERow row, CGroupScale groupScale, ref CScaleReference scaleReference, FbConnection connection, LogMessageOccurance writeToLog, ErrorOccurance errorCallback, string retailConnectFolder)
            : base(row, groupScale, ref scaleReference, connection, writeToLog, errorCallback, retailConnectFolder)
        {
        }

        /// <summary>
        /// Each ingredient line becomes a text "0|id|line" (id = PLU id + line number 1-9) named
        /// in the product's text fields 27-35. Product fields: 0 "1" = delete, 3 PLU number,
        /// 6 EAN, 7 price in hundredths, 10 tare, 26 name. Departments: "0|number|name".
        /// </summary>
        protected override void WriteFiles(List<(bool delete, CPLU plu)> plus)
        {
            var texts = new List<string>();
            var products = new List<string>();
            foreach (var (delete, plu) in plus)
            {
                var f = new string[39];
                f[0] = delete ? "1" : "0";
                f[3] = plu.PLUID.ToString();
                f[6] = plu.EANCode;
                f[7] = Hundredths(plu.Price);
                f[10] = ((int)(plu.Tare ?? 0)).ToString();
                f[26] = OneLine(plu.Name);
                var lines = (plu.Ingredient ?? "").Split('\n').Select(OneLine).Where(l => l.Length > 0).Take(9).ToList();
                for (int i = 0; i < lines.Count; i++)
                {
                    f[27 + i] = $"{plu.PLUID}{i + 1}";
                    texts.Add($"0|{f[27 + i]}|{lines[i]}");
                }
                products.Add(string.Join("|", f));
            }
            Write("TEXT", texts);
            Write("DEPARTMENT", _groupScale.DepartList.Select(d => $"0|{d.DepartID}|{OneLine(d.Name)}").ToList());
            Write("PRODUCT", products);
        }

        private void Write(string kind, List<string> lines)
        {
            if (lines.Count == 0) return;
            _writeToLog?.Invoke("Load " + kind, false);
            File.WriteAllLines(Path.Combine(_retailConnectFolder, $"{kind}_SENDFULL_{_groupScale.GroupScaleID}.001"), lines, Encoding.GetEncoding(1251));
        }
    }
}

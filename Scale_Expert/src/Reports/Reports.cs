/*
 * Writes a semicolon-separated PLU report into a Reports folder under the current directory while
 * a loading form runs on another thread. CreatePluReport refreshes the scale reference data and,
 * only for one customer value, writes a header and one line per PLU, with the group columns from
 * GetValroliaPluGroup and the image flag from IsPluImage.
 */
using System;
using System.Linq;
using System.Data;
using System.IO;

using ScaleExpertCommon.Data;

namespace Scale_Expert.Reports
{
    static class Reports
    {
		private static string ReportDirectory = Directory.GetCurrentDirectory() + "\\Reports\\";

		private static string pluReportFile = "Plu_Report.csv";
		private static string groupReportFile = "Group_Report.csv";

		public static void CreatePluReport()
		{
			Globals.LoadingData = true;//запускаем экран ожидания
			System.Threading.Thread bg = new System.Threading.Thread(frmLoading.LoadFrm);
			bg.Start("Создание отчёта. Подождите");

			Globals.ScaleReference.UpdateAll();

			if (Globals.Customer == "Valrolia")
			{
				using (StreamWriter sw = File.CreateText(ReportDirectory + pluReportFile))
				{
					sw.WriteLine("PLU;Group;PWHG;PWG;Image");

					foreach (ScaleDataSet.T_PLURow plu_row in Globals.ScaleReference.DataSet.T_PLU.Rows)
					{
						// Each line has five fields, because the group helper returns two fields
						// joined by a semicolon.
						sw.WriteLine(plu_row.NUM.ToString() + ';' + plu_row.F_GROUPPLU.ToString() + ';' + GetValroliaPluGroup(plu_row.F_GROUPPLU) + ';' + IsPluImage(plu_row));
					}
				}
			}

			Globals.LoadingData = false;
			System.Windows.Forms.MessageBox.Show("Создание отчёта завершено");
       
		}

		private static string GetValroliaPluGroup(int f_group)
		{
			// Looks up the import code at the group number plus 1000, then splits it by length
			// into two fields.
			string import_code = Globals.ScaleReference.GetImportCodeByNum(f_group + 1000);
            if (import_code.Length <= 4)
            {
                return import_code + "; ";
            }
            else
            {
                if (import_code.Length <= 7)
                {
                    return import_code.Substring(4, Math.Min(3, import_code.Length - 4)) + "; ";
                }
                else
                {
                    if (import_code.Length < 10)
                    {
                        // For example, an 8-character code gives characters 5 to 7, a semicolon,
                        // then the whole code, and a 12-character code gives characters 5 to 7 and
                        // its last two.
                        return import_code.Substring(4, 3) + ';' + import_code;
                    }
                    else
                    {
                        return import_code.Substring(4, 3) + ';' + import_code.Substring(10);
                    }
                }
            }
		}

		private static string IsPluImage(ScaleDataSet.T_PLURow plu_row)
		{
			// A null image key gives "No" without a scan; otherwise the image table is searched
			// for a matching NUM.
			if (!plu_row.IsDEF_IMAGEKEYNull())
				foreach (var img in Globals.ScaleReference.DataSet.T_IMAGE.Rows)
				{
					if (((ScaleDataSet.T_IMAGERow)img).NUM == plu_row.DEF_IMAGEKEY)
					{
						return "Yes";
					}
				}
			return "No";
		}
    }
}

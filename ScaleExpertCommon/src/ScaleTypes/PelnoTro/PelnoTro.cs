/*
 * Loads a group of scales by writing text files for external transfer programs into a driver
 * folder and running those programs there. LoadScale does this at most once per instance: it
 * refuses to run without an interactive session, writes SCALEADDRESS.INI with the scale addresses,
 * and writes Transscale.ini naming trf.out and the scale IDs. It then collects ingredient texts
 * from the Firebird database, writes them to trf.out and runs Translbl.exe. Finally it rewrites
 * trf.out with PLU lines and runs TransferPLU.exe. Both transfers share trf.out, and
 * TransferDataToScales waits for each program before the next step rewrites the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Diagnostics;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpertCommon.ScaleTypes.PelnoTro
{
    /// <summary>
    /// Drives a PelnoTro scale group by writing driver files into the driver folder and
    /// running the vendor transfer tools there; an instance loads its group at most once.
    /// </summary>
    public class PelnoTro : CScaleType
    {
        #region [Ctors]

        public PelnoTro(ScaleDataSet.T_SCALETYPERow row)
            : base(row)
        {
        }

        /// <summary>
        /// The customer name read here selects the barcode and tax-rate rules in GetToledoPLU and
        /// GetToledoArticleNo. The connection is kept for its connection string and for loading the
        /// PLU reference.
        /// </summary>
        public PelnoTro(ScaleDataSet.T_SCALETYPERow row,
            CGroupScale groupScale, ref CScaleReference scaleReference,
            FbConnection connection,
            LogMessageOccurance writeToLog, string metlerDriverFolder)
            : base(row)
        {
            _groupScale = groupScale;
            WriteToLog = writeToLog;
            ScaleReference = scaleReference;
            _connection = connection;
            _metlerDriverFolder = metlerDriverFolder;
            _pluToExtraTextsRelationDic = new List<ToledoExtraText>();
            CSysInfoReference _sysInfo = new CSysInfoReference();
            Customer = _sysInfo.GetCustomer(connection);
        }

        /// <summary>
        /// Loads every PLU from the database on first access and reuses that reference for all
        /// later lookups in GetToledoPLU.
        /// </summary>
        private CPLUReference RefPLU
        {
            get
            {
                if (this._refPLU == null)
                {
                    this._refPLU = new CPLUReference();
                    this._refPLU.LoadAll(this._connection);
                    return this._refPLU;
                }
                return this._refPLU;
            }
        }

        #endregion

        #region [Abstract methods overriders]

        public override string LoadScale(CScale scale, Guid loadId, string userRole)
        {
            Exception ex = null;
            try
            {
                // The flag is set before any step runs, so a load that fails partway is not
                // retried on this instance. Later calls return an empty string without calling the
                // report callback.
                if (_scaleGroupLoaded) return String.Empty;
                _scaleGroupLoaded = true;

                CheckIfIsRunningAsService();
                CreateScaleAddressFile();
                CreateTransscaleFile();
                CreateExtraTextsDictionary();
                LoadIngridients();
                LoadPLU();
            }
            catch (Exception error)
            { ex = error; }

            // The report callback receives the exception, or null on success, before the error is
            // rethrown wrapped with the same message.
            if (saveReport != null)
                saveReport(scale, ScaleReference, ex, userRole);
            if (ex != null)
                throw new Exception(ex.Message, ex);
            return String.Empty;
        }

        private static void CheckIfIsRunningAsService()
        {
            // A non-interactive session, such as a Windows service, stops the load with an
            // exception before any file is written.
            if (!Environment.UserInteractive)
            {
                throw new Exception("Scale Expert Server запущен как Windows-сервис. Для загрузки весов Synerex перезапустите Scale Exper Server как приложение.");
            }
        }

        private void LoadIngridients()
        {
            string toledoIngridients = GetIngredientTxtCommands();
            // Every driver file here is written in code page 866. The ingredient commands go out
            // first, because the PLU step later overwrites the same trf.out.
            File.WriteAllText(_metlerDriverFolder + "\\" + TransferOutFile, toledoIngridients, Encoding.GetEncoding(866));

            TransferDataToScales(TransferApplication);
        }

        private string GetIngredientTxtCommands()
        {
            // Each extra text becomes one command line ending in CRLF. An empty list writes an
            // empty file.
            return _pluToExtraTextsRelationDic.Aggregate(String.Empty, (current, toledoExtraText) => current + (toledoExtraText.ToTxtCommandFormat() + "\r\n"));
        }

        private void CreateExtraTextsDictionary()
        {
            // Only PLUs marked for download (Download equal to 1) with a set f_PLU are queried,
            // each on its own new connection built from the shared connection string. Rows are
            // appended in the order they are read, so an ingredient reached from several PLUs is
            // added once for each of them.
            foreach (CGS_PLU plu in _groupScale.PLUList.Where(plu => plu.Download.HasValue && plu.Download.Value == 1))
            {
                if (plu.f_PLU.HasValue)
                    using (var dbConnection = new FbConnection(_connection.ConnectionString))
                    {
                        dbConnection.Open();
                        try
                        {
                            using (var dbCommand = new FbCommand(
                                    "select f_plu_ingridient, text " +
                                    " from t_plu_ingridient pi, t_groupscale_ingridient gi " +
                                    " where pi.f_plu_ingridient = gi.num " +
                                    "   and pi.f_groupscale = gi.f_groupscale " +
                                    "   and gi.f_groupscale = @F_GROUPSCALE " +
                                    "   and gi.f_plu = @F_PLU", dbConnection))
                            {
                                dbCommand.Parameters.Add("@F_PLU", FbDbType.Integer).Value = plu.f_PLU.Value;
                                dbCommand.Parameters.Add("@F_GROUPSCALE", FbDbType.Integer).Value = _groupScale.GroupScaleID;
                                using (FbDataReader dataReader = dbCommand.ExecuteReader())
                                {
                                    while (dataReader.Read())
                                    {
                                        _pluToExtraTextsRelationDic.Add(new ToledoExtraText
                                        {
                                            Number = dataReader.GetInt32(0),
                                            Text = dataReader.GetString(1)
                                        });
                                    }
                                }
                            }
                        }
                        finally
                        {
                            dbConnection.Close();
                        }
                    }
            }
        }

        private void CreateScaleAddressFile()
        {
            var ScaleAddressFileText = "[CONFIG]\r\nMEDIA=1\r\nCOMPORT=2\r\nTHREADNUM=4";
            foreach (var scale in _groupScale.ScaleList)
            {
                // Each scale adds a section headed by its ID, with its Property value as the IP
                // and port 3001. For scale ID 5 the lines are [5], NAME=, IP= followed by that
                // Property, and PORT=3001.
                var addressLine = String.Format("[{0}]\r\nNAME=\r\nIP={1}\r\nPORT=3001", scale.ScaleID, scale.Property);
                ScaleAddressFileText += "\r\n" + addressLine;
            }
            File.WriteAllText(_metlerDriverFolder + "\\SCALEADDRESS.INI", ScaleAddressFileText, Encoding.GetEncoding(866));
        }

        private void LoadPLU()
        {
            CreatePLUFile();
            TransferDataToScales(TransferPLUApplication);
        }

        private void CreatePLUFile()
        {
            // Uses the same download filter as CreateExtraTextsDictionary. Each selected PLU is
            // built by GetToledoPLU, which also queries the database, and is written as one
            // comma-separated line.
            string toledoPLUs = _groupScale.PLUList.Where(plu => plu.Download.HasValue && plu.Download.Value == 1)
                .Select(plu => GetToledoPLU(plu)).ToList()
                .Aggregate(String.Empty, (current, toledoPLU) => current + (toledoPLU.ToTxtFormat() + "\r\n"));
            File.WriteAllText(_metlerDriverFolder + "\\" + TransferOutFile, toledoPLUs, Encoding.GetEncoding(866));
        }

        private void CreateTransscaleFile()
        {
            // The file starts with the transfer file name, followed by one scale ID per line. For
            // scales 3 and 7 the lines are trf.out, 3 and 7.
            var transscaleFileText = TransferOutFile;
            foreach (var scale in _groupScale.ScaleList)
            {
                transscaleFileText += "\r\n" + scale.ScaleID.ToString();
            }
            File.WriteAllText(_metlerDriverFolder + "\\Transscale.ini", transscaleFileText, Encoding.GetEncoding(866));
        }

        private void TransferDataToScales(string transferApplication)
        {
            using (var process = new Process())
            {
                process.StartInfo.WorkingDirectory = _metlerDriverFolder;
                // Because UseShellExecute is false, the program is started by its full path inside
                // the driver folder, with that folder as its working directory.
                process.StartInfo.FileName = _metlerDriverFolder + "\\" + transferApplication;
                process.StartInfo.UseShellExecute = false;
                process.Start();

                // Waits up to 600000 ms (10 minutes). On timeout it logs and kills the program. In
                // either case the method returns without checking the exit code, so the load
                // continues.
                if (!process.WaitForExit(600000))
                {
                    WriteToLog(string.Concat("Ошибка передачи данных: " + transferApplication + " не завершил передачу данных в течении 10 минут и будет закрыт."), false);
                    process.Kill();
                }
            }
        }

        private int GetIngridientNumber(int fPlu, int fGroupScale)
        {
            int ingridientNumber;
            using (var dbConnection = new FbConnection(_connection.ConnectionString))
            {
                dbConnection.Open();
                try
                {
                    using (var dbCommand = new FbCommand("ST_PR_GET_PLU_INGRIDIENT", dbConnection))
                    {
                        dbCommand.CommandType = CommandType.StoredProcedure;
                        dbCommand.Parameters.Add("@F_PLU", FbDbType.Integer).Value = fPlu;
                        dbCommand.Parameters.Add("@F_GROUPSCALE", FbDbType.Integer).Value = fGroupScale;
                        // The stored procedure's single result becomes the ingredient number. A
                        // null result from ExecuteScalar converts to 0.
                        ingridientNumber = Convert.ToInt32(dbCommand.ExecuteScalar());
                    }
                }
                finally
                {
                    dbConnection.Close();
                }
            }
            return ingridientNumber;
        }

        private ToledoPLU GetToledoPLU(CGS_PLU gsPLU)
        {
            // Looks the PLU up in the cached reference by f_PLU. The ArticleNo set from f_PLU just
            // below is later replaced by the barcode-derived value from GetToledoArticleNo.
            CPLU plu = RefPLU.GetPLUByID(gsPLU.f_PLU.Value);
            ToledoPLU toledoPLU = new ToledoPLU
            {
                PLUNo = gsPLU.GS_PLUID
            };
            if (gsPLU.f_PLU.HasValue)
                toledoPLU.ArticleNo = gsPLU.f_PLU.Value;
            toledoPLU.GroupNo = 1;
            toledoPLU.UnitPrice = (double)plu.Price;
            if (plu.SaleByDate.HasValue)
                toledoPLU.SellByDateOffset = plu.SaleByDate.Value;
            if (plu.UsedByDate.HasValue)
                toledoPLU.BestByDateOffset = plu.UsedByDate.Value;
            if (plu.Weighed.HasValue)
                toledoPLU.PriceMethodIsWeight = plu.Weighed.Value == 1;

            string[] pluNames = ToledoPLUNameStrings(plu);
            toledoPLU.PLUName1 = pluNames[0];
            toledoPLU.PLUName2 = pluNames[1];

            toledoPLU.ArticleNo = GetToledoArticleNo(plu);

            // Each PLU makes one stored-procedure call, on its own connection, to get its extra
            // text number, which links it to the ingredient lines sent earlier.
            toledoPLU.ExtraTxtNumber = GetIngridientNumber(gsPLU.f_PLU.Value, _groupScale.GroupScaleID);

            // TaxRate is 1 for weighed items and 2 for piece items. For the one customer name
            // compared here, piece items whose barcode flag is "27" also get 1. TaxRate stays 0
            // when Weighed is not set.
            if (plu.Weighed.HasValue)
            {
                if (Customer == "Lanmerio")
                    toledoPLU.TaxRate = ((plu.Weighed.Value == 1) || (plu.BarcodeFlag == "27")) ? 1 : 2;
                else
                    toledoPLU.TaxRate = (plu.Weighed.Value == 1) ? 1 : 2;
            }

            return toledoPLU;
        }

        private long GetToledoArticleNo(CPLU plu)
        {
            if (!plu.Weighed.HasValue)
            {
                WritePLUErrorToLog(plu.PLUID, "параметр 'весовой/штучный' не задан");
                return 0;
            }
            if (String.IsNullOrEmpty(plu.EAN))
            {
                WritePLUErrorToLog(plu.PLUID, "штрихкод не задан");
                return 0;
            }

            long articleNo;
            string pluEan;
            // For the customer name compared here, barcode flag "20" keeps the first 12 EAN
            // characters and any other flag keeps the first 7. Otherwise, piece items keep the
            // whole EAN and weighed items the first 7; for example, weighed EAN 2012345000007
            // gives 2012345. An EAN shorter than the prefix makes Substring throw, which ends the
            // whole load through LoadScale.
            if (Customer == "Lanmerio")
                pluEan = (plu.BarcodeFlag == "20") ? plu.EAN.Substring(0, 12) : plu.EAN.Substring(0, 7);
            else
                pluEan = (plu.Weighed.Value == 0) ? plu.EAN : plu.EAN.Substring(0, 7);

            // Non-numeric text, or a value too large for a long, logs an error and yields article
            // number 0 instead of stopping the load.
            if (!Int64.TryParse(pluEan, out articleNo))
            {
                WritePLUErrorToLog(plu.PLUID, "штрихкод имеет длину отличную от 13 или не цифровой");
                articleNo = 0;
            }

            return articleNo;
        }

        private string[] ToledoPLUNameStrings(CPLU plu)
        {
            var strings = new[] { "", "" };

            // The first line of the name becomes name 1, and the remaining lines are joined into
            // name 2, each followed by a space. For example, Milk, 3.2% and 1 L on three lines
            // give "Milk" and "3.2% 1 L ".
            var names = plu.Name.Split('\n');
            strings[0] = names.Any() ? names[0] : "";
            strings[0] = ConvertToToledoCharset(strings[0]);

            if (names.Count() >= 2)
                for (var i = 1; i < names.Count(); i++)
                    strings[1] += ConvertToToledoCharset(names[i]) + " ";

            return strings;
        }

        private string ConvertToToledoCharset(string pluName)
        {
            // Replaces the Cyrillic letters і and І with the Latin i and I; all other characters
            // pass through unchanged.
            return pluName.Replace('і', 'i').Replace('І', 'I');
        }

        private void WritePLUErrorToLog(int pluId, string errorMessage)
        {
            WriteToLog(" - PLU №" + pluId + " загружен с ошибкой: " + errorMessage, false);
        }

        public override string ImageLoadScale(CScale Scale, Guid loadId)
        {
            // Returns a message (that the scales do not support picture import) instead of loading
            // any images.
            return "Весы не поддерживают импорт картинок";
        }

        #endregion

        #region [Fields]

        private readonly CGroupScale _groupScale;
        private LogMessageOccurance WriteToLog = null;
        private CScaleReference ScaleReference = null;
        private readonly FbConnection _connection = null;
        private CPLUReference _refPLU = null;
        /// <summary>
        /// Set as soon as LoadScale starts work and never reset.
        /// </summary>
        private bool _scaleGroupLoaded = false;
        /// <summary>
        /// Customer name read from the database in the constructor and compared with one fixed name
        /// to choose the barcode and tax rules.
        /// </summary>
        private String Customer;
        /// <summary>
        /// Folder holding the transfer programs; every driver file is written here, and the
        /// programs run with it as their working directory.
        /// </summary>
        private readonly string _metlerDriverFolder;
        private int _barcodeLength;

        /// <summary>
        /// Shared transfer file: it is written with ingredient commands, then overwritten with PLU
        /// lines, and it is named at the head of Transscale.ini.
        /// </summary>
        private const string TransferOutFile = "trf.out";
        private const string TransferPLUApplication = "TransferPLU.exe";
        private const string TransferApplication = "Translbl.exe";

        private const int WeighedBarcodeFormatNumber = 1;
        private const int NonWeighedBarcodeFormatNumber = 2;
        /// <summary>
        /// Ingredient texts gathered by CreateExtraTextsDictionary; they are only ever added to,
        /// which fits the single load per instance.
        /// </summary>
        private readonly List<ToledoExtraText> _pluToExtraTextsRelationDic;

        #endregion
    }
}

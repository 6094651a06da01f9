/*
 * Runs the server's periodic import cycle. Import waits, reads the upload windows through
 * ConfigureAutoUpload, then loops forever. It skips a cycle while Globals.ServerState shows
 * another operation; otherwise it imports images with ImportImages and article files with
 * ImportCurrentCustomerFiles. The file import picks one branch by Globals.Customer and by which
 * files exist, parses them inline or through a customer parser class, writes feedback, and moves
 * processed files aside with BackupImportFile. It returns an ImportingResultsAutoUploader holding
 * a reflected upload method and its arguments, which Import runs once the import has finished. The
 * static window fields are shared by every upload method, so ConfigureAutoUpload must run before
 * any window check.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using ScaleExpert.FileImport;
using ScaleExpert.FileImport.Custom;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.FTP;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;
using System.Text;
using System.Linq;
using System.Threading.Tasks;

namespace Scale_Expert_Server
{
    /// <summary>
    /// Every member is static. The only state shared between calls is the static fields below and
    /// the Globals members (ScaleReference, connection, ServerState, ErrorMessage), so two import
    /// cycles running at the same time would share that state. Import is an endless loop that
    /// returns only on a ThreadAbortException, an unknown server state or an unusable import
    /// folder.
    /// </summary>
    public class CImport
    {
        /// <summary>
        /// End of the daily auto-upload window, as a time of day parsed from the "HH?MM" setting by
        /// ConfigureAutoUpload. It may be earlier than _autoUploadStart, which means the window
        /// crosses midnight.
        /// </summary>
        internal static TimeSpan _autoUploadEnd;
        /// <summary>
        /// Start of the daily auto-upload window. Every window check uses an exclusive bound, so an
        /// upload is never started in the exact second the window opens.
        /// </summary>
        internal static TimeSpan _autoUploadStart;
        /// <summary>
        /// ConfigureAutoUpload sets this to true only when the start or the end is nonzero, and it
        /// never sets it back to false. It begins false, so a 00:00–00:00 setting keeps automatic
        /// uploads off.
        /// </summary>
        internal static Boolean _autoUpload;
        /// <summary>
        /// End of the special-import window. Only AutoUpload reads this window, and only for the
        /// "Valrolia" customer value, where it switches the group load into special-import mode.
        /// </summary>
        internal static TimeSpan _specialImportEnd;
        /// <summary>
        /// Start of the special-import window. When both bounds stay at 00:00, TimeCheck returns
        /// false, so special import never starts.
        /// </summary>
        internal static TimeSpan _specialImportStart;

        /// <summary>
        /// Barcode flags that mark a weighed article in the Lanmerio formats. Any other flag is
        /// treated as a piece article.
        /// </summary>
        private static string[] weightedFlagsLanmerio = new string[] { "22", "23", "25" };
        /// <summary>
        /// Scale-side folder for article pictures. The path builders in ImportImages join it with a
        /// file name or with a generated number, for example "/files/img/plu/plu42.jpg".
        /// </summary>
        private static string imagePluPath = "/files/img/plu/";
        /// <summary>
        /// ImportImages changes this for "Garronex". Because the field is static, the new value
        /// stays for the rest of the process and also affects the other customers' path builders
        /// that read it.
        /// </summary>
        private static string imageGroupPath = "/files/img/MG/";
        /// <summary>
        /// Scale-side folder used only by GetLanmerioMediaFile, which appends the source file name
        /// unchanged.
        /// </summary>
        private static string imageMediaPath = "/files/img/selfservice/ScreenSaver/";

        /// <summary>
        /// Сигнатуры медиа файлов по которым они будут находиться вне зависимости от расширения
        /// </summary>
        internal static readonly Dictionary<UInt32, String> _mediaSignatures = new Dictionary<UInt32, String>
        {
            {0xFFD8FFDB, ".jpg"},
            {0xFFD8FFE0, ".jpg"},
            {0xFFD8FFE1, ".jpg"},
            {0xFFD8FFEE, ".jpg"},
            {0x89504E47, ".png"},
        };

        /// <summary>
        /// Выполняет автоматическую синхронизацию артикулов (Scale-expert v1)
        /// </summary>
        private static void AutoUploadScaleExpertV1()
        {
            // All the work, the window check included, happens inside
            // ScaleExpertCommon.Import.AutoUploadArticles. That call receives the window fields
            // and the logging callbacks. This wrapper only makes sure that an exception is logged
            // and does not reach the import loop.
            try
            {
                ScaleExpertCommon.Import.AutoUploadArticles(Globals.WriteToLogM300Con, _autoUpload, _autoUploadStart, _autoUploadEnd, Globals.ScaleReference, Globals.connection, ref Globals.ErrorMessage, Globals.WriteToLog, Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Properties.Settings.Default.ServerIP, Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);

            }
            catch (Exception ex)
            {
                Globals.WriteToLog(string.Format("Ошибка при выполнении процедуры автоматической загрузки\r\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
            }
        }

        /// <summary>
        /// Выполняет автоматическую загрузку
        /// </summary>
        private static void AutoUploadZalteVan()
        {
            try
            {
                // The window settings are logged on every call, before any check, so the log shows
                // why a call loaded nothing.
                Globals.WriteToLog(string.Format("Параметры автоматической загрузки: {0}/{1}/{2}", _autoUpload, _autoUploadStart, _autoUploadEnd), true);
                if (_autoUpload == true)
                {
                    // Current local time of day to the second. Milliseconds are dropped, so all
                    // comparisons below work on whole seconds.
                    var _currentTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    var endUploadTime = _autoUploadEnd;
                    // A start later than the end means the window spans midnight. The end moves
                    // one day forward, and when the current time is before the start (after
                    // midnight) it moves forward too. Example: a 22:00–02:00 window at 01:00
                    // becomes 22:00–26:00 with now at 25:00, which is inside; at 03:00 now becomes
                    // 27:00, which is outside.
                    if (_autoUploadStart > _autoUploadEnd)
                    {
                        endUploadTime = _autoUploadEnd.Add(new TimeSpan(1, 0, 0, 0));
                        if (_currentTime < _autoUploadStart)
                            _currentTime = _currentTime.Add(new TimeSpan(1, 0, 0, 0));
                    }

                    // Equal start and end means the whole day. Otherwise both bounds are
                    // exclusive. The | and & operators evaluate both sides, which gives the same
                    // result as || and && here.
                    if (_autoUploadStart == endUploadTime | (_autoUploadStart < _currentTime & _currentTime < endUploadTime))
                    {
                        Globals.WriteToLog("Автоматическая загрузка начата", true);
                        // The PLU table is refreshed first, so the UPDATED flags read in the loop
                        // reflect the database.
                        Globals.ScaleReference.UpdatePLUAll();
                        foreach (ScaleExpertCommon.Data.ScaleDataSet.T_PLURow pluRow in Globals.ScaleReference.DataSet.T_PLU)
                        {
                            // The null test must come before UPDATED is read, because reading a
                            // null column of a typed DataSet row throws.
                            if (pluRow.IsUPDATEDNull() == false)
                            {
                                // Only PLUs with a positive NUM and a nonzero UPDATED flag are
                                // marked.
                                if (!(pluRow.NUM <= 0 | pluRow.UPDATED == 0))
                                {
                                    // Each group scale's existing link to this PLU gets Download =
                                    // 1. Groups with no link (null) are skipped, so this step
                                    // marks links but never creates them.
                                    foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupRow in Globals.ScaleReference.DataSet.T_GROUPSCALE)
                                    {
                                        ScaleExpertCommon.BusinessEntities.GroupScaleEntities.CGS_PLU gsPlu = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale(pluRow.NUM, groupRow.NUM);
                                        if ((gsPlu) != null)
                                        {
                                            gsPlu.Download = 1;
                                            Globals.ScaleReference.UpdateGS_PLU(gsPlu);
                                        }
                                    }
                                }
                            }
                        }

                        // The PLU table is refreshed again after the group links have been marked.
                        Globals.ScaleReference.UpdatePLUAll();

                        // Only groups whose DOWNLOAD column is set and nonzero are sent to the
                        // scales. The special-import argument is always 0 here.
                        foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE)
                        {
                            if (!groupScaleRow.IsDOWNLOADNull() && groupScaleRow.DOWNLOAD != 0)
                            {

                                // This lookup is outside the per-group try. An exception while the
                                // group is built ends the whole pass in the outer catch, while a
                                // failure inside LoadScales only skips that one group.
                                CGroupScale groupScale = Globals.ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false, Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, Globals.WriteToLogM300Con, Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Globals.WriteToLog, Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);
                                try
                                {
                                    Globals.WriteToLog("Загружается группа весов номер " + groupScale.GroupScaleID.ToString(), true);
                                    // The scales are loaded as user "System". Globals.ErrorMessage
                                    // is passed by ref into the load.
                                    groupScale.LoadScales(Globals.connection.ConnectionString, ref Globals.ErrorMessage, 0, "System");
                                    Globals.WriteToLog(string.Format("Загрузка группы весов {0} завершена", groupScale.GroupScaleID), true);
                                }
                                catch (Exception exception)
                                {
                                    Globals.WriteToLog(string.Format("Ошибка при загрузке группы весов {0} - {1}", groupScale.GroupScaleID, exception.Message), true);
                                }
                            }
                        }

                        Globals.WriteToLog("Автоматическая загрузка закончена", true);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.WriteToLog(string.Format("Ошибка при выполнении процедуры автоматической загрузки\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
            }
        }

        /// <summary>
        /// Выполняет автоматическую загрузку
        /// </summary>
        private static void AutoUploadDALVAZA()
        {
            try
            {

                // Same entry check as AutoUploadZalteVan: nothing runs unless _autoUpload is true
                // and now falls inside the window.
                Globals.WriteToLog(string.Format("Параметры автоматической загрузки: {0}/{1}/{2}", _autoUpload, _autoUploadStart, _autoUploadEnd), true);
                if (_autoUpload == true)
                {
                    var _currentTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                    var endUploadTime = _autoUploadEnd;
                    // Same midnight unrolling as in AutoUploadZalteVan. For example, 23:30–01:00
                    // becomes 23:30–25:00.
                    if (_autoUploadStart > _autoUploadEnd)
                    {
                        endUploadTime = _autoUploadEnd.Add(new TimeSpan(1, 0, 0, 0));
                        if (_currentTime < _autoUploadStart)
                            _currentTime = _currentTime.Add(new TimeSpan(1, 0, 0, 0));
                    }

                    if (_autoUploadStart == endUploadTime | (_autoUploadStart < _currentTime & _currentTime < endUploadTime))
                    {
                        Globals.WriteToLog("Автоматическая загрузка начата", true);
                        Globals.ScaleReference.UpdatePLUAll();
                        // From here the PLU marking, the second refresh and the per-group load
                        // repeat AutoUploadZalteVan step for step. The same rules apply: only rows
                        // with NUM > 0 and a nonzero UPDATED flag are marked, and only groups with
                        // a nonzero DOWNLOAD are loaded.
                        foreach (ScaleExpertCommon.Data.ScaleDataSet.T_PLURow pluRow in Globals.ScaleReference.DataSet.T_PLU)
                        {
                            if (pluRow.IsUPDATEDNull() == false)
                            {
                                if (!(pluRow.NUM <= 0 | pluRow.UPDATED == 0))
                                {
                                    foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupRow in Globals.ScaleReference.DataSet.T_GROUPSCALE)
                                    {
                                        ScaleExpertCommon.BusinessEntities.GroupScaleEntities.CGS_PLU gsPlu = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale(pluRow.NUM, groupRow.NUM);
                                        if ((gsPlu) != null)
                                        {
                                            gsPlu.Download = 1;
                                            Globals.ScaleReference.UpdateGS_PLU(gsPlu);
                                        }
                                    }
                                }
                            }
                        }

                        Globals.ScaleReference.UpdatePLUAll();

                        foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE)
                        {
                            if (!groupScaleRow.IsDOWNLOADNull() && groupScaleRow.DOWNLOAD != 0)
                            {

                                // As in AutoUploadZalteVan, building the group is outside the
                                // inner try, so an exception there ends the remaining groups.
                                CGroupScale groupScale = Globals.ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false, Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, Globals.WriteToLogM300Con, Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Globals.WriteToLog, Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);
                                try
                                {
                                    Globals.WriteToLog("Загружается группа весов номер " + groupScale.GroupScaleID.ToString(), true);
                                    groupScale.LoadScales(Globals.connection.ConnectionString, ref Globals.ErrorMessage, 0, "System");
                                    Globals.WriteToLog(string.Format("Загрузка группы весов {0} завершена", groupScale.GroupScaleID), true);
                                }
                                catch (Exception exception)
                                {
                                    Globals.WriteToLog(string.Format("Ошибка при загрузке группы весов {0} - {1}", groupScale.GroupScaleID, exception.Message), true);
                                }
                            }
                        }

                        Globals.WriteToLog("Автоматическая загрузка закончена", true);
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.WriteToLog(string.Format("Ошибка при выполнении процедуры автоматической загрузки\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
            }
        }

        /// <summary>
        /// Импорт файлов и фотографий
        /// </summary>
        /// <returns>Класс для дальнейшей реализации отложенной автоматической загрузки</returns>
        internal static ImportingResultsAutoUploader ImportCurrentCustomerFiles()
        {
            #region for callbacks
            // All four methods are found by name through reflection. Renaming a method makes
            // GetMethod return null. Adding a second private static overload with the same name
            // makes GetMethod throw AmbiguousMatchException.
            var autoUploadDALVAZAMethodInfo = typeof(CImport).GetMethod("AutoUpload", BindingFlags.Static | BindingFlags.NonPublic);
            // Used only by the generic Article.txt branch, with no argument array.
            var autoUploadScaleExpertV1Method = typeof(CImport).GetMethod("AutoUploadScaleExpertV1", BindingFlags.Static | BindingFlags.NonPublic);
            // Used only by the ZalteVan Article.txt branch, with no argument array.
            var autoUploadZalteVanMethod = typeof(CImport).GetMethod("AutoUploadZalteVan", BindingFlags.Static | BindingFlags.NonPublic);
            // This resolves the DALVAZA-specific upload. Only the DALVAZA Article.txt branch uses it. Most
            // other branches use the generic "AutoUpload" method resolved above.
            var autoUploadOBIoMethod = typeof(CImport).GetMethod("AutoUploadDALVAZA", BindingFlags.Static | BindingFlags.NonPublic);
            #endregion

            #region Lanmerio
            // This stays null unless a branch schedules an upload. The final check turns a null
            // into ImportAbortionException(NothingToUpload), so a branch that finds no work does
            // not have to throw on its own.
            ImportingResultsAutoUploader resultsAutoUploader = null;
            // Only one branch of this if–else chain runs, and the first matching condition wins.
            // Several later conditions test only for files, not for the customer, so branch order
            // decides which parser a folder reaches. For example, an Article.txt for a customer
            // not matched above goes to the generic Article.txt branch, and a customer whose own
            // files are absent falls through to those file-only checks.
            if (Globals.Customer == "Lanmerio")
            {
                // Both Lanmerio formats can run in one call: fhbizp00.txt first, then the
                // FTIBLT01.* files. When both run, the second schedule replaces the first; they
                // differ only in isLoadPresetKeys.
                if (File.Exists(Properties.Settings.Default.ImportFolder + @"\fhbizp00.txt"))
                {
                    #region Data import
                    // Marks the server as busy importing. Import sets it back to Idle after the
                    // cycle, whatever the outcome.
                    Globals.ServerState = Globals.State.ImportExecuted;
                    Globals.WriteToLog(string.Format("Импорт товаров начат из {0}\\fhbizp00.txt...", Properties.Settings.Default.ImportFolder), true);
                    Globals.ScaleReference.UpdateAll();
                    StreamReader reader = null;
                    FileStream fileStream = null;
                    try
                    {
                        #region Process file
                        Collection<string> newPluBarcodeList = new Collection<string>();
                        Collection<int> newPluGroup = new Collection<int>();
                        int pluLoaded = 0;
                        int pluToImport = 0;
                        Collection<CPLU> newPlu = new Collection<CPLU>();
                        // The file is opened exclusively (FileShare.None). If another process
                        // still holds it, this throws and the catch below aborts the import with
                        // the file left in place.
                        fileStream = CreateImportFileStream(Properties.Settings.Default.ImportFolder + @"\" + "fhbizp00.txt");
                        // The throw is inside the try, so the catch below wraps it again as
                        // AbortionReason.Other. The empty file is not backed up and is seen again
                        // on the next cycle.
                        if (fileStream.Length == 0)
                        {
                            fileStream.Close();
                            throw new ImportAbortionException(AbortionReason.NoImportFiles, "Empty input file");
                        }
                        // One feedback line is written for each source line: the original text
                        // followed by three spaces and a three-digit status.
                        var feedbackFileStream = CreateFeedbackStreem();
                        var pluReference = new ScaleExpertCommon.References.CPLUReference();
                        // A separate CPLUReference is loaded for the database writes.
                        // Globals.ScaleReference is refreshed only at the end.
                        pluReference.LoadAll(Globals.connection);
                        // This fixed-width Lanmerio format is read as code page 866. The FTIBLT01
                        // format below uses 1251.
                        reader = new StreamReader(fileStream, Encoding.GetEncoding(866));

                        var feedbackWriter = new StreamWriter(feedbackFileStream, Encoding.GetEncoding(866));
                        while (!reader.EndOfStream)
                        {
                            string pluRecord = reader.ReadLine();
                            if (pluRecord == "\u001A")
                                continue;
                            pluLoaded++;
                            
                            CPLU plu;
                            // A line too short for a fixed-width field throws
                            // ArgumentOutOfRangeException and gets status 004. A non-numeric price
                            // or group throws FormatException instead, which this catch does not
                            // handle, so it ends the whole file in the outer catch.
                            try
                            {
                                plu = CreatePLUFromImportLine(pluRecord);
                            }
                            catch (ArgumentOutOfRangeException)
                            {
                                plu = null;
                            }

                            if (plu == null)
                            {
                                feedbackWriter.WriteLine(pluRecord + "   004");
                                continue;
                            }

                            // Status 002 marks an EAN already seen earlier in this file, and 000
                            // marks a new one. Both kinds are still added, and ProcessPLUs later
                            // turns the repeat into an update of the first PLU.
                            if (newPluBarcodeList.Contains(plu.EAN) == true)
                            {
                                feedbackWriter.WriteLine(pluRecord + "   002");
                            }
                            else
                            {
                                feedbackWriter.WriteLine(pluRecord + "   000");
                            }

                            // Group numbers are collected with repeats. ProcessPLUGroups still
                            // works, because it reloads its group cache after each insert.
                            newPluGroup.Add(plu.f_GroupPLU.Value);
                            newPlu.Add(plu);
                            newPluBarcodeList.Add(plu.EAN);
                            pluToImport++;
                        }

                        // All streams are closed before BackupImportFile moves the file, because
                        // the exclusive FileShare.None handle would otherwise block the move.
                        reader.Close();
                        fileStream.Close();
                        feedbackWriter.Close();
                        feedbackFileStream.Close();

                        // Groups are created before the PLUs that refer to them.
                        ProcessPLUGroups(newPluGroup, pluReference);
                        ProcessPLUs(pluReference, newPlu);
                        pluReference.InsertImportStat(DateTime.Now, pluLoaded, pluToImport);
                        // The source file is renamed into the import folder with a timestamp
                        // prefix, so the next cycle does not import it again. BackupImportFile's
                        // result is not checked here.
                        BackupImportFile(Properties.Settings.Default.ImportFolder + @"\" + "fhbizp00.txt");
                        CreateImportFeedbackFile(pluToImport, pluLoaded, pluReference);
                        Globals.ScaleReference.UpdatePLUAll();
                        Globals.WriteToLog(string.Format("Импорт товаров окончен. Импортировано {0} товаров.", pluToImport), true);
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        Globals.WriteToLog(string.Format("Ошибка при выполнении процедуры импорта\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
                        if (reader != null) reader.Close();
                        if (fileStream != null) fileStream.Close();
                        // The whole file is abandoned. PLUs written before the failure stay in the
                        // database. The file stays in the folder if the failure came before
                        // BackupImportFile ran.
                        throw new ImportAbortionException(AbortionReason.Other, ex);
                    }

                    // This schedule uses isLoadPresetKeys true; the FTIBLT01 path below passes
                    // false.
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                    #endregion
                }
                if (Directory.GetFiles(Properties.Settings.Default.ImportFolder, "FTIBLT01.*").Length != 0)  // if file exists
                {
                    #region Data Import
                    string[] files = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "FTIBLT01.*");
                    // Keeps extensions shorter than six characters, such as ".001", and sorts by
                    // extension, so .001 is read before .002. The filter also excludes this
                    // branch's own outputs: feedback files named "FTIBLT01.001-feedback-…" and
                    // backups named "FTIBLT01.001-<time>-" have long extensions.
                    files = files.Where(p => Path.GetExtension(p).Length < 6).OrderBy(s => Path.GetExtension(s)).ToArray();
                    if (files.Length > 0)
                    {
                        Globals.ServerState = Globals.State.ImportExecuted;
                    }
                    try
                    {
                        // Each file is handled on its own. An error in one file is logged by the
                        // inner catch, and the loop moves on to the next file.
                        for (var i = 0; i < files.Length; i++)
                        {
                            #region File import
                            Globals.WriteToLog(String.Format("Импорт товаров начат из {0}", files[i]), true);
                            Globals.ScaleReference.UpdateAll();
                            Collection<CPLU> newPlu = new Collection<CPLU>();
                            Collection<int> newPLUList = new Collection<int>();
                            Collection<int> newPLUGroupList = new Collection<int>();
                            FileStream _fs = null;
                            StreamReader _fsr = null;
                            try
                            {
                                #region Process file
                                int pluLoaded = 0;
                                int pluToImport = 0;
                                // Opened for exclusive read-write, so no other process can change
                                // the file while it is being read and moved.
                                _fs = new FileStream(files[i], FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                                FileStream _fsw;
                                if (Properties.Settings.Default.ImportFeedbackFolder != "")
                                {
                                    _fsw = new FileStream(string.Format(@"{0}\{1}-feedback-{2:yyyy-MM-dd HH-mm-ss}", Properties.Settings.Default.ImportFeedbackFolder, Path.GetFileName(files[i]), DateTime.Now), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                                }
                                else
                                {
                                    _fsw = new FileStream(string.Format(@"{0}\{1}-feedback-{2:yyyy-MM-dd HH-mm-ss}", Properties.Settings.Default.ImportFolder, Path.GetFileName(files[i]), DateTime.Now), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                                }

                                // An empty source file is skipped without being moved, so it is
                                // found again on the next cycle.
                                if (_fs.Length == 0)
                                {
                                    _fs.Close();
                                    continue;
                                }
                                ScaleExpertCommon.References.CPLUReference pluReference = new ScaleExpertCommon.References.CPLUReference();
                                pluReference.LoadAll(Globals.connection);

                                _fsr = new StreamReader(_fs, Encoding.GetEncoding(1251));
                                StreamWriter _fsrWriter = new StreamWriter(_fsw, Encoding.GetEncoding(1251));
                                while (!_fsr.EndOfStream)
                                {
                                    string pluRecord = _fsr.ReadLine();
                                    pluLoaded++;
                                    CPLU plu = new CPLU();
                                    try
                                    {
                                        // Fixed-width layout, 0-based: status digit at 0, group at
                                        // 3–5, item code at 12–20, PLU at 21–26, barcode flag at
                                        // 27–28, barcode data at 29–39, name lines at 41–70 and
                                        // 71–100, price at 101–111. The status must be a digit;
                                        // any other character makes Convert.ToInt32 throw, and the
                                        // line gets status 002 from the catch. A status of 3 later
                                        // deletes the PLU.
                                        plu.NameStatus = Convert.ToInt32(pluRecord.Substring(0, 1)); // Признак записи P – выключена, 0 – сохранена в памяти весов, 1 – включена
                                        plu.PLUID = Convert.ToInt32(pluRecord.Substring(21, 6)); //PLU код
                                        plu.f_GroupPLU = Convert.ToInt32(pluRecord.Substring(3, 3)); //Группа PLU
                                        // Here groups are collected without repeats, unlike the
                                        // fhbizp00.txt path.
                                        if (!newPLUGroupList.Contains(plu.f_GroupPLU.Value)) { newPLUGroupList.Add(plu.f_GroupPLU.Value); }
                                        plu.Info = pluRecord.Substring(12, 9); // Код товара                            
                                        plu.BarcodeFlag = pluRecord.Substring(27, 2); //Код первых двух символов штриход
                                        plu.EANCode = pluRecord.Substring(29, 11); //Данные штриход
                                        // Weighed is 1 only for the flags in weightedFlagsLanmerio.
                                        // Flag 27 gets barcode format 5 but is still treated as a
                                        // piece article.
                                        plu.Weighed = Convert.ToInt32(weightedFlagsLanmerio.Contains(plu.BarcodeFlag));

                                        // Flags 22, 23, 25 and 27 get barcode format 5. Flags 20,
                                        // 21, 24 and 29 get format 8. Any other flag leaves
                                        // def_BarcodeFormat unset.
                                        if (plu.BarcodeFlag == "25" | plu.BarcodeFlag == "27")//растровый штрих-код с 25 и 27 флагом
                                        {
                                            plu.def_BarcodeFormat = 5;
                                        }
                                        else if (plu.BarcodeFlag == "22" | plu.BarcodeFlag == "23")//растровый штрих-код с 22 и 23 флагом
                                        {
                                            plu.def_BarcodeFormat = 5;
                                        }
                                        else if (plu.BarcodeFlag == "20" | plu.BarcodeFlag == "21" | plu.BarcodeFlag == "24" | plu.BarcodeFlag == "29")//растровый штрих-код
                                        {
                                            plu.def_BarcodeFormat = 8;
                                        }
                                        // Наименование товара                            
                                        plu.Name = pluRecord.Substring(41, 30).Trim();
                                        // A first name line longer than 25 characters gets font
                                        // "22", otherwise "26". The second line always gets "15",
                                        // so def_Font ends up as, for example, "22\n15", with one
                                        // font per name line.
                                        if (plu.Name.Length > 25)
                                        {
                                            plu.def_Font = "22";
                                        }
                                        else
                                        {
                                            plu.def_Font = "26";
                                        }
                                        plu.Name = plu.Name + '\n' + pluRecord.Substring(71, 30).Trim();
                                        plu.def_Font = plu.def_Font + '\n' + "15";

                                        // These three character replacements run after decoding
                                        // from code page 1251. They are applied to the name here
                                        // and to the ingredient text below.
                                        plu.Name = plu.Name.Replace("Ў", "І");
                                        plu.Name = plu.Name.Replace("ў", "і");
                                        plu.Name = plu.Name.Replace("°", "Ї");

                                        //Цена
                                        plu.Price = Convert.ToInt32(pluRecord.Substring(101, 11));
                                        // The price field is an integer in thousandths.
                                        // "00000123450" becomes 123450, then 123.45 after the
                                        // division, which keeps the fraction because Price is
                                        // handled as a decimal.
                                        plu.Price = plu.Price / 1000;

                                        // With StripImport on, quantity, tare and shelf life are
                                        // left unset.
                                        if (Properties.Settings.Default.StripImport == false)
                                        {
                                            // Quantity is read only for piece articles (Weighed
                                            // 0). A nonzero quantity then sets def_QuanSymbol to
                                            // 5.
                                            if (plu.Weighed == 0)
                                            {
                                                //Количество товара
                                                plu.Quantity = Convert.ToInt32(pluRecord.Substring(113, 5));
                                            }
                                            if (plu.Quantity != null)
                                            {
                                                if (plu.Quantity != 0)
                                                {
                                                    plu.def_QuanSymbol = 5;
                                                }
                                            }
                                            //Значение тары
                                            plu.Tare = Convert.ToInt32(pluRecord.Substring(117, 6));
                                            //Срок годности товара
                                            plu.UsedByDate = Convert.ToInt32(pluRecord.Substring(123, 4));
                                        }

                                        // Every imported PLU gets packed date 0 and packed time
                                        // midnight.
                                        plu.PackedDate = 0;
                                        plu.PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture);
                                        plu.Ingredient = "";
                                        plu.def_IngredientFont = "";

                                        // Up to 20 ingredient lines of 50 characters each start at
                                        // offset 138 (242 − 104): j = 0 reads 138–187 and j = 19
                                        // reads 1088–1137. A record shorter than 1138 characters
                                        // throws here and gets status 002. Blank lines are
                                        // dropped, and each kept line gets font "8".
                                        for (int j = 0; j < 20; j++)
                                        {
                                            string ingr = pluRecord.Substring(242 - 104 + j * 50, 50).Trim();
                                            if (ingr != "")
                                            {
                                                plu.Ingredient += ingr + "\n";
                                                plu.def_IngredientFont += "8" + "\n";
                                            }
                                        }

                                        // The trailing newline is removed from both strings, so
                                        // the text and the font list keep exactly one entry per
                                        // line.
                                        if(plu.Ingredient != null) plu.Ingredient = plu.Ingredient.TrimEnd('\n');
                                        if (plu.def_IngredientFont != null) plu.def_IngredientFont = plu.def_IngredientFont.TrimEnd('\n');

                                        if (plu.Ingredient != null)
                                        {
                                            plu.Ingredient = plu.Ingredient.Replace("Ў", "І");
                                            plu.Ingredient = plu.Ingredient.Replace("ў", "і");
                                            plu.Ingredient = plu.Ingredient.Replace("°", "Ї");
                                        }
                                    }
                                    catch
                                    {
                                        // Any failure inside the parse block, not only a bad
                                        // number, gives status 002 and skips the line.
                                        _fsrWriter.WriteLine(pluRecord + "   002");
                                        continue;
                                    }

                                    // Status 003 marks a PLU number repeated within this file. The
                                    // repeat is still kept, and in the database pass it updates
                                    // the row written for the first one.
                                    if (newPLUList.Contains(plu.PLUID) == true)
                                    {
                                        _fsrWriter.WriteLine(pluRecord + "   003");
                                    }
                                    else
                                    {
                                        _fsrWriter.WriteLine(pluRecord + "   000");
                                    }

                                    newPlu.Add(plu);
                                    newPLUList.Add(plu.PLUID);
                                    pluToImport++;
                                }
                                // Cleared so that, during the database pass below, the list holds
                                // only the PLUs inserted in that pass.
                                newPLUList.Clear();
                                _fsr.Close();
                                _fs.Close();
                                _fsrWriter.Close();
                                _fsw.Close();

                                // The source file is moved before the database pass, with a
                                // "-<time>-" suffix. A failure after this point leaves the file
                                // moved but the database only partly updated.
                                if (Properties.Settings.Default.ImportBackupFolder != "")
                                {
                                    File.Move(files[i], Properties.Settings.Default.ImportBackupFolder + "\\" + Path.GetFileName(files[i]) + string.Format(@"-{0:yyyy-MM-dd HH-mm-ss}-", DateTime.Now));
                                }
                                else
                                {
                                    File.Move(files[i], Properties.Settings.Default.ImportFolder + "\\" + Path.GetFileName(files[i]) + string.Format(@"-{0:yyyy-MM-dd HH-mm-ss}-", DateTime.Now));
                                }

                                // Обрабатываем новые группы
                                for (int i1 = 0; i1 < newPLUGroupList.Count; i1++)
                                {
                                    // Missing groups are created with the group number as both ID
                                    // and name. The cache is reloaded after each insert, as in
                                    // ProcessPLUGroups.
                                    if (pluReference.GetGroupPLUByID(newPLUGroupList[i1]) == null)
                                    {
                                        CGroupPLU gr = new CGroupPLU();
                                        gr.GroupPLUID = newPLUGroupList[i1];
                                        gr.Name = newPLUGroupList[i1].ToString();
                                        pluReference.InsertGroupPLUWithID(gr, Globals.WriteToLog);
                                        pluReference.UpdateGroupPLUAll();
                                    }
                                }

                                // Обрабатываем плу
                                foreach (CPLU nP in newPlu.Where(p => p.PLUID != 0))
                                {
                                    int? NSt = nP.NameStatus;
                                    nP.NameStatus = null;

                                    // A PLU already in the database, or inserted earlier in this
                                    // pass, is updated, or deleted when its status is 3. A new PLU
                                    // is inserted with its own number and then updated with the
                                    // same data; a new PLU with status 3 writes nothing.
                                    if ((newPLUList.Contains(nP.PLUID) | pluReference.IsPLUExists(nP.PLUID)))
                                    {
                                        if (NSt != 3)
                                        {
                                            pluReference.UpdateImportedPLULanmerio2(nP, Globals.ScaleReference, Globals.WriteToLog);
                                        }
                                        else
                                        {
                                            // The reference is reloaded before the lookup, so the
                                            // delete acts on current data.
                                            pluReference.UpdateAll();
                                            CPLU plu = pluReference.GetPLUByID(nP.PLUID);
                                            if (plu != null)
                                            {
                                                pluReference.DeletePLU(plu);
                                            }

                                        }
                                    }
                                    else
                                    {
                                        if (NSt != 3)
                                        {
                                            pluReference.InsertPLUWithID(nP, Globals.WriteToLog);
                                            pluReference.UpdatePLU(nP, nP.PLUID, true, Globals.ScaleReference, Globals.WriteToLog);
                                            newPLUList.Add(nP.PLUID);
                                        }
                                    }
                                }
                                newPLUList.Clear();

                                // Writes statistics: pluLoaded is every line read, pluToImport the
                                // lines accepted.
                                pluReference.InsertImportStat(DateTime.Now, pluLoaded, pluToImport);

                                // Appends one summary line to ImportFeedback.txt. NewLine is set
                                // to the summary text, so the empty WriteLine writes just that
                                // text, for example "<time>  PLUinBase=120  PLUforImport=10
                                // PLUImported=9" followed by "\n". PLUinBase counts the rows in
                                // the reference's PLU table.
                                using (FileStream fsPLUTXT = new FileStream(Properties.Settings.Default.ImportFolder + @"\" + "ImportFeedback.txt", FileMode.Append, FileAccess.Write, FileShare.None))
                                {
                                    StreamWriter fsPLUTXTWriter = new StreamWriter(fsPLUTXT, Encoding.GetEncoding(866));
                                    fsPLUTXTWriter.NewLine = string.Format("{0:yyyy-MM-dd HH-mm-ss}  PLUinBase={1}  PLUforImport={2}  PLUImported={3}\n", DateTime.Now, pluReference.DataSet.T_PLU.Rows.Count, pluLoaded, pluToImport);
                                    fsPLUTXTWriter.WriteLine();
                                    fsPLUTXTWriter.Close();
                                    fsPLUTXT.Close();
                                }
                                Globals.ScaleReference.UpdatePLUAll();
                                Globals.WriteToLog(string.Format("Импорт товаров окончен. Импортировано {0} товаров.", pluToImport), true);
                                #endregion
                            }
                            catch (Exception ex)
                            {
                                // This catch only logs. Depending on where the failure happened,
                                // the file may still be in the folder or may already have been
                                // moved, and the loop continues.
                                Globals.WriteToLog(String.Format("Ошибка при выполнении процедуры импорта\n{0}", ex.ToString()), true);
                                if (_fsr != null) _fsr.Close();
                                if (_fs != null) _fs.Close();
                            }

                            #endregion
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached only by exceptions thrown outside the per-file try. It also
                        // e-mails the error to CustomerEmail before aborting.
                        Globals.WriteToLog(string.Format("Ошибка2 при выполнении процедуры импорта\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
                        EmailSender.SendMail(Properties.Settings.Default.CustomerEmail, "Load Scales Error", ex.ToString());
                        throw new ImportAbortionException(AbortionReason.Other, ex);
                    }

                    // The upload is scheduled whenever at least one file passed the filter, even
                    // if every file was empty or failed.
                    if (files.Length > 0)
                    {
                        resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                            AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: false));
                    }
                    #endregion
                }
            }            
            #endregion
            #region SCALE*.xml
            else if (Globals.Customer == "Valrolia" && Directory.GetFiles(Properties.Settings.Default.ImportFolder, "SCALE*.xml").Length != 0)
            {
                #region Data Import

                // Marks the server busy once SCALE*.xml files are present.
                Globals.ServerState = Globals.State.ImportExecuted;

                string[] importValroliaSource = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "SCALE*.xml");

                // Without at least one group scale, the import is refused before any file is
                // opened.
                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                // The instruction file under Marketing_Share\Scales must exist before any
                // SCALE*.xml file is read; otherwise the whole import is refused.
                var importInstructionFileName = Properties.Settings.Default.ImportFolder + @"\Marketing_Share\Scales\ValroliaButtons.xml";
                if (!File.Exists(importInstructionFileName))
                {
                    throw new ImportAbortionException(AbortionReason.Other, $"Ошибка! Не создан файл инструкций! '{importInstructionFileName}'");
                }

                try
                {
                    for (var i = 0; i < importValroliaSource.Length; i++)
                    {
                        // The instruction file is reopened for every source file, so each parser
                        // reads it from the beginning.
                        using (var buttonsStream = File.OpenRead(importInstructionFileName))
                        {
                            // The parser receives the exclusively opened source stream and the
                            // instructions. It is given the shared ScaleReference and connection
                            // before Process runs.
                            using (var valroliaPar = new ScaleExpert.FileImport.Custom.CImportValroliaOld(
                                CreateImportFileStream(importValroliaSource[i]), 
                                buttonsStream))
                            {
                                valroliaPar.ScaleReference = Globals.ScaleReference;
                                valroliaPar.connection = Globals.connection;
                                valroliaPar.Process(Globals.WriteToLogWithDateTime);
                            }
                        }
                        // The file is moved to the Save subfolder only after Process returns. If
                        // Process throws, this file and all later ones stay in place, while
                        // earlier ones have already been moved.
                        BackupImportFile(importValroliaSource[i], @"\Save");
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    // Any failure is wrapped, and no upload is scheduled, even for files already
                    // imported in this call.
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }

                #endregion
            }
            #endregion
            #region xlsx
            else if (Globals.Customer == "Syravex" && Directory.GetFiles(Properties.Settings.Default.ImportFolder, "товары*.xlsx").Length != 0)
            {
                #region Data import

                Globals.ServerState = Globals.State.ImportExecuted;

                // Files named "товары*.xlsx" are each handled by CImportSyravex, in the same
                // process-then-backup order as the SCALE*.xml branch.
                string[] ImportSyravexSource = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "товары*.xlsx");

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                try
                {
                    for (var i = 0; i < ImportSyravexSource.Length; i++)
                    {
                        // The parser gets only the exclusive source stream; ScaleReference and
                        // connection are set before Process.
                        using (var syravexPar = new ScaleExpert.FileImport.Custom.CImportSyravex(CreateImportFileStream(ImportSyravexSource[i])))
                        {
                            syravexPar.ScaleReference = Globals.ScaleReference;
                            syravexPar.connection = Globals.connection;
                            syravexPar.Process(Globals.WriteToLogWithDateTime);
                        }
                        // Moved to Save after a successful parse; an exception leaves this file
                        // and later ones in place.
                        BackupImportFile(ImportSyravexSource[i], @"\Save");
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }

                #endregion
            }
            #endregion
            #region Seldezo
            else if (new[] { "Seldezo", "Colibri"}.Contains(Globals.Customer) &&
                        Directory.GetFiles(Properties.Settings.Default.ImportFolder, "ArticleXML*.xml").Length != 0)
            {
                #region Data import
                Globals.WriteToLogWithDateTime("Start import from import folder " + Properties.Settings.Default.ImportFolder);
                Globals.ServerState = Globals.State.ImportExecuted;

                string[] importSeldezoSource = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "ArticleXML*.xml");

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                // Groups.xml is the instruction file and must exist before any ArticleXML file is
                // read.
                var importInstructionFileName = Properties.Settings.Default.ImportFolder + @"\Groups.xml";
                if (!File.Exists(importInstructionFileName))
                {
                    throw new ImportAbortionException(AbortionReason.Other, $"Ошибка! Не создан файл инструкций! '{importInstructionFileName}'");
                }

                try
                {
                    for (var i = 0; i < importSeldezoSource.Length; i++)
                    {
                        // Groups.xml is opened read-only with FileShare.Read for each source file,
                        // so each parser reads it from the start.
                        using (var cif = new FileStream(importInstructionFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                        {
                            // import.conf is opened with OpenOrCreate, so a missing file is
                            // created empty and passed as the settings stream.
                            using (var importSettings = new FileStream(Path.Combine(Properties.Settings.Default.ImportFolder, @"import.conf"), FileMode.OpenOrCreate, FileAccess.Read, FileShare.Read))
                            {
                                using (var seldezoPar = new ScaleExpert.FileImport.Custom.CImportSeldezo(
                                    CreateImportFileStream(importSeldezoSource[i]), 
                                    cif,
                                    importSettings))
                                {
                                    seldezoPar.ScaleReference = Globals.ScaleReference;
                                    seldezoPar.connection = Globals.connection;
                                    seldezoPar.Process(Globals.WriteToLogWithDateTime);
                                }
                                // The source file is moved while the instruction and settings
                                // streams are still open; those are different files, so the move
                                // is not blocked.
                                BackupImportFile(importSeldezoSource[i], @"\Save");
                            }
                        }
                    }

                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                #endregion
            }
            #endregion
            #region QuareVo
            else if (Globals.Customer == "QuareVo")
            {
                #region Import

                Globals.ServerState = Globals.State.ImportExecuted;

                // Maps a lowercased import file name to the group numbers that file should be
                // loaded into.
                var importSettings = new Dictionary<string, int[]>();
                var importConfigFilePath = Path.Combine(Properties.Settings.Default.ImportFolder, "import.conf");
                if (File.Exists(importConfigFilePath))
                {
                    // Parses lines of the form "name=1,2,3". Blank lines, lines without '=' and
                    // lines starting with ';' after leading spaces are ignored, and the Length ==
                    // 2 filter drops lines with more than one '='. Example: "Article_1.txt=2,5"
                    // gives key "article_1.txt" → [2, 5]. A non-numeric group, or two lines with
                    // the same lowercased name, throws here outside any try, so the exception
                    // leaves this method.
                    importSettings = File.ReadAllLines(importConfigFilePath)
                        .Where(x =>
                        !string.IsNullOrEmpty(x)
                        && x.Contains('=')
                        && !x.TrimStart().StartsWith(";"))
                        .Select(x => x.Split(new[] { '=' }, StringSplitOptions.None))
                        .Where(x => x.Length == 2)
                        .ToDictionary(x => x[0].ToLower(), x => x[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(y => int.Parse(y)).ToArray());

                }
                else
                {
                    Globals.WriteToLogWithDateTime($"Файл конфигурации соотношений импорта и групп весов '{importConfigFilePath}' не найден. Загрузка будет выполненна для все групп весов.");
                }

                // The group-scale check comes after the configuration has been read.
                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }
                // Delete files (del_item*.txt) and item files (Article*.txt) are listed under
                // their own file type, which the parser receives.
                var inputs = new Dictionary<CImportQuareVo.FileType, IEnumerable<string>> {
                    { CImportQuareVo.FileType.DELETE, Directory.GetFiles(Properties.Settings.Default.ImportFolder, "del_item*.txt") },
                    { CImportQuareVo.FileType.ITEMS, Directory.GetFiles(Properties.Settings.Default.ImportFolder, "Article*.txt") },
                };
                foreach (var input in inputs)
                {
                    foreach (var importFileName in input.Value)
                    {
                        if (File.Exists(importFileName))
                        {
                            // The key is lowercased to match the keys read from import.conf.
                            var importFileKey = Path.GetFileName(importFileName).ToLower();
                            try
                            {
                                // A file with no configuration line, or with an empty group list,
                                // is processed once with group -1.
                                if (!importSettings.ContainsKey(importFileKey))
                                {
                                    importSettings.Add(importFileKey, new[] { -1 });
                                }
                                if (importSettings[importFileKey].Length == 0)
                                {
                                    importSettings[importFileKey] = new[] { -1 };
                                }
                                // The file is parsed once for each configured group, each time
                                // from a fresh exclusive stream. importSettings.conf must exist
                                // (FileMode.Open); if it does not, the exception is caught below
                                // and the file stays in place.
                                foreach (var needGroup in importSettings[importFileKey])
                                {
                                    using (var importSettingsStream = File.Open(Path.Combine(Properties.Settings.Default.ImportFolder, @"importSettings.conf"), FileMode.Open, FileAccess.Read, FileShare.Read))
                                    {
                                        using (var quareVoPar = new CImportQuareVo(
                                            CreateImportFileStream(importFileName),
                                            input.Key,
                                            importSettingsStream,
                                            needGroup))
                                        {
                                            quareVoPar.ScaleReference = Globals.ScaleReference;
                                            quareVoPar.connection = Globals.connection;
                                            quareVoPar.Process(Globals.WriteToLogWithDateTime);
                                        }
                                    }
                                }
                                // The upload runs here, once per file, limited to the distinct
                                // configured groups, instead of being returned to Import.
                                resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                                    AutoUploadArguments(withDownloadFlag: true, onlyImages: false,
                                    indexesOfGroups: importSettings[importFileKey].ToList().Distinct().ToList(), isLoadPresetKeys: true));
                                resultsAutoUploader.AutoUpload();//реализуем отложенную загрузку
                                // The file is moved to Save only after the parse and the upload.
                                // An exception anywhere in this block is logged, and the loop
                                // moves on to the next file.
                                BackupImportFile(importFileName, @"\Save");
                            }
                            catch (Exception ex)
                            {
                                Globals.WriteToLogWithDateTime(ex.Message);
                            }
                        }
                    }
                }

                // A result with no method is returned, because the uploads above have already run.
                // Leaving the variable null would make the final check throw NothingToUpload. This
                // branch reaches here even when no files matched.
                resultsAutoUploader = new ImportingResultsAutoUploader(null);

                #endregion
            }
            #endregion
            #region scale*.csv
            else if (Globals.Customer == "Alliance" && Directory.GetFiles(Properties.Settings.Default.ImportFolder, "scale*.csv").Length != 0)
            {
                #region Data import

                Globals.ServerState = Globals.State.ImportExecuted;

                // Each scale*.csv file is parsed by CImportPelnovik and then moved to Save, as in
                // the branches above.
                string[] importPelnovikSource = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "scale*.csv");

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                try
                {
                    for (var i = 0; i < importPelnovikSource.Length; i++)
                    {
                        using (var pelnovikPar = new ScaleExpert.FileImport.Custom.CImportPelnovik(CreateImportFileStream(importPelnovikSource[i])))
                        {
                            pelnovikPar.ScaleReference = Globals.ScaleReference;
                            pelnovikPar.connection = Globals.connection;
                            pelnovikPar.Process(Globals.WriteToLogWithDateTime);
                        }
                        BackupImportFile(importPelnovikSource[i], @"\Save");
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }

                #endregion
            }
            #endregion
            #region scale*.csv by scale groups
            else if (new[] { "Garronex", "Sydevo", "Eltero", "BrameDor", "Amigos" }.Contains(Globals.Customer))
            {
                #region Validation
                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }
                // Only scale*.csv files directly in the import folder are read; the Save subfolder
                // used for backups is not searched.
                var importFiles = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "scale*.csv", SearchOption.TopDirectoryOnly);
                if (!importFiles.Any())
                {
                    throw new ImportAbortionException(AbortionReason.NoImportFiles);
                }
                #endregion
                #region Processing
                Globals.ServerState = Globals.State.ImportExecuted;
                var importedAllGroups = new List<int>();
                var needUpload = false;
                foreach (var file in importFiles)
                {
                    try
                    {
                        var needGroup = -1;
                        // The group number comes from the file name. "scale003.csv" gives "003",
                        // then "3", so group 3. "scale.csv" and "scale000.csv" leave an empty
                        // string and keep -1, meaning all groups. "scaleA.csv" fails to parse and
                        // is skipped with a log line.
                        var groupIndex = Path.GetFileNameWithoutExtension(file).ToLower().Replace("scale", "").TrimStart('0');
                        if (!string.IsNullOrEmpty(groupIndex) && !int.TryParse(groupIndex, out needGroup))
                        {
                            Globals.WriteToLogWithDateTime("Невозможно прочитать номер группы весов из названия файла '" + file + "'");
                            continue;
                        }
                        Globals.WriteToLogWithDateTime("Загрузка файла '" + file + "' будет произведенна для " + (needGroup == -1 ? "всех" : needGroup.ToString()) + " групп(ы) весов.");
                        // The group is recorded before parsing, whether or not the file then
                        // imports.
                        if (needGroup > 0)
                        {
                            importedAllGroups.Add(needGroup);
                        }
                        // import.conf is opened read-write with OpenOrCreate and FileShare.None,
                        // once per file. It is created when missing.
                        using (var importSettings = File.Open(Path.Combine(Properties.Settings.Default.ImportFolder, @"import.conf"), FileMode.OpenOrCreate))
                        {
                            var fileWasImport = false;
                            // "BrameDor" uses a derived parser. All the other customers in this
                            // branch use the base CSV parser.
                            using (var customerImportPar = (Globals.Customer == "BrameDor" ?
                                (CImportScaleCsv)new CImportScaleCsvBrameDor(File.OpenRead(file), needGroup, importSettings)
                                : new CImportScaleCsv(File.OpenRead(file), needGroup, importSettings)))
                            {
                                customerImportPar.ScaleReference = Globals.ScaleReference;
                                customerImportPar.connection = Globals.connection;
                                fileWasImport = customerImportPar.Process(Globals.WriteToLogWithDateTime);
                            }
                            // Only a file that Process reports as imported is moved to Save. Any
                            // other file stays and is read again on the next cycle.
                            if (fileWasImport == true)
                            {
                                BackupImportFile(file, @"\Save");
                            }
                            // One imported file is enough to schedule an upload.
                            needUpload |= fileWasImport;
                        }
                    }
                    catch (Exception ex)
                    {
                        Globals.WriteToLogWithDateTime("Загрузка файла '" + file + "' завершенна с ошибками: " + ex.Message);
                    }
                }
                // The upload is limited to the group numbers taken from file names; it covers all
                // groups (null) only when no file name gave a group.
                if (needUpload == true)
                {
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: importedAllGroups.Any() ? importedAllGroups : null, isLoadPresetKeys: true));
                }
                #endregion
            }
            #endregion
            #region Article.txt (6 fields)
            else if (File.Exists(Properties.Settings.Default.ImportFolder + @"\Article.txt") && Globals.Customer == "DALVAZA")
            {
                #region Data import
                Globals.ServerState = Globals.State.ImportExecuted;
                Globals.WriteToLog("Импорт товаров начат...", true);
                // Refreshes the cached scale data before this customer's Article.txt is parsed.
                Globals.ScaleReference.UpdateAll();
                String pluSource;
                String[] lineFields;
                string replaceToLogPLU = "";
                Collection<CPLU> pluList = new Collection<CPLU>();
                Collection<int> GroupPLUList = new Collection<int>();
                Collection<int> PLUList = new Collection<int>();
                FileStream fs = null;
                StreamReader sr = null;
                try
                {
                    #region Process file
                    int recordCounter = 0;
                    int recordsLoaded = 0;


                    // Opened exclusively for read-write, so the file cannot change while it is
                    // read and later moved.
                    fs = new FileStream(Properties.Settings.Default.ImportFolder + @"\Article.txt", FileMode.Open,
                        FileAccess.ReadWrite, FileShare.None);
                    FileStream fsPLU;
                    // The feedback file is named "feedback - <time> - Article.txt" and is written
                    // to the feedback folder or, when that setting is empty, to the import folder.
                    if (Properties.Settings.Default.ImportFeedbackFolder != @"")
                    {
                        fsPLU = new FileStream(
                            String.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                Properties.Settings.Default.ImportFeedbackFolder, DateTime.Now), FileMode.Create,
                            FileAccess.ReadWrite, FileShare.None);
                    }
                    else
                    {
                        fsPLU = new FileStream(
                            String.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                Properties.Settings.Default.ImportFolder, DateTime.Now), FileMode.Create,
                            FileAccess.ReadWrite, FileShare.None);
                    }
                    // An empty Article.txt is closed and left in place. No statistics are written,
                    // but the upload below is still scheduled.
                    if (fs.Length == 0)
                        fs.Close();
                    else
                    {
                        ScaleExpertCommon.References.CPLUReference pluReference =
                            new ScaleExpertCommon.References.CPLUReference();
                        pluReference.LoadAll(Globals.connection);
                        sr = new StreamReader(fs, Encoding.GetEncoding(1251));
                        StreamWriter srPLU = new StreamWriter(fsPLU, Encoding.GetEncoding(1251));
                        while (!sr.EndOfStream)
                        {
                            pluSource = sr.ReadLine();
                            // Fields are tab-separated; the line counter counts every line,
                            // including the ones rejected.
                            lineFields = pluSource.Split('\t');
                            recordCounter = recordCounter + 1;
                            replaceToLogPLU = "";

                            // DALVAZA records are tab-separated with exactly six fields. Codes 201–208
                            // in feedback report the problem found for each line.
                            if (lineFields.Length != 6)
                            {
                                srPLU.WriteLine(pluSource + "   201");
                                continue;
                            }

                            CPLU plu = new CPLU();
                            try
                            {
                                // The PLU number is the first six characters of field 0, and the
                                // whole of field 0 also becomes the ingredient text. A field
                                // shorter than six characters, or one with non-digits, gets status
                                // 202.
                                plu.PLUID = Convert.ToInt32(lineFields[0].Substring(0, 6));
                                plu.Ingredient = lineFields[0]; //текст БЛИ
                            }
                            catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException)
                            {
                                srPLU.WriteLine(pluSource + "   202");
                                continue;
                            }
                            // PLU 0 gets status 202 and is dropped; there is no continue, because
                            // the rest of the handling sits in the else.
                            if (plu.PLUID == 0)
                                srPLU.WriteLine(pluSource + "   202");
                            else
                            {
                                // Every PLU from this format goes into group 1.
                                plu.f_GroupPLU = 1;

                                if (lineFields[1].Trim() == "")
                                {
                                    srPLU.WriteLine(pluSource + "   203");
                                    continue;
                                }
                                else
                                {
                                    // Name lines are cut to 20 characters. 204 flags a cut first
                                    // line, and 207 flags a blank or cut second line. These codes
                                    // are warnings only: the line is still imported.
                                    if (lineFields[1].Length > 20)
                                    {
                                        lineFields[1] = lineFields[1].Substring(0, 20);
                                        replaceToLogPLU += " 204";
                                    }
                                    if (lineFields[4].Trim() == "") //имя1 пустое 
                                    {
                                        replaceToLogPLU += " 207";
                                    }
                                    if (lineFields[4].Length > 20) //имя1 больше 20
                                    {
                                        lineFields[4] = lineFields[4].Substring(0, 20);
                                        replaceToLogPLU += " 207";
                                    }
                                    // The name becomes "<field1>\n<field4>", with fonts "30" and
                                    // "15", one per line.
                                    plu.Name = String.Format("{0}\n{1}", lineFields[1], lineFields[4]);
                                    plu.def_Font = "30" + '\n' + "15";

                                    plu.def_IngredientFont = "30";

                                    try
                                    {
                                        // The price uses a comma as decimal separator. "12,5" →
                                        // ["12", "5"] → "50" → 12 + 50/100 = 12.5, while "12"
                                        // alone goes through Convert.ToDecimal. A non-number or a
                                        // zero price gives status 205 and skips the line.
                                        String[] splitPrice = lineFields[3].Split(',');
                                        if (splitPrice.Length == 1)
                                            plu.Price = Convert.ToDecimal(splitPrice[0]);
                                        else
                                        {
                                            if (splitPrice[1].Length == 1)
                                                splitPrice[1] += "0";
                                            plu.Price = (decimal) (Convert.ToDouble(splitPrice[0]) +
                                                                   Convert.ToDouble(splitPrice[1])/100);
                                        }
                                    }
                                    catch (FormatException)
                                    {
                                        srPLU.WriteLine(pluSource + "   205");
                                        continue;
                                    }
                                    if (plu.Price == (decimal) 0)
                                    {
                                        srPLU.WriteLine(pluSource + "   205");
                                        continue;
                                    }
                                    // The EAN is field 5 as given. Every PLU here is weighed, uses
                                    // label 1 and gets packed date 0.
                                    plu.EAN = lineFields[5];
                                    plu.Weighed = 1;

                                    plu.def_Label1 = 1;

                                    plu.PackedDate = 0;

                                    // 208 flags a PLU number repeated within this file; the line
                                    // is still kept.
                                    if (PLUList.Contains(plu.PLUID))
                                        replaceToLogPLU += " 208";

                                    // Warnings are written after two spaces, for example "<line>
                                    // 204 208". A clean line ends with "   000".
                                    if (replaceToLogPLU != "")
                                        srPLU.WriteLine(String.Format("{0}  {1}", pluSource, replaceToLogPLU));
                                    else
                                        srPLU.WriteLine(pluSource + "   000");

                                    // Updated is set to 1 on every accepted PLU, which is the flag
                                    // AutoUploadDALVAZA uses to mark it for download.
                                    plu.Updated = 1;

                                    pluList.Add(plu);
                                    if (PLUList.Contains(plu.PLUID) == false)
                                    {
                                        PLUList.Add(plu.PLUID);
                                    }
                                    if (!GroupPLUList.Contains(plu.f_GroupPLU.Value)) GroupPLUList.Add(plu.f_GroupPLU.Value);
                                    recordsLoaded = recordsLoaded + 1;
                                };
                            }
                        }
                        // Cleared so that in the database pass it lists only the PLUs inserted
                        // there.
                        PLUList.Clear();
                        sr.Close();
                        fs.Close();
                        srPLU.Close();
                        fsPLU.Close();
                        // The source is renamed to "<time> - Article.txt" in the backup folder, or
                        // in the import folder when no backup folder is set, before the database
                        // pass.
                        if (Properties.Settings.Default.ImportBackupFolder != @"")
                        {
                            File.Move(Properties.Settings.Default.ImportFolder + @"\Article.txt",
                                String.Format(@"{0}\{1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                    Properties.Settings.Default.ImportBackupFolder, DateTime.Now));
                        }
                        else
                        {
                            File.Move(Properties.Settings.Default.ImportFolder + @"\Article.txt",
                                String.Format(@"{0}\{1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                    Properties.Settings.Default.ImportFolder, DateTime.Now));
                        }

                        // Обрабатываем новые группы
                        for (int i = 0; i < GroupPLUList.Count; i++)
                        {
                            // Only group 1 can appear here; it is created with name "1" when
                            // absent.
                            if (pluReference.GetGroupPLUByID(GroupPLUList[i]) == null)
                            {
                                CGroupPLU gr = new CGroupPLU();
                                gr.GroupPLUID = GroupPLUList[i];
                                gr.Name = GroupPLUList[i].ToString();
                                pluReference.InsertGroupPLUWithID(gr, Globals.WriteToLog);
                                pluReference.UpdateGroupPLUAll();
                            }
                        }

                        // Обрабатываем плу
                        foreach (CPLU nP in pluList)
                        {
                            // Existing PLUs, whether found in the database or inserted earlier in
                            // this pass, are updated. New ones are inserted with their own number
                            // and then updated with the same data.
                            if ((PLUList.Contains(nP.PLUID) | (pluReference.GetPLUByID(nP.PLUID) != null)))
                            {
                                pluReference.UpdatePLU(nP, nP.PLUID, true, Globals.ScaleReference, Globals.WriteToLog);
                            }
                            else
                            {
                                pluReference.InsertPLUWithID(nP, Globals.WriteToLog);
                                pluReference.UpdatePLU(nP, nP.PLUID, true, Globals.ScaleReference, Globals.WriteToLog);
                                PLUList.Add(nP.PLUID);
                            }
                        }

                        PLUList.Clear();
                        // recordCounter counts every line read; recordsLoaded counts only the
                        // accepted ones.
                        pluReference.InsertImportStat(DateTime.Now, recordCounter, recordsLoaded);

                        // Appends the summary line to ImportFeedback.txt with the same NewLine
                        // technique, here in code page 1251.
                        using (
                            FileStream fsPLUTXT = new FileStream(
                                Properties.Settings.Default.ImportFolder + @"\ImportFeedback.txt", FileMode.Append,
                                FileAccess.Write, FileShare.None))
                        {
                            StreamWriter fsPLUTXTWriter = new StreamWriter(fsPLUTXT, Encoding.GetEncoding(1251));
                            fsPLUTXTWriter.NewLine =
                                String.Format("{0:yyyy-MM-dd HH-mm-ss}  PLUinBase={1}  PLUforImport={2}  PLUImported={3}\n",
                                    DateTime.Now, pluReference.DataSet.T_PLU.Rows.Count, recordCounter, recordsLoaded);
                            fsPLUTXTWriter.WriteLine();
                            fsPLUTXTWriter.Close();
                            fsPLUTXT.Close();
                        }
                        Globals.ScaleReference.UpdatePLUAll();
                        Globals.WriteToLog(String.Format("Импорт товаров окончен. Импортировано {0} товаров.", recordsLoaded), true);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    Globals.WriteToLog(
                        String.Format("Ошибка при выполнении процедуры импорта\n{0}({1})[{2}]", ex.Message, ex.Source,
                            ex.TargetSite), true);
                    // The reader and the source stream are closed, so the file is not left locked;
                    // the file stays unmoved if the failure came before the move.
                    if (sr != null) sr.Close();
                    if (fs != null) fs.Close();
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                
                // The DALVAZA branch schedules its own copy of the upload logic, which marks UPDATED
                // PLUs for download per group.
                resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadOBIoMethod);
                #endregion
            }
            #endregion
            #region ZalteVan
            else if (File.Exists(Properties.Settings.Default.ImportFolder + @"\Article.txt") && Globals.Customer == "ZalteVan") // ZalteVan
            {
                #region Data import
                Globals.ServerState = Globals.State.ImportExecuted;
                Globals.WriteToLog("Импорт товаров начат...", true);
                // Refreshes the cached scale data before this customer's Article.txt is parsed.
                Globals.ScaleReference.UpdateAll();
                String pluSource;
                String[] lineFields;
                string replaceToLogPLU = "";
                Collection<CPLU> pluList = new Collection<CPLU>();
                Collection<int> GroupPLUList = new Collection<int>();
                Collection<int> PLUList = new Collection<int>();
                FileStream fs = null;
                StreamReader sr = null;
                try
                {
                    #region Process file
                    int recordCounter = 0;
                    int recordsLoaded = 0;

                    fs = new FileStream(Properties.Settings.Default.ImportFolder + @"\Article.txt", FileMode.Open,
                        FileAccess.ReadWrite, FileShare.None);
                    FileStream fsPLU;
                    if (Properties.Settings.Default.ImportFeedbackFolder != @"")
                    {
                        fsPLU = new FileStream(
                            String.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                Properties.Settings.Default.ImportFeedbackFolder, DateTime.Now), FileMode.Create,
                            FileAccess.ReadWrite, FileShare.None);
                    }
                    else
                    {
                        fsPLU = new FileStream(
                            String.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                Properties.Settings.Default.ImportFolder, DateTime.Now), FileMode.Create,
                            FileAccess.ReadWrite, FileShare.None);
                    }
                    // As in the DALVAZA branch, an empty file is left in place, and the ZalteVan
                    // upload is still scheduled.
                    if (fs.Length == 0)
                        fs.Close();
                    else
                    {
                        ScaleExpertCommon.References.CPLUReference pluReference =
                            new ScaleExpertCommon.References.CPLUReference();
                        pluReference.LoadAll(Globals.connection);
                        sr = new StreamReader(fs, Encoding.GetEncoding(1251));
                        StreamWriter srPLU = new StreamWriter(fsPLU, Encoding.GetEncoding(1251));
                        while (!sr.EndOfStream)
                        {
                            pluSource = sr.ReadLine();
                            lineFields = pluSource.Split('\t');
                            recordCounter = recordCounter + 1;
                            replaceToLogPLU = "";

                            // ZalteVan records have exactly four tab-separated fields: code, name,
                            // price and shelf life. Codes 301–308 are reported in feedback.
                            if (lineFields.Length != 4)
                            {
                                srPLU.WriteLine(pluSource + "   301");
                                continue;
                            }

                            CPLU plu = new CPLU();
                            try
                            {
                                // The PLU number is the first six characters of field 0. A short
                                // or non-numeric field gives status 302, and so does PLU 0 below.
                                plu.PLUID = Convert.ToInt32(lineFields[0].Substring(0, 6)); //PLU код
                            }
                            catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException)
                            {
                                srPLU.WriteLine(pluSource + "   302");
                                continue;
                            }
                            if (plu.PLUID == 0)
                                srPLU.WriteLine(pluSource + "   302");
                            else
                            {
                                // Every PLU from this format goes into group 1.
                                plu.f_GroupPLU = 1;

                                if (lineFields[1].Trim() == "") //имя пустое
                                {
                                    srPLU.WriteLine(pluSource + "   303");
                                    continue;
                                }

                                // A name of up to 24 characters is one line with font "22". A
                                // longer name is split into 24-character lines: 50 characters give
                                // 50/24 = 2, plus 1 for the remainder, so three lines of 24, 24
                                // and 2 characters joined by '\n', with fonts "22\n22\n22".
                                if (lineFields[1].Length <= 24)
                                {
                                    plu.Name = lineFields[1];
                                    plu.def_Font = "22";
                                }
                                else
                                {
                                    plu.Name = "";
                                    plu.def_Font = "";

                                    int lineNumber = lineFields[1].Length/24;
                                    if ((lineFields[1].Length%24) > 0) lineNumber++;
                                    for (int j = 1; j <= lineNumber; j++)
                                    {
                                        if (lineFields[1].Length > j*24)
                                        {
                                            plu.Name = plu.Name + lineFields[1].Substring((j - 1)*24, 24) + '\n';
                                        }
                                        else
                                        {
                                            plu.Name = plu.Name +
                                                       lineFields[1].Substring((j - 1)*24,
                                                           lineFields[1].Length - ((j - 1)*24)) + '\n';
                                        }
                                        plu.def_Font = plu.def_Font + "22" + '\n';
                                    }
                                    // Removes the trailing '\n' left by the last chunk from both
                                    // the name and the font list.
                                    plu.Name = plu.Name.Remove(plu.Name.Length - 1);
                                    plu.def_Font = plu.def_Font.Remove(plu.def_Font.Length - 1);
                                }

                                try
                                {
                                    // The price uses '.' as decimal separator, otherwise as in the
                                    // DALVAZA branch: "3.5" → 3.50. A bad or zero price gives 305
                                    // and skips the line.
                                    String[] splitPrice = lineFields[2].Split('.');
                                    if (splitPrice.Length == 1)
                                        plu.Price = Convert.ToDecimal(splitPrice[0]);
                                    else
                                    {
                                        if (splitPrice[1].Length == 1)
                                            splitPrice[1] += "0";
                                        plu.Price = (decimal) (Convert.ToDouble(splitPrice[0]) +
                                                               Convert.ToDouble(splitPrice[1])/100);
                                    }
                                }
                                catch (FormatException)
                                {
                                    srPLU.WriteLine(pluSource + "   305");
                                    continue;
                                }
                                if (plu.Price == (decimal) 0)
                                {
                                    srPLU.WriteLine(pluSource + "   305");
                                    continue;
                                }
                                // The EAN is "0" + all of field 0 + "000000": field 0 "123456"
                                // gives "0123456000000".
                                plu.EAN = "0" + lineFields[0] + "000000"; //Данные штриход
                                plu.Weighed = 1;

                                plu.def_Label1 = 1;

                                plu.PackedDate = 0;

                                // Shelf life is field 3. A non-numeric value throws outside any
                                // per-line try, so it ends the whole import in the outer catch,
                                // and the file is not moved.
                                plu.UsedByDate = Convert.ToInt32(lineFields[3]);

                                // Every PLU from this format is weighed and uses barcode format 5.
                                plu.def_BarcodeFormat = 5;

                                // 308 flags a PLU number repeated within this file; the line is
                                // still imported.
                                if (PLUList.Contains(plu.PLUID))
                                    replaceToLogPLU += " 308";

                                if (replaceToLogPLU != "")
                                    srPLU.WriteLine(String.Format("{0}  {1}", pluSource, replaceToLogPLU));
                                else
                                    srPLU.WriteLine(pluSource + "   000");

                                // AutoUploadZalteVan marks PLUs with this flag for download in
                                // every group that has a link to them.
                                plu.Updated = 1;

                                pluList.Add(plu);
                                if (PLUList.Contains(plu.PLUID) == false)
                                {
                                    PLUList.Add(plu.PLUID);
                                }
                                if (!GroupPLUList.Contains(plu.f_GroupPLU.Value)) GroupPLUList.Add(plu.f_GroupPLU.Value);
                                recordsLoaded = recordsLoaded + 1;
                            }
                        }
                        PLUList.Clear();
                        sr.Close();
                        fs.Close();
                        srPLU.Close();
                        fsPLU.Close();
                        // The file is moved before the database pass, the same order as the DALVAZA
                        // branch.
                        if (Properties.Settings.Default.ImportBackupFolder != @"")
                        {
                            File.Move(Properties.Settings.Default.ImportFolder + @"\Article.txt",
                                String.Format(@"{0}\{1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                    Properties.Settings.Default.ImportBackupFolder, DateTime.Now));
                        }
                        else
                        {
                            File.Move(Properties.Settings.Default.ImportFolder + @"\Article.txt",
                                String.Format(@"{0}\{1:yyyy-MM-dd HH-mm-ss} - Article.txt",
                                    Properties.Settings.Default.ImportFolder, DateTime.Now));
                        }

                        // Обрабатываем новые группы
                        for (int i = 0; i < GroupPLUList.Count; i++)
                        {
                            if (pluReference.GetGroupPLUByID(GroupPLUList[i]) == null)
                            {
                                CGroupPLU gr = new CGroupPLU();
                                gr.GroupPLUID = GroupPLUList[i];
                                gr.Name = GroupPLUList[i].ToString();
                                pluReference.InsertGroupPLUWithID(gr, Globals.WriteToLog);
                                pluReference.UpdateGroupPLUAll();
                            }
                        }

                        // Обрабатываем плу
                        foreach (CPLU nP in pluList)
                        {
                            // Existing PLUs are updated; new ones are inserted and then updated,
                            // and are added to the list so a later repeat in this pass takes the
                            // update path.
                            if ((PLUList.Contains(nP.PLUID) | (pluReference.GetPLUByID(nP.PLUID) != null)))
                            {
                                pluReference.UpdatePLU(nP, nP.PLUID, true, Globals.ScaleReference, Globals.WriteToLog);
                            }
                            else
                            {
                                pluReference.InsertPLUWithID(nP, Globals.WriteToLog);
                                pluReference.UpdatePLU(nP, nP.PLUID, true, Globals.ScaleReference, Globals.WriteToLog);
                                PLUList.Add(nP.PLUID);
                            }
                        }
                        PLUList.Clear();
                        // Writes statistics: every line read and the lines accepted.
                        pluReference.InsertImportStat(DateTime.Now, recordCounter, recordsLoaded);
                        using (
                            FileStream fsPLUTXT = new FileStream(
                                Properties.Settings.Default.ImportFolder + @"\ImportFeedback.txt", FileMode.Append,
                                FileAccess.Write, FileShare.None))
                        {
                            StreamWriter fsPLUTXTWriter = new StreamWriter(fsPLUTXT, Encoding.GetEncoding(1251));
                            fsPLUTXTWriter.NewLine =
                                String.Format("{0:yyyy-MM-dd HH-mm-ss}  PLUinBase={1}  PLUforImport={2}  PLUImported={3}\n",
                                    DateTime.Now, pluReference.DataSet.T_PLU.Rows.Count, recordCounter, recordsLoaded);
                            fsPLUTXTWriter.WriteLine();
                            fsPLUTXTWriter.Close();
                            fsPLUTXT.Close();
                        }
                        Globals.ScaleReference.UpdatePLUAll();
                        Globals.WriteToLog(String.Format("Импорт товаров окончен. Импортировано {0} товаров.", recordsLoaded), true);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    Globals.WriteToLog(
                        String.Format("Ошибка при выполнении процедуры импорта\n{0}({1})[{2}]", ex.Message, ex.Source,
                            ex.TargetSite), true);
                    if (sr != null) sr.Close();
                    if (fs != null) fs.Close();
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                
                // The ZalteVan-specific upload is scheduled.
                resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadZalteVanMethod);
                #endregion
            }
            #endregion
            #region Article.txt
            else if (File.Exists(Properties.Settings.Default.ImportFolder + @"\Article.txt"))  // Article.txt
            {
                #region Data import

                Globals.ServerState = Globals.State.ImportExecuted;
                Globals.WriteToLog(String.Format("Импорт товаров начат из {0}\\Article.txt...", Properties.Settings.Default.ImportFolder), true);
                
                try
                {
                        // Parsing, database writes and the handling of the file itself all happen
                        // inside ScaleExpertCommon.Import.ImportArticles. This branch only wraps
                        // failures and schedules AutoUploadScaleExpertV1 with no arguments.
                        ScaleExpertCommon.Import.ImportArticles(Properties.Settings.Default.ImportFolder + @"\Article.txt", Globals.ScaleReference, Globals.connection, Globals.WriteToLog);
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                
                resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadScaleExpertV1Method);
                #endregion
            }
            #endregion
            #region SM300Con
            else if (Directory.GetFiles(Properties.Settings.Default.ImportFolder, "SM300Con.txt").Length != 0)
            {
                #region file import
                
                Globals.ServerState = Globals.State.ImportExecuted;
                
                // The exact file name is searched, so there is at most one match.
                string[] ImportSourceM300Con = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "SM300Con.txt");

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                try
                {
                    // SM300Con.ini is opened exclusively once for each source file and passed as
                    // the settings stream, together with group -1.
                    var importSettingsFileName = Path.Combine(Properties.Settings.Default.ImportFolder, "SM300Con.ini");

                    for (var i = 0; i < ImportSourceM300Con.Length; i++)
                    {

                        using (var customerImportPar = new CImportSM300Con(
                            CreateImportFileStream(
                                ImportSourceM300Con[i]),-1, CreateImportFileStream(importSettingsFileName)))
                        {
                            customerImportPar.ScaleReference = Globals.ScaleReference;
                            customerImportPar.connection = Globals.connection;
                            customerImportPar.Process(Globals.WriteToLogWithDateTime);
                        }
                        BackupImportFile(ImportSourceM300Con[i], @"\Save");
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                #endregion
            }
            #endregion
            #region SENDBASIC with containers and texts
            else if (Globals.Customer == "Magnum")
            {
                #region Validation

                Globals.ServerState = Globals.State.ImportExecuted;

                // Four file kinds, each matched by its own pattern; a kind with no files is
                // skipped. "SENDBASIC_*.001" does not match the ITEM_SENDBASIC files, because the
                // pattern is anchored at the start of the name.
                var linesSource = new Dictionary<CImportSENDBASIC_MAGNUM.FileType, List<string>>
                {
                    { CImportSENDBASIC_MAGNUM.FileType.ITEMS,       Directory.GetFiles(Properties.Settings.Default.ImportFolder, "ITEM_SENDBASIC*.001").ToList() },
                    { CImportSENDBASIC_MAGNUM.FileType.CONTAINERS,  Directory.GetFiles(Properties.Settings.Default.ImportFolder, "ITEM_CONTAINER_*.001").ToList() },
                    { CImportSENDBASIC_MAGNUM.FileType.TEXTS,       Directory.GetFiles(Properties.Settings.Default.ImportFolder, "TEXTBASIC_SENDBASIC_*.001").ToList() },
                    { CImportSENDBASIC_MAGNUM.FileType.SEDBASIC,    Directory.GetFiles(Properties.Settings.Default.ImportFolder, "SENDBASIC_*.001").ToList() }
                };
                // The import is refused only when every kind is empty.
                if (linesSource.All(kv => kv.Value.Count == 0))
                {
                    throw new ImportAbortionException(AbortionReason.NoImportFiles);
                }

                // Group scales are checked after the files, so a folder with no files reports
                // NoImportFiles first.
                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }
                #endregion
                #region Processing
                try
                {
                    foreach (var importFileName in linesSource)
                    {
                        foreach (var file in importFileName.Value)
                        {

                            using (var importFileStream = CreateImportFileStream(file))
                            {
                                // The parser receives both the exclusive stream and a UTF-8 reader
                                // over it; the using blocks close both before the file is moved.
                                using (var importFileStreamReader = new StreamReader(importFileStream, Encoding.UTF8))
                                {
                                    using (var customerImportPar = new CImportSENDBASIC_MAGNUM(importFileStream, importFileStreamReader, importFileName.Key))
                                    {
                                        customerImportPar.ScaleReference = Globals.ScaleReference;
                                        customerImportPar.connection = Globals.connection;
                                        customerImportPar.Process(Globals.WriteToLogWithDateTime);
                                    }
                                }
                            }
                            // Moved to Save only after the streams are closed; an exception leaves
                            // this file and all later ones in place.
                            BackupImportFile(file, @"\Save");
                        }
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                #endregion
            }
            #endregion   
            #region SENDBASIC
            else if (Directory.GetFiles(Properties.Settings.Default.ImportFolder, "ITEM_SENDBASIC*.001").Length != 0)
            {
                #region Validation

                Globals.ServerState = Globals.State.ImportExecuted;
                // Any customer not matched above reaches this branch when ITEM_SENDBASIC files
                // exist. Only item files are read here, not containers or texts.
                string[] ImportM300SourceBasic = Directory.GetFiles(Properties.Settings.Default.ImportFolder,
                    "ITEM_SENDBASIC*.001");

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                #endregion
                #region Processing
                try
                {
                    for (int i = 0; i < ImportM300SourceBasic.Length; i++)
                    {
                        // Each item file is parsed with CImportSENDBASIC and moved to Save once
                        // Process returns.
                        using (var valroliaSb = new ScaleExpert.FileImport.Custom.CImportSENDBASIC(
                            CreateImportFileStream(ImportM300SourceBasic[i])))
                        {
                            valroliaSb.ScaleReference = Globals.ScaleReference;
                            valroliaSb.connection = Globals.connection;
                            valroliaSb.Process(Globals.WriteToLogWithDateTime);
                        }
                        BackupImportFile(ImportM300SourceBasic[i], @"\Save");
                    }
                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
                #endregion
            }
            #endregion
            #region Qualara
            else if (File.Exists(Properties.Settings.Default.ImportFolder + @"\plu.txt") &&
                     Globals.Customer == "Qualara") // Qualara
            {
                try
                {
                    #region Data import
                    Globals.ServerState = Globals.State.ImportExecuted;

                    // The parser gets plu.txt and a new feedback stream from CreateFeedbackStreem.
                    using (var customerImportPar = new CImportQualara(
                        CreateImportFileStream($"{Properties.Settings.Default.ImportFolder}\\{"plu.txt"}"),
                        CreateFeedbackStreem()))
                    {
                        customerImportPar.ScaleReference = Globals.ScaleReference;
                        customerImportPar.connection = Globals.connection;
                        customerImportPar.Process(Globals.WriteToLogWithDateTime);
                    }

                    // plu.txt is moved only after Process returns; a failure aborts the branch
                    // with the file still in place.
                    BackupImportFile($"{Properties.Settings.Default.ImportFolder}\\{"plu.txt"}");

                    resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                        AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                    #endregion
                }
                catch (Exception ex)
                {
                    throw new ImportAbortionException(AbortionReason.Other, ex);
                }
            }
            #endregion
            else if (Globals.Customer == "IXSAVIO")
            {
                #region Validation

                // Group scales are required before either IXSAVIO source is looked at.
                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }
                #endregion

                #region single file
                // A plu.csv in the import folder takes priority; the per-group StoreImport folders
                // are scanned only when it is absent.
                if (File.Exists(Properties.Settings.Default.ImportFolder + @"\plu.csv"))
                {
                    try
                    {
                        #region Data import
                        using (var customerImportPar = new CImportIXSAVIO(
                            CreateImportFileStream($"{Properties.Settings.Default.ImportFolder}\\{"plu.csv"}"),
                            CreateFeedbackStreem()))
                        {
                            customerImportPar.ScaleReference = Globals.ScaleReference;
                            customerImportPar.connection = Globals.connection;
                            customerImportPar.Process(Globals.WriteToLogWithDateTime);
                        }

                        BackupImportFile($"{Properties.Settings.Default.ImportFolder}\\{"plu.csv"}");

                        // withDownloadFlag is false, so every group scale is loaded, whatever its
                        // DOWNLOAD column holds.
                        resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                            AutoUploadArguments(withDownloadFlag: false, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        throw new ImportAbortionException(AbortionReason.Other, ex);
                    }
                }
                #endregion
                else
                {
                    // Each numbered subfolder of StoreImport holds the files for one group scale.
                    var root = Properties.Settings.Default.ImportFolder + @"\StoreImport\";
                    var importedAllGroups = false;
                    var groupIndexes = new List<int>();

                    // On the first run the folder is created and nothing is imported, so the
                    // method ends with NothingToUpload.
                    if (!Directory.Exists(root))
                    {
                        Directory.CreateDirectory(root);
                        Globals.WriteToLog("Создана папка для импорта");
                    }
                    else
                    {
                        foreach (var folder in Directory.GetDirectories(root))
                        {
                            var groupIndex = -1;
                            // A subfolder counts only if its name is a number that matches an
                            // existing group scale, for example StoreImport\12 for group 12. Every
                            // other subfolder is ignored.
                            if (!int.TryParse(Path.GetFileNameWithoutExtension(folder), out groupIndex)
                                || Globals.ScaleReference.GetGroupScaleByID(groupIndex, false) == null)
                            {
                                continue;
                            }
                            // A folder without ITEM_SENDBASIC files is not imported. Every file in
                            // it is moved to its own Save subfolder, so delete files or SENDBASIC
                            // files on their own are set aside this way.
                            if (Directory.GetFiles(folder, @"ITEM_SENDBASIC*.001").Length == 0)
                            {
                                foreach (var file in Directory.GetFiles(folder))
                                {
                                    BackupImportFile(file, @"\Save");
                                }
                            }
                            else
                            {
                                // Files are queued by kind: delete, item and SENDBASIC lists, each
                                // parsed with the group number of the folder.
                                var importFileQueue = new Dictionary<CImportSENDBASIC_IXSAVIO.FileType, List<string>>
                                {
                                    { CImportSENDBASIC_IXSAVIO.FileType.DELETE,     Directory.GetFiles(folder, "del_item*.001").ToList() },
                                    { CImportSENDBASIC_IXSAVIO.FileType.ITEMS,      Directory.GetFiles(folder, "ITEM_SENDBASIC*.001").ToList() },
                                    { CImportSENDBASIC_IXSAVIO.FileType.SEDBASIC,   Directory.GetFiles(folder, "SENDBASIC_*.001").ToList() },
                                };

                                // Set once any group folder has work; it only decides whether a
                                // result object is returned at the end.
                                importedAllGroups = true;
                                Globals.ServerState = Globals.State.ImportExecuted;
                                groupIndexes.Add(groupIndex);
                                foreach (var importFileName in importFileQueue)
                                {
                                    foreach (var file in importFileName.Value)
                                    {

                                        // Each file is parsed for this group, moved to Save and
                                        // uploaded to this group straight away. A failure is
                                        // logged, and the loop moves on to the next file.
                                        try
                                        {
                                            #region Data import

                                            using (var customerImportPar = new CImportSENDBASIC_IXSAVIO(
                                                CreateImportFileStream(file), importFileName.Key, groupIndex))
                                            {
                                                customerImportPar.ScaleReference = Globals.ScaleReference;
                                                customerImportPar.connection = Globals.connection;
                                                customerImportPar.Process(Globals.WriteToLogWithDateTime);
                                            }

                                            BackupImportFile(file, @"\Save");

                                            resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                                                AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: new List<int> { groupIndex }, isLoadPresetKeys: true));
                                            resultsAutoUploader.AutoUpload();//реализуем отложенную загрузку
                                            #endregion
                                        }
                                        catch (Exception e)
                                        {
                                            Globals.WriteToLogWithDateTime(e.Message);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // The uploads have already run for each file, so a result with no method is
                    // returned. When nothing was imported, the variable stays null and the final
                    // check throws NothingToUpload.
                    if (importedAllGroups == true)
                    {
                        resultsAutoUploader = new ImportingResultsAutoUploader(null);
                    }
                    else Globals.WriteToLog($"Файлы импорта не найдены в {Properties.Settings.Default.ImportFolder} . Повторный импорт через {Properties.Settings.Default.ImportPeriod} минут.", true);
                }
            }
            else if (Globals.Customer == "Calsavex")
            {
                #region Validation

                if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count < 1)
                {
                    throw new ImportAbortionException(AbortionReason.NoGroupScales);
                }

                // Change files match *SENDFULL_*.*. Goods.csv and Hierarchies.csv under the
                // catalog subfolder are always added to them.
                var filesChanges = Directory.GetFiles(Properties.Settings.Default.ImportFolder, "*SENDFULL_*.*");
                var filePath_Goods_csv = Path.Combine(Properties.Settings.Default.ImportFolder, "catalog", "Goods.csv");
                var filePath_Hierarchies_csv = Path.Combine(Properties.Settings.Default.ImportFolder, "catalog", "Hierarchies.csv");
                #endregion
                // Without change files nothing runs, and the null result leads to NothingToUpload.
                if (filesChanges.Length != 0)  // if file exists
                {
                    try
                    {
                        #region Data import

                        Globals.ServerState = Globals.State.ImportExecuted;
                        
                        // Every file is opened for reading and passed to the parser as a path →
                        // stream map. A missing catalog file makes File.OpenRead throw, and the
                        // import is aborted. This branch moves no file to Save.
                        using (var customerImportPar = new CImportCalsavex(
                            filesChanges.Concat(new[] { filePath_Goods_csv, filePath_Hierarchies_csv }).ToDictionary(x => x, x => (Stream)File.OpenRead(x))))
                        {
                            customerImportPar.ScaleReference = Globals.ScaleReference;
                            customerImportPar.connection = Globals.connection;
                            customerImportPar.Process(Globals.WriteToLogWithDateTime);
                        }
                        resultsAutoUploader = new ImportingResultsAutoUploader(autoUploadDALVAZAMethodInfo,
                            AutoUploadArguments(withDownloadFlag: true, onlyImages: false, indexesOfGroups: null, isLoadPresetKeys: true));
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        throw new ImportAbortionException(AbortionReason.Other, ex);
                    }
                }
            }
            else
            {
                // No branch matched, neither a customer-specific one nor a known file, so the
                // result is reported as NoImportFiles.
                throw new ImportAbortionException(AbortionReason.NoImportFiles);
            }
            // Reached by branches that found nothing to do, such as Lanmerio with neither file,
            // IXSAVIO with empty group folders, or Calsavex without change files.
            if (resultsAutoUploader == null) throw new ImportAbortionException(AbortionReason.NothingToUpload);
            return resultsAutoUploader;
        }

        /// <summary>
        /// Зачитывает параметры автоматической загрузки из сохраненных настроек. 
        /// </summary>
        public static void ConfigureAutoUpload()
        {
            try
            {
                // Settings are read as "HH?MM": characters 0–1 are hours and 3–4 are minutes, so
                // "23:30" gives 23:30:00. A missing or too short value throws and is caught below.
                _autoUploadStart = new TimeSpan(Convert.ToInt32(Properties.Settings.Default.AutoUploadStart.Substring(0, 2)), Convert.ToInt32(Properties.Settings.Default.AutoUploadStart.Substring(3, 2)), 0);
                _autoUploadEnd = new TimeSpan(Convert.ToInt32(Properties.Settings.Default.AutoUploadEnd.Substring(0, 2)), Convert.ToInt32(Properties.Settings.Default.AutoUploadEnd.Substring(3, 2)), 0);
                // Uploads are enabled when either bound is nonzero. 00:00–00:00 leaves _autoUpload
                // as it was, which is false at start.
                if (_autoUploadStart.Ticks != 0 || _autoUploadEnd.Ticks != 0)
                {
                    _autoUpload = true;
                }
                // Parsed after the upload window, so a bad special window still leaves the upload
                // settings in effect, while a bad upload window skips these lines as well.
                _specialImportStart = new TimeSpan(Convert.ToInt32(Properties.Settings.Default.SpecialImportStart.Substring(0, 2)), Convert.ToInt32(Properties.Settings.Default.SpecialImportStart.Substring(3, 2)), 0);
                _specialImportEnd = new TimeSpan(Convert.ToInt32(Properties.Settings.Default.SpecialImportEnd.Substring(0, 2)), Convert.ToInt32(Properties.Settings.Default.SpecialImportEnd.Substring(3, 2)), 0);
            }
            catch
            {
                Globals.WriteToLog("Ошибка: начало и/или конец периода автоматической загрузки не задан или задан неверно, загрузка не будет производится автоматически", true);
            }
        }

        /// <summary>
        /// Периодически проверяет, есть ли файлы для импорта. Если есть - импортирует, затем
        /// выполняет автоматическую загрузку артикулов (если включена такая опция)
        /// </summary>
        public static void Import()
        {
            // Waits 30 seconds before the first cycle.
            Thread.Sleep(30000);

            // The windows are read once, before the loop; a change to the settings has no effect
            // on a loop that is already running.
            ConfigureAutoUpload();

            // A blank or missing import folder ends this method, so no cycle ever runs.
            if (Properties.Settings.Default.ImportFolder == "" | !Directory.Exists(Properties.Settings.Default.ImportFolder))
            {
                Globals.WriteToLog("Ошибка: папка импорта не задана или не существует, импорт не будет производится автоматически", true);
                return;
            }

            while (true)
            {
                // While another operation holds ServerState, the loop waits 5 seconds, logs which
                // operation it is, and checks again. The goto cases only join the Idle case, so
                // each state logs just its own message. An unknown state throws
                // ArgumentOutOfRangeException, which this catch does not handle, so it leaves
                // Import.
                if (Globals.ServerState != Globals.State.Idle)
                {
                    try
                    {
                        Thread.Sleep(5000);
                        switch (Globals.ServerState)
                        {
                            case Globals.State.Idle:
                                break;
                            case Globals.State.ImportExecuted:
                                Globals.WriteToLogWithDateTime("Import error - previous import has not completed.");
                                goto case Globals.State.Idle;
                            case Globals.State.ScaleDataRetrievalExecuted:
                                Globals.WriteToLogWithDateTime("Import error - data retrieval has not completed.");
                                goto case Globals.State.Idle;
                            case Globals.State.CliendCommandExecuted:
                                Globals.WriteToLogWithDateTime("Import error - client command has not completed.");
                                goto case Globals.State.Idle;
                            case Globals.State.Ping:
                                Globals.WriteToLogWithDateTime("Import error - ping command has not completed.");
                                goto case Globals.State.Idle;
                            default:
                                // ReSharper disable once NotResolvedInText
                                throw new ArgumentOutOfRangeException("ServerState", @"'ServerState' out of range.");
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        return;
                    }
                    continue;
                }

                try
                {
                    Globals.WriteToLogWithDateTime(Globals.Customer);
                    // Users are reloaded at the start of every cycle, before anything is imported.
                    Globals.ScaleReference.LoadUsers(Globals.connection);
                    // The state is busy while images are imported, then Idle again. The file
                    // branches set it to ImportExecuted themselves when they find work.
                    Globals.ServerState = Globals.State.ImportExecuted;
                    // Images go first. When any were imported, they are sent only to groups
                    // flagged for download (withDownloadFlag true, onlyImages true), still subject
                    // to the upload window.
                    var imagesProceed = ImportImages();
                    if (imagesProceed > 0)
                    {
                        Globals.WriteToLog("Imported  " + imagesProceed + "  images");
                        AutoUpload(true, true);
                    }
                    Globals.ServerState = Globals.State.Idle;
                    // Returns a deferred upload or throws ImportAbortionException. The deferred
                    // upload runs only after the whole file import has succeeded.
                    var resultsAutoUploader = ImportCurrentCustomerFiles();
                    resultsAutoUploader.AutoUpload();//реализуется отложенная загрузка
                }
                catch (ImportAbortionException ex)
                {
                    // Expected outcomes such as no files, no group scales or nothing to upload
                    // arrive here and are only logged with their reason.
                    Globals.WriteToLog($"Ошибка импорта [{ex.Reason}]:\n{ex}", true);
                }
                catch (ThreadAbortException)
                {
                    break;
                }
                catch (Exception e)
                {
                    Globals.WriteToLog($"Необработанная ошибка импорта:\n{e}", true);
                }
                try { 
                // The state is reset to Idle after every cycle, failed ones included, so a failure
                // does not block later cycles. The sleep is ImportPeriod minutes, for example 5 →
                // 300 000 ms.
                Globals.ServerState = Globals.State.Idle;
                Thread.Sleep(Convert.ToInt32(Properties.Settings.Default.ImportPeriod) * 60000);
                }
                catch (ThreadAbortException)
                {

                    break;
                }
            }
        }

        /// <summary>
        /// Appends one summary line to ImportFeedback.txt in the import folder, in code page 866.
        /// allPLUCount is written as PLUforImport and importedPLUCount as PLUImported, and the
        /// fhbizp00.txt caller passes (pluToImport, pluLoaded) in that order.
        /// </summary>
        private static void CreateImportFeedbackFile(int importedPLUCount, int allPLUCount, CPLUReference pluReference)
        {
            using (FileStream fs = new FileStream(Properties.Settings.Default.ImportFolder + @"\" + "ImportFeedback.txt", FileMode.Append,
                            FileAccess.Write, FileShare.None))
            {
                // NewLine holds the summary text, so the empty WriteLine below writes exactly that
                // one line.
                var pluImportStat = new StreamWriter(fs, Encoding.GetEncoding(866))
                {
                    NewLine = string.Format("{0:yyyy-MM-dd HH-mm-ss}  PLUinBase={1}  PLUforImport={2}  PLUImported={3}\n", DateTime.Now, pluReference.DataSet.T_PLU.Rows.Count, allPLUCount, importedPLUCount)
                };
                pluImportStat.WriteLine();
                pluImportStat.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// Обрабатывает PLU (вставка/удавление/обновление в базе)
        /// </summary>
        /// <param name="pluReference">Селектор</param>
        /// <param name="pluImportList">Коллекция с PLU</param>
        private static void ProcessPLUs(CPLUReference pluReference, Collection<CPLU> pluImportList)
        {
            // EANs inserted during this call; a later PLU with the same EAN is treated as already
            // existing.
            var ImportedEANArray = new Collection<string>();
            foreach (CPLU nP in pluImportList)
            {
                // A PLU counts as existing when its EAN was inserted earlier in this call, or when
                // GetPLUIDByEANLanmerio returns a nonzero ID for its barcode data and weighed
                // flag. Existing PLUs are updated and the rest inserted. The | operator evaluates
                // both sides, so the database lookup runs for every PLU.
                if (ImportedEANArray.Contains(nP.EAN) | pluReference.GetPLUIDByEANLanmerio(nP.EANCode, nP.Weighed.Value) != 0)
                {
                    pluReference.UpdateImportedPLULanmerio(nP, Globals.ScaleReference, Globals.WriteToLog);
                }
                else
                {
                    pluReference.InsertPLU(nP, Globals.WriteToLog);
                    ImportedEANArray.Add(nP.EAN);
                }
            }

        }

        /// <summary>
        /// Вставляет группы PLU в базу
        /// </summary>
        /// <param name="groupImportList">Коллекция с группами</param>
        /// <param name="pluReference">Селектор</param>
        private static void ProcessPLUGroups(Collection<int> groupImportList, CPLUReference pluReference)
        {
            // Обрабатываем новые группы
            for (int i = 0; i < groupImportList.Count; i++)
            {
                // Missing groups are created with the group number as both ID and name, for
                // example 7 → "7". The group cache is reloaded after each insert, so a number
                // repeated later in the list is found and not inserted twice.
                if (pluReference.GetGroupPLUByID(groupImportList[i]) == null)
                {
                    CGroupPLU gr = new CGroupPLU
                    {
                        GroupPLUID = groupImportList[i],
                        Name = groupImportList[i].ToString()
                    };
                    pluReference.InsertGroupPLUWithID(gr, Globals.WriteToLog);
                    pluReference.UpdateGroupPLUAll();
                }
            }
        }

        /// <summary>
        /// Moves a processed file into its own folder, or into a subfolder given by addFilePath,
        /// which must start with a backslash (for example @"\Save"). The file is renamed to
        /// "&lt;yyyy-MM-dd-HH-mm-ss&gt;--&lt;name&gt;". The method never throws: any error,
        /// including a null or empty path, comes back as (false, exception), so a file that cannot
        /// be moved stays in the import folder.
        /// </summary>
        internal static (Boolean success, Exception error) BackupImportFile(String filePath, String addFilePath = "")
        {
            try
            {
                if (string.IsNullOrEmpty(filePath))
                {
                    throw new ArgumentNullException("filePath", "File name cannot be null.");
                }
                String fileName = Path.GetFileName(filePath);
                // Example: "C:\imp\a.csv" with @"\Save" gives the folder "C:\imp\Save" and the
                // target "C:\imp\Save\<time>--a.csv".
                String folderPath = Path.GetDirectoryName(filePath) + (string.IsNullOrEmpty(addFilePath) ? String.Empty : addFilePath);
                String importTo = $@"{folderPath}\{DateTime.Now:yyyy-MM-dd-HH-mm-ss}--{fileName}";
                if (Directory.Exists(folderPath) == false)
                {
                    Directory.CreateDirectory(folderPath);
                }
                // Two files with the same name backed up in the same second would have the same
                // target. The older copy is deleted, so File.Move, which does not overwrite, can
                // succeed.
                if (File.Exists(importTo))
                {
                    File.Delete(importTo);
                }
                File.Move(filePath, importTo);
                return (true, null);
            }
            catch (Exception e)
            {
                return (false, e);
            }
        }

        /// <summary>
        /// Парсит и создает PLU из строки файла fhbizp00.txt
        /// </summary>
        /// <param name="pluRecord">Строка PLU</param>
        /// <returns>Полностью инициализированный объект</returns>
        private static CPLU CreatePLUFromImportLine(string pluRecord)
        {
            // Fixed-width fhbizp00.txt line, 0-based: flag at 1–2, barcode data at 3–13, group at
            // 14–16, name at 23–67, price at 80–86. A line shorter than 87 characters throws
            // ArgumentOutOfRangeException, which the caller turns into status 004.
            var plu = new CPLU();

            plu.BarcodeFlag = pluRecord.Substring(1, 2); //Код первых двух символов штриход
            plu.EANCode = pluRecord.Substring(3, 11); //Данные штриход
            // Flags 22, 23 and 25 are weighed with barcode format 5. Flag 27 is a piece article
            // with format 5. Flags 20, 21, 24 and 29 are piece articles with format 8. Any other
            // flag is a piece article with no format set.
            if (weightedFlagsLanmerio.Contains(plu.BarcodeFlag))
            {
                plu.Weighed = 1;
                if (plu.BarcodeFlag == "22" |
                    plu.BarcodeFlag == "23" |
                    plu.BarcodeFlag == "25") //растровый штрих-код с 22, 23, 25 флагом
                {
                    plu.def_BarcodeFormat = 5;
                }
            }
            else
            {
                plu.Weighed = 0;
                if (plu.BarcodeFlag == "27")//растровый штрих-код
                {
                    plu.def_BarcodeFormat = 5;
                }
                else if (pluRecord.Substring(1, 2) == "20" |
                         pluRecord.Substring(1, 2) == "21" |
                         pluRecord.Substring(1, 2) == "24" |
                         pluRecord.Substring(1, 2) == "29") //растровый штрих-код
                {
                    plu.def_BarcodeFormat = 8;
                }
            }

            // Info reuses the first five characters of the barcode data (3–7).
            plu.Info = pluRecord.Substring(3, 5); // Код товара 
            // The name is not trimmed, so trailing padding stays in it. It uses the single font
            // "30".
            plu.Name = pluRecord.Substring(23, 45); // Наименование товара
            plu.Name = plu.Name.Replace("Ў", "І");
            plu.Name = plu.Name.Replace("ў", "і");
            plu.Name = plu.Name.Replace("°", "Ї");

            plu.def_Font = "30";
            // The price is in hundredths: "0012345" → 12345 → 123.45.
            plu.Price = Convert.ToInt32(pluRecord.Substring(80, 7)); //Цена
            plu.Price = plu.Price / 100;
            plu.f_GroupPLU = Convert.ToInt32(pluRecord.Substring(14, 3)); //Группа PLU

            return plu;
        }

        /// <summary>
        /// Opens an existing file for exclusive read-write. A file that another process still has
        /// open makes this throw, and a missing file throws FileNotFoundException.
        /// </summary>
        private static FileStream CreateImportFileStream(string filePath)
        {
            return new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
        }

        /// <summary>
        /// Creates a new timestamped feedback file in ImportFeedbackFolder when it is set,
        /// otherwise in the import folder. FileMode.Create replaces a file of the same name made in
        /// the same second.
        /// </summary>
        private static FileStream CreateFeedbackStreem()
        {
            FileStream feedbackFileStream;
            if (Properties.Settings.Default.ImportFeedbackFolder != @"")
            {
                // The feedback name always ends in "fhbizp00.txt", including when Qualara and
                // IXSAVIO use this method.
                feedbackFileStream = new FileStream(
                    string.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - fhbizp00.txt",
                    Properties.Settings.Default.ImportFeedbackFolder, DateTime.Now), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            }
            else
            {
                feedbackFileStream = new FileStream(
                     string.Format(@"{0}\feedback - {1:yyyy-MM-dd HH-mm-ss} - fhbizp00.txt",
                    Properties.Settings.Default.ImportFolder, DateTime.Now), FileMode.Create, FileAccess.ReadWrite, FileShare.None);
            }

            return feedbackFileStream;
        }

        /// <summary>
        /// Reached by the image upload in Import and, through the MethodInfo resolved as
        /// "AutoUpload", by the deferred uploads. AutoUploadArguments builds the array paired with
        /// that MethodInfo, so its order must match these parameters.
        /// </summary>
        private static void AutoUpload(bool withDownloadFlag, bool onlyImages = false, List<int> indexesOfGroups = null, bool isLoadPresetKeys = true)
        {
            try
            {
                Globals.WriteToLog(string.Format("Параметры автоматической загрузки: {0}/{1}/{2}", _autoUpload, _autoUploadStart, _autoUploadEnd), true);
                var timeCheck = TimeCheck(_autoUploadStart, _autoUploadEnd);
                // Runs only when uploads are enabled and the current time is inside the window;
                // otherwise the call returns after logging. This also applies to the image upload
                // made from Import.
                if (_autoUpload == true && timeCheck == true)
                {
                    Globals.WriteToLog("Автоматическая загрузка начата", true);
                    Globals.ScaleReference.UpdatePLUAll();
                    Globals.ScaleReference.UpdateT_Scale();
                    var specialImport = 0;
                    // Only for "Valrolia", and only inside the special window, the group load
                    // receives 1 as its special-import argument.
                    if (TimeCheck(_specialImportStart, _specialImportEnd) == true && Globals.Customer == "Valrolia")
                    {
                        specialImport = 1;
                    }

                    // indexesOfGroups null means every group; otherwise only the listed group
                    // numbers are loaded. With withDownloadFlag true, a group must also have a
                    // nonzero DOWNLOAD column. Example: indexesOfGroups [3] and group 3 with
                    // DOWNLOAD 0 → skipped; with withDownloadFlag false → loaded.
                    foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE)
                    {

                        if (indexesOfGroups == null
                            || indexesOfGroups.Contains(groupScaleRow.NUM))
                        {
                            if (withDownloadFlag == false || (!groupScaleRow.IsDOWNLOADNull() && groupScaleRow.DOWNLOAD != 0))
                            {

                                // This lookup is outside the per-group try, so an exception here
                                // ends the pass in the outer catch.
                                CGroupScale groupScale = Globals.ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false,
                                    Properties.Settings.Default.ServerIP, ref Globals.ScaleReference, Globals.connection, Globals.WriteToLogM300Con,
                                    Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Globals.WriteToLog,
                                    Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder);
                                // Set on the group object before the load starts; the deferred
                                // callers pass true, except the Lanmerio FTIBLT01 path, which
                                // passes false.
                                groupScale.LoadPresetKeys = isLoadPresetKeys;
                                try
                                {
                                    Globals.WriteToLog("Загружается группа весов номер " + groupScale.GroupScaleID.ToString(), true);
                                    // An image-only call sends pictures through ImageLoadScales;
                                    // otherwise LoadScales runs with the special-import value
                                    // worked out above.
                                    if (onlyImages == false)
                                    {
                                        groupScale.LoadScales(Globals.connection.ConnectionString, ref Globals.ErrorMessage,
                                            specialImport, "System");
                                    }
                                    else
                                    {
                                        groupScale.ImageLoadScales(ref Globals.ErrorMessage);
                                    }
                                    Globals.WriteToLog(string.Format("Загрузка группы весов {0} завершена", groupScale.GroupScaleID), true);
                                }
                                catch (Exception exception)
                                {
                                    Globals.WriteToLog(
                                        string.Format("Ошибка при загрузке группы весов {0} - {1}", groupScale.GroupScaleID,
                                            exception.Message), true);
                                }
                            }
                        }
                    }
                    Globals.WriteToLog("Автоматическая загрузка закончена", true);
                }
            }
            catch (Exception ex)
            {
                Globals.WriteToLog(
                    string.Format("Ошибка при выполнении процедуры автоматической загрузки\n{0}({1})[{2}]", ex.Message, ex.Source, ex.TargetSite), true);
            }
        }

        /// <summary>
        /// Проверяет, попадает ли текущее время в заданный период
        /// </summary>
        private static bool TimeCheck(TimeSpan start, TimeSpan end)
        {
            // Works on whole seconds of the local time.
            var currentTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            var endTime = end;
            // A window crossing midnight is unrolled onto a 48-hour axis. Example: 22:00–02:00 at
            // 23:00 → now 23:00 < end 26:00 → true; at 03:00 → now 27:00 → false.
            if (start > end)
            {
                endTime = end.Add(new TimeSpan(1, 0, 0, 0));
                if (currentTime < start)
                    currentTime = currentTime.Add(new TimeSpan(1, 0, 0, 0));
            }
            // 00:00–00:00 means off. Any other pair with equal bounds means all day. Otherwise
            // both bounds are exclusive.
            if (start == end && start.Ticks == 0)
            {
                return false;
            }
            return start == end || (start < currentTime && currentTime < endTime);
        }

        /// <summary>
        /// Собирает аргументы для отложенного вызова AutoUpload
        /// </summary>
        internal static object[] AutoUploadArguments(bool withDownloadFlag, bool onlyImages = false, List<int> indexesOfGroups = null, bool isLoadPresetKeys = true)
        {
            // Boxes the values into an object[] in AutoUpload's parameter order; indexesOfGroups
            // may be null, meaning all groups.
            return new object[] { withDownloadFlag, onlyImages, indexesOfGroups, isLoadPresetKeys };
        }

        /// <summary>
        /// Maps an image path to whether the rule applies, the image ID to use and the path on the
        /// scale. ImportImages tries the rules in list order and takes the first one that applies
        /// with a nonzero ID.
        /// </summary>
        internal delegate (bool IsCondtionSatisfied, int ImageID, String ScalesPath) MediaPredicate(String file);

        internal static (bool IsCondtionSatisfied, int ImageID, String ScalesPath) CalsavexParseHMediaFile(String file)
        {
            // The file's header is read before the name is checked, so the file must exist and be
            // readable even when its name does not match.
            var realMediaType = GetRealMediaType(file);
            var fileName = Path.GetFileNameWithoutExtension(file);
            if (!fileName.StartsWith("H_"))
            {
                return (false, -1, "");
            }

            {
                // The rest of the name must be an integer: "H_7" gives 7, and "H_x" is rejected.
                if (!int.TryParse(fileName.Replace("H_", ""), out int scaleNum))
                {
                    return (false, -1, "");
                }
                
                // Numbers divisible by 50 map to 1000 + n/50, so H_100 → 1002 and H_50 → 1001.
                // Other numbers map to n + 1000, so H_7 → 1007. Both go into the group image
                // folder, for example imageGroupPath + "1007" + ".jpg".
                if (scaleNum % 50 == 0)
                {
                    // БУ
                    var realScaleNum = 1000 + scaleNum/ 50;
                    return (true, realScaleNum, $"{imageGroupPath}{realScaleNum}{realMediaType}");
                }
                else
                {
                    // Месса
                    scaleNum = scaleNum + 1000;
                    return (true, scaleNum, $"{imageGroupPath}{scaleNum}{realMediaType}");
                }
            }
        }

        /// <summary>
        /// Builds baseScalesPath + newPrefix + (number + baseId) + the real extension. Example:
        /// "C_15.jpg" with prefix "C_", newPrefix "plu" and baseId 0 → "/files/img/plu/plu15.jpg"
        /// when the header matches a .jpg signature. A name whose remainder is not an integer
        /// throws FormatException.
        /// </summary>
        internal static string MakeScalesPath(string localPath, string baseScalesPath, string prefix, string newPrefix, int baseId)
        {
            var realMediaType = GetRealMediaType(localPath);
            var scaleNumber = int.Parse(Path.GetFileNameWithoutExtension(localPath)
                .Replace(prefix, "")) + baseId;
            return baseScalesPath + $"{newPrefix}{scaleNumber}{realMediaType}";
        }

        internal static string GetRealMediaType(string file)
        {
            // Picks the extension from the first four bytes when they are in _mediaSignatures, so
            // a file named with one extension but carrying another listed header gets the header's
            // extension.
            var extentionMediaType = Path.GetExtension(file);
            var buf = new byte[4];

            //читаем 4 байта
            using (var stream = File.OpenRead(file))
            {
                // A file shorter than four bytes keeps its own extension.
                if (stream.Read(buf, 0, 4) != 4)
                {
                    return extentionMediaType;
                }
            }

            //если в файл с Little Endian - переворачиваем его
            if (BitConverter.IsLittleEndian)
            {
                // The bytes are reversed on little-endian machines, so ToUInt32 reads them
                // big-endian, the order in which _mediaSignatures lists its keys: bytes 0x12 0x34
                // 0x56 0x78 become 0x12345678.
                buf = buf.Reverse().ToArray();
            }

            var signaruteHashSum = BitConverter.ToUInt32(buf, 0);
            if (!_mediaSignatures.TryGetValue(signaruteHashSum, out var signatureMediaType))
            {
                // A header that is not in the table keeps the file's own extension.
                return extentionMediaType;
            }
            return signatureMediaType;
        }

        internal static int ImportImages()
        {
            string ArticlePhotoPath;
            string GroupPhotoPath;
            string MediaPath;
            string FlagImagePath;
            var mediaPredicates = new List<MediaPredicate> { };
            // The first switch picks the four source subfolders under the import folder for each
            // customer. Some customers use a single folder for all four.
            switch (Globals.Customer)
            {
                case "Magnum":
                    ArticlePhotoPath = "\\Image";
                    GroupPhotoPath = "\\Image";
                    MediaPath = "\\Image";
                    FlagImagePath = "\\Image";
                    break;
                case "Valrolia":
                    ArticlePhotoPath = "\\Marketing_Share\\Scales\\Article_photo";
                    GroupPhotoPath = "\\Marketing_Share\\Scales\\Group_photo";
                    MediaPath = "\\Marketing_Share\\Scales\\Media";
                    FlagImagePath = "\\Marketing_Share\\Scales\\FlagImage";
                    break;
                case "Seldezo":
                    ArticlePhotoPath = "\\Media\\Product";
                    GroupPhotoPath = "\\Media\\Group";
                    MediaPath = "\\Media\\Slide";
                    FlagImagePath = "\\Media\\FlagImage";
                    break;
                case "Eltero":
                case "Amigos":
                case "Calsavex":
                case "Sydevo":
                case "BrameDor":
                    ArticlePhotoPath = "\\catalog";
                    GroupPhotoPath = "\\catalog";
                    MediaPath = "\\catalog";
                    FlagImagePath = "\\catalog";
                    break;
                case "Garronex":
                    ArticlePhotoPath = "\\catalog";
                    GroupPhotoPath = "\\catalog";
                    MediaPath = "\\catalog";
                    FlagImagePath = "\\catalog";
                    imageGroupPath = "/files/img/plu/";
                    break;
                default:
                    ArticlePhotoPath = "\\Images\\Article_photo";
                    GroupPhotoPath = "\\Images\\Group_photo";
                    MediaPath = "\\Images\\Media";
                    FlagImagePath = "\\Images\\Scales\\FlagImage";
                    break;
            }
            // The second switch picks the naming rules for each customer. Customers not listed
            // here, including those that only got folders above such as "Valrolia" and "Seldezo",
            // fall to the default four rules.
            switch (Globals.Customer)
            {
                case "Magnum":
                    // For Magnum, H_<n> gives ID n + 1000 and the path "image_mg/" + (n + 100) +
                    // extension: H_5 → 1005 and "image_mg/105.jpg". All three tuple parts are
                    // computed even when the prefix test fails, so the name must still parse, or
                    // the rule throws, which counts as no match. Other numeric names fall to
                    // GetDefaultMagnumArticleImageFile.
                    mediaPredicates = new List<MediaPredicate>
                    {
                        (file) => (
                            IsCondtionSatisfied: Path.GetFileName(file).StartsWith("H_"),
                            ImageID: int.Parse(Path.GetFileNameWithoutExtension(file).Replace("H_", "")) + 1000,
                            ScalesPath: MakeScalesPath(file, "image_mg/", "H_", "", 100)
                        ),
                        GetDefaultMagnumArticleImageFile
                    };
                    break;
                case "Calsavex":
                    // For Calsavex, C_12 → ID 1000012 with path imagePluPath + "plu12" +
                    // extension. H_ files go through CalsavexParseHMediaFile. F_3 → ID 10000003
                    // with path imageGroupPath + "10000003" + extension.
                    mediaPredicates = new List<MediaPredicate>
                    {
                        (file) => (
                            IsCondtionSatisfied: Path.GetFileName(file).StartsWith("C_"),
                            ImageID: int.Parse(Path.GetFileNameWithoutExtension(file).Replace("C_", "")) + 1000000,
                            ScalesPath: MakeScalesPath(file, imagePluPath, "C_", "plu", 0)
                        ),
                        CalsavexParseHMediaFile,
                        (file) => (
                            IsCondtionSatisfied: Path.GetFileName(file).StartsWith("F_"),
                            ImageID: int.Parse(Path.GetFileNameWithoutExtension(file).Replace("F_", "")) + 10000000,
                            ScalesPath: MakeScalesPath(file, imageGroupPath, "F_", "", 10000000)
                        ),
                    };
                    break;
                case "IXSAVIO":
                    mediaPredicates = new List<MediaPredicate>
                    {
                        GetDefaultIXSAVIOArticleImageFile,
                        GetDefaultIXSAVIOArticleMediaFile,
                    };
                    break;
                case "Eltero":
                case "Amigos":
                case "Sydevo":
                case "Garronex":
                case "BrameDor":
                    // For these customers, C_12 → ID 1000012 with path imagePluPath + "1000012" +
                    // extension, and H_5 → ID 105 with path imageGroupPath + "105" + extension.
                    // For "Garronex", imageGroupPath is "/files/img/plu/" after the first switch.
                    mediaPredicates = new List<MediaPredicate>
                    {
                        (file) => (
                            IsCondtionSatisfied: Path.GetFileName(file).StartsWith("C_"),
                            ImageID: int.Parse(Path.GetFileNameWithoutExtension(file).Replace("C_", "")) + 1000000,
                            ScalesPath: MakeScalesPath(file, imagePluPath, "C_", "", 1000000)
                        ),
                        (file) => (
                            IsCondtionSatisfied: Path.GetFileName(file).StartsWith("H_"),
                            ImageID: int.Parse(Path.GetFileNameWithoutExtension(file).Replace("H_", "")) + 100,
                            ScalesPath: MakeScalesPath(file, imageGroupPath, "H_", "", 100)
                        ),
                    };
                    break;
                default:
                    // The default rules go by the folder the file sits in: article, group, media
                    // and flag pictures.
                    mediaPredicates = new List<MediaPredicate>
                    {
                        GetLanmerioArticleImageFile,
                        GetLanmerioGroupImageFile,
                        GetLanmerioMediaFile,
                        GetLanmerioFlagFile,
                    };
                    break;
            }

            // Distinct removes repeated subfolders (the catalog customers have only one), then the
            // import folder is put in front of each.
            var importFolders = new[] { ArticlePhotoPath, GroupPhotoPath, MediaPath, FlagImagePath }.Distinct()
                .Select(x => Properties.Settings.Default.ImportFolder + x)
                .ToArray();
            // ToList forces the lazy SelectMany, so each folder and its Imported subfolder for
            // backups are created; CreateDirectory does nothing when a folder already exists.
            importFolders
                .SelectMany(dir => new[]{ Directory.CreateDirectory(dir), Directory.CreateDirectory(Path.Combine(dir, "Imported")) })
                .ToList();

            var mediaExts = new[] { ".jpeg", ".jpg", ".png", ".bmp" };
            // Only files directly in each folder are taken, with .jpeg, .jpg, .png or .bmp in any
            // letter case. Files already moved into Imported are not seen again.
            List<String> files = importFolders.SelectMany(dir => Directory.GetFiles(dir))
                .Where(x => mediaExts.Contains(Path.GetExtension(x).ToLower()))
                .ToList();

            // With no files nothing is loaded and 0 is returned, so Import skips the image upload.
            if (files.Count == 0)
            {
                return 0;
            }

            var imageReference = new CImageReference();
            imageReference.Load(Globals.connection);

            var scalesToUpload = new List<FTPConfig>();
            // FTP destinations are gathered from every scale of every group; only the IXSAVIO,
            // Calsavex and Magnum cases add any.
            foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE) // Сканируем все группы весов
            {
                foreach (var scale in Globals.ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false).ScaleList) // Сканируем все весы
                {
                    // A scale with no PropertyEx is skipped and logged, so it gets no pictures
                    // over FTP.
                    if (string.IsNullOrEmpty(scale.PropertyEx))
                    {
                        Globals.WriteToLogWithDateTime("Весы '" + scale.Name + "' не загружены. PropertyEx == null or empty");
                        continue;
                    }
                    // PropertyEx holds "key=value" entries separated by ';', for example
                    // "un=u1;pw=p1". Entries of three characters or fewer are dropped. A repeated
                    // key makes ToDictionary throw, and that exception is not caught in this
                    // method.
                    var settings = scale.PropertyEx
                        .Split(';').Where(s => s.Length > 3)
                        .ToDictionary(s => s.Split('=')[0], s => s.Split('=')[1]);
                    switch (Globals.Customer)
                    {
                        case "IXSAVIO":
                        case "Calsavex":
                        {
                            // un and pw give the login and the password, and the scale's Property
                            // is the destination; a missing value becomes an empty string.
                            settings.TryGetValue("un", out string login);
                            settings.TryGetValue("pw", out string pwd);
                            scalesToUpload.Add(new FTPConfig
                            {
                                Login = login ?? String.Empty,
                                Password = pwd ?? String.Empty,
                                DestinationAddres = scale.Property ?? ""
                            });
                            break;
                        }
                        case "Magnum":
                        {
                            // Magnum reads lgi and pwi and appends the optional da folder:
                            // Property "host" with da "d1" → "host/d1/", and without da → "host/".
                            settings.TryGetValue("da", out string div);
                            settings.TryGetValue("lgi", out string login);
                            settings.TryGetValue("pwi", out string pwd);
                            scalesToUpload.Add(new FTPConfig
                            {
                                Login = login ?? String.Empty,
                                Password = pwd ?? String.Empty,
                                DestinationAddres = string.IsNullOrEmpty(div) ? scale.Property + "/" : scale.Property + "/" + div + "/"
                            });
                            break;
                        }
                    }
                }
            }
            // Destinations equal under FTPConfigEqualityComparer are reduced to one, so shared
            // scale addresses are not uploaded to twice.
            scalesToUpload = scalesToUpload.Distinct(new FTPConfig.FTPConfigEqualityComparer()).ToList();

            int imgCount = 0;
            // These customers send pictures straight to the scales over FTP and never write them
            // to the image tables; the other customers store them in the database below.
            if (Globals.Customer == "Calsavex" || Globals.Customer == "IXSAVIO" || Globals.Customer == "Magnum")
            {
                // Up to ten files are handled at once. Each file goes to every destination still
                // in the shared list, and a destination that fails once is removed under the lock,
                // so files started later skip it. The file is moved to Imported and counted even
                // when some or all uploads failed, and also when the list is empty.
                Parallel.ForEach(files, new ParallelOptions { MaxDegreeOfParallelism = 10 }, (String file) =>
                {
                    var imgInfo = GetImageInfoFromPredicates(file);
                    if (!imgInfo.Status)
                    {
                        Globals.WriteToLog($"Изображение '{imgInfo.Filename}' не импортировано: {imgInfo.Error}", true);
                        return;
                    }
                    List<FTPConfig> configs;
                    lock (scalesToUpload)
                    {
                        // The list is copied under the lock, because other threads may remove
                        // entries while this one iterates.
                        configs = scalesToUpload.ToList();
                    }
                    foreach (var config in configs)
                    {
                        try
                        {
                            using (var imageStream = File.OpenRead(file))
                            {
                                new FTPService(config).Upload(imageStream, imgInfo.ScalesPath);
                            }
                        }
                        catch (Exception ex)
                        {
                            lock (scalesToUpload)
                            {
                                scalesToUpload.RemoveAll(c => c.DestinationAddres == config.DestinationAddres);
                            }
                            Globals.WriteToLogWithDateTime($"Изображение '{imgInfo.Filename}' не импортировано, в весы {config.DestinationAddres}: {ex}");
                        }
                    }
                    BackupImportFile(imgInfo.Filename, @"\Imported");
                    // imgCount is shared by the parallel workers, so it is increased atomically.
                    Interlocked.Increment(ref imgCount);
                });
                return imgCount;
            }

            // The sequential path: store the picture in the database, move the file, then mark the
            // picture for download in every group.
            foreach (var file in files)
            {
                var imgInfo = GetImageInfoFromPredicates(file);
                if (!imgInfo.Status)
                {
                    Globals.WriteToLog($"Изображение '{imgInfo.Filename}' не импортировано: {imgInfo.Error}", true);
                    continue;
                }
                CImage img = null;
                try
                {
                    // The whole file is read into memory; the stored name is the file name without
                    // its extension.
                    img = new CImage
                    {
                        Name = Path.GetFileNameWithoutExtension(imgInfo.Filename),
                        Data = System.IO.File.ReadAllBytes(imgInfo.Filename),
                        Path = imgInfo.ScalesPath,
                        ImageID = imgInfo.ImageID
                    };
                }
                catch (Exception e)
                {
                    Globals.WriteToLog("Изображение '" + imgInfo.Filename + "' не удалось импортировать: " + e.Message, true);
                    continue;
                }

                // The database write comes first; if it fails, the file stays for the next cycle
                // and is not counted.
                var mediaUploaded = ImageImport(img);
                if (!mediaUploaded.success) //изображение не загружено в базу
                {
                    Globals.WriteToLog("Изображение '" + imgInfo.Filename + " не удалось импортировать: " + mediaUploaded.error.Message, true);
                    continue;
                }
                (bool, Exception) backupResults = BackupImportFile(imgInfo.Filename, @"\Imported");
                if (!backupResults.Item1)
                {
                    Globals.WriteToLog("Не удалось создать бекап изображения '" + imgInfo.Filename + "': " + backupResults.Item2.Message, true);
                    continue;
                }

                
                // Each group gets the picture marked for download: an existing link is set to
                // Download = 1, and a missing one is created. A failure for one group is logged,
                // and the other groups still run.
                foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE) // Сканируем все группы весов
                {
                    try
                    {
                        CGS_Image gsImage = Globals.ScaleReference.GetGS_ImageByIDAndGroupScale(img.ImageID, groupScaleRow.NUM);
                        if (gsImage != null) // Если имеется - делаем апдейт
                        {
                            gsImage.Download = 1;
                            Globals.ScaleReference.UpdateGS_Image(gsImage);
                        }
                        else // Иначе - вставляем
                        {
                            Globals.ScaleReference.InsertGS_Image(new CGS_Image(img, groupScaleRow.NUM));
                        }
                        // UpdateGS_Image() is called once per group, after that group's update or
                        // insert.
                        Globals.ScaleReference.UpdateGS_Image();
                    }
                    catch (Exception e)
                    {
                        Globals.WriteToLog(String.Format("Не удалось импортировать изображение '{0}' для группы весов {1}: {2}", imgInfo.Filename, groupScaleRow.NUM, e.Message), true);
                    }
                }

                if (Globals.Customer == "Valrolia")
                {
                    Globals.WriteToLog(String.Format("Изображение '{0}' - {1} импортировано успешно!", imgInfo.Filename, img.ImageID), true);
                }

                // Drops the reference to the byte array before the next file is read.
                img.Data = null;
                img = null;
                imgCount++;
            }
            return imgCount;

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetDefaultMagnumArticleImageFile(String file)
            {
                // Every file in Magnum's folder qualifies. A numeric name n gives ID 1000000 + n
                // and the path "preset/<name>": "17.png" → 1000017 and "preset/17.png". A
                // non-numeric name throws, which counts as no match.
                return (Path.GetDirectoryName(file).EndsWith(ArticlePhotoPath),
                    1000000 + int.Parse(Path.GetFileNameWithoutExtension(file)),
                    "preset/" + Path.GetFileName(file));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetDefaultIXSAVIOArticleImageFile(String file)
            {
                // Article picture: a numeric name n gives ID 1000000 + n and the path imagePluPath
                // + "plu" + n + real extension. "NoFrefix" never occurs in a numeric name, so
                // Replace leaves it unchanged: "42.jpg" → "/files/img/plu/plu42.jpg".
                return (Path.GetDirectoryName(file).EndsWith(ArticlePhotoPath),
                    1000000 + int.Parse(Path.GetFileNameWithoutExtension(file)),
                    MakeScalesPath(file, imagePluPath, "NoFrefix", "plu", 0));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetDefaultIXSAVIOArticleMediaFile(String file)
            {
                // Group-folder picture: a numeric name is used as the ID, anything else gives 0,
                // which GetImageInfoFromPredicates rejects. The path keeps the file's own name.
                return (Path.GetDirectoryName(file).EndsWith(GroupPhotoPath),
                    int.TryParse(Path.GetFileNameWithoutExtension(file), out var groupImageID) ? groupImageID : 0,
                    imageGroupPath + Path.GetFileName(file));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetLanmerioArticleImageFile(String file)
            {
                // Default article rule: the folder must end with ArticlePhotoPath. "42.jpg" → ID
                // 1000042 and imagePluPath + "42.jpg", keeping the original extension.
                return (Path.GetDirectoryName(file).EndsWith(ArticlePhotoPath),
                    1000000 + int.Parse(Path.GetFileNameWithoutExtension(file)),
                    imagePluPath + Path.GetFileName(file));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetLanmerioGroupImageFile(String file)
            {
                // Default group rule: a numeric name is used as the ID, and a non-numeric or zero
                // name is rejected.
                return (Path.GetDirectoryName(file).EndsWith(GroupPhotoPath),
                    int.TryParse(Path.GetFileNameWithoutExtension(file), out var groupImageID) ? groupImageID : 0,
                    imageGroupPath + Path.GetFileName(file));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetLanmerioMediaFile(String file)
            {
                // Media rule: the digits in the name, joined, plus 5000000: "promo12.png" →
                // 5000012. A name with no digits makes int.Parse("") throw, which counts as no
                // match.
                return (Path.GetDirectoryName(file).EndsWith(MediaPath),
                    5000000 + int.Parse(string.Join("", Path.GetFileNameWithoutExtension(file).Where(char.IsDigit))),
                    imageMediaPath + Path.GetFileName(file));
            }

            (bool IsCondtionSatisfied, int ImageID, String ScalesPath) GetLanmerioFlagFile(String file)
            {
                // Flag rule: the digits plus 10000000, for example "f3.png" → 10000003. The file
                // is stored under the group picture path with its own name.
                return (Path.GetDirectoryName(file).EndsWith(FlagImagePath),
                    10000000 + int.Parse(string.Join("", Path.GetFileNameWithoutExtension(file).Where(char.IsDigit))),
                    imageGroupPath + Path.GetFileName(file));
            }

            (bool Status, int ImageID, String ScalesPath, String Filename, Exception Error) GetImageInfoFromPredicates(String file)
            {
                // The rules run lazily in list order and stop at the first one that applies with a
                // nonzero ID; a rule that throws counts as not applying. With no match,
                // FirstOrDefault yields the default tuple, so Status is false and Error is null.
                var predicateResult = mediaPredicates
                    .Select(predicate =>
                    {
                        try
                        {
                            return predicate(file);
                        }
                        catch
                        {
                            return (IsCondtionSatisfied: false, ImageID: 0, ScalesPath: "");
                        }
                    })
                    .FirstOrDefault(r => r.IsCondtionSatisfied && r.ImageID != 0);
                return (predicateResult.IsCondtionSatisfied && predicateResult.ImageID != 0, predicateResult.ImageID, predicateResult.ScalesPath, file, null);
            }

            (bool success, Exception error) ImageImport(CImage image)
            {
                try
                {
                    // The path is looked up first to learn whether another image row already uses
                    // this scale path.
                    var pathImageID = imageReference.GetImageIDByPath(image.Path);
                    var existingImage = imageReference.GetImageByID(image.ImageID);
                    if (existingImage != null)
                    {
                        // When an image with this ID exists and its path is already registered to
                        // a different nonzero ID, the record found by ID is deleted before
                        // UpdateImage runs.
                        if (pathImageID != 0 && pathImageID != image.ImageID)
                        {
                            imageReference.DeleteImage(existingImage);
                        }
                        imageReference.UpdateImage(image);
                    }
                    else
                    {
                        // For a new ID whose path is not registered yet, the picture is inserted
                        // and the returned row ID is used. For a path that is already registered,
                        // that row's ID is used for the update.
                        if (pathImageID == 0)
                        {
                            pathImageID = imageReference.InsertImage(image, Globals.WriteToLogWithDateTime);
                        }
                        imageReference.UpdateImage(image, pathImageID, false, Globals.ScaleReference);
                    }
                    return (true, null);
                }
                catch (Exception importError)
                {
                    // Never throws; any failure comes back in the tuple, and the caller logs it
                    // and leaves the file in place.
                    return (false, importError);
                }
            }
        }
    }
}

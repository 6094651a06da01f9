/*
 * Represents one group of scales and drives every device operation for it. It holds the group's
 * database fields and its content collections, plus a CScaleType that carries the device-specific
 * behaviour and the socket used to reach a scale. Each per-scale operation first checks
 * ServerSideInitialization, then points ScaleType.SocketDevice at that scale's address and port,
 * then delegates to ScaleType. Because every call replaces that shared socket device, operations
 * on one instance run against one scale at a time. Batch loading walks ScaleList, loads each
 * marked scale, reports progress through the WriteToLog and LogMessageSM300Con delegates and
 * gathers error text for the caller.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Communication;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.ScaleTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace ScaleExpertCommon.BusinessEntities
{
    public class CGroupScale
    {
        #region classFields
        protected string _name = string.Empty;
        protected string _description = string.Empty;
        protected bool _loadPresetKeys;

        /// <summary>
        /// Must be true before any load or device call; each of those methods throws when it is
        /// false. Init leaves it unchanged.
        /// </summary>
        protected internal bool ServerSideInitialization;
        /// <summary>
        /// Device-specific implementation that checks and scale operations delegate to.
        /// CheckImagePath, CheckVideoPath and CheckHTMLPath use it without a null check, so it must
        /// be assigned before they are called.
        /// </summary>
        protected internal CScaleType ScaleType;

        /// <summary>
        /// Scales in the group. LoadScales and ImageLoadScales read each scale's Download flag to
        /// decide whether to send data to it.
        /// </summary>
        public Collection<CScale> ScaleList;
        public Collection<CGS_PLU> PLUList;
        public Collection<CGS_Clerk> ClerkList;
        public Collection<CDepart> DepartList;
        public Collection<CGroup> GroupList;
        public Collection<CGS_ScrollMessage> ScrollMessageList;
        public Collection<CGS_Shop> ShopList;
        public Collection<CGS_Text> TextList;
        public Collection<CGS_Advert> AdvertList;
        public Collection<CGS_Ingredient> IngredientList;
        public Collection<CGS_Place> PlaceList;
        public Collection<CGS_Message> MessageList;
        public Collection<CGS_Logo> LogoList;
        public Collection<CGS_Image> ImageList;
        public Collection<CGS_Video> VideoList;
        public Collection<CGS_HTML> HTMLList;
        public Collection<CLabel> LabelList;
        public Collection<CGS_Tray> TrayList;
        public Collection<CVideoList> VideoListList;
        public Collection<CHTMLList> HTMLListList;
        public Collection<CMultimedia> MultimediaList;
        public Collection<CHTMLList> ScreenSaverListList;
        public Collection<int> GroupPLUList;

        /// <summary>
        /// Called directly, without a null check, in LoadScales, ImageLoadScales and
        /// GetScalePresetKeys, so it must be assigned before they run. LogMessageSM300Con is
        /// invoked with ?. and may stay null.
        /// </summary>
        internal LogMessageOccurance WriteToLog;
        internal LogMessageSM300Con LogMessageSM300Con;
        /// <summary>
        /// Invoked as DataLogClearOccurance(null, 1) once at the start of each LoadScales batch
        /// that has scales, also without a null check.
        /// </summary>
        internal DataLogClearOccurance DataLogClearOccurance;
        #endregion

        #region ClassMethods

        public CGroupScale()
        {
            // Only this collection is created here; every other collection stays null until
            // something assigns it.
            GroupPLUList = new Collection<int>();
        }

        /// <summary>
        /// Copies the scalar columns of a group row. NUM, NAME and F_SCALETYPE are read
        /// unconditionally. DESCRIPTION, F_CODEPAGE and DOWNLOAD are copied only when not null, so
        /// a null column keeps the current value (empty description, null code page, null
        /// Download). ScaleType, ServerSideInitialization and the collections are untouched.
        /// </summary>
        protected internal void Init(ScaleDataSet.T_GROUPSCALERow row)
        {
            this.GroupScaleID = row.NUM;
            _name = row.NAME;
            if (!row.IsDESCRIPTIONNull())
            {
                _description = row.DESCRIPTION;
            }
            this.f_ScaleType = row.F_SCALETYPE;
            if (!row.IsF_CODEPAGENull())
            {
                this.f_CodePage = row.F_CODEPAGE;
            }
            if (!row.IsDOWNLOADNull())
            {
                Download = row.DOWNLOAD;
            }
        }

        /// <summary>
        /// Delegates validation of a scale property to ScaleType. Without a ScaleType it reports
        /// through the callback and returns the sentinel "ERROR" instead of throwing, so callers
        /// must test for that string.
        /// </summary>
        public string CheckScaleProperty(string Property, ErrorOccurance errorCallback1)
        {
            if (this.ScaleType != null)
            {
                return ScaleType.CheckScaleProperty(Property);
            }
            else
            {
                errorCallback1("Ошибка: функционал группы весов не задан\r\nВыбирите тип весов с заданым функционалом");
                return "ERROR";
            }
        }

        /// <summary>
        /// Normalises an IP address string through IPAddress.Parse, for example "::0001" becomes
        /// "::1". Text that is not an address throws FormatException rather than returning an error
        /// value.
        /// </summary>
        public string FormatScaleProperty(string property)
        {
            return IPAddress.Parse(property).ToString();
        }

        public bool CheckImagePath(string ImagePath)
        {
            return ScaleType.CheckImagePath(ImagePath);
        }

        public bool CheckVideoPath(string VideoPath)
        {
            return ScaleType.CheckVideoPath(VideoPath);
        }

        public bool CheckHTMLPath(string HTMLPath)
        {
            return ScaleType.CheckHTMLPath(HTMLPath);
        }

        /// <summary>
        /// Like CheckScaleProperty, it reports a missing ScaleType through the callback but returns
        /// 0 instead of a sentinel string.
        /// </summary>
        public int GetGS_LogoID(int[] IDs, ErrorOccurance errorCallback1)
        {
            if (ScaleType != null)
            {
                return ScaleType.GetGS_LogoIDs(IDs);
            }
            else
            {
                errorCallback1("Ошибка: функционал группы весов не задан\r\nВыбирите тип весов с заданым функционалом");
                return 0;
            }
        }

        /// <summary>
        /// First runs the stored procedure ST_PR_GENERATE_TOLEDO_TEXT for this group in its own
        /// committed transaction, then runs the batch load. The load's error text comes back
        /// through errorMessage. Exceptions from the database step propagate, and in that case no
        /// scale is loaded.
        /// </summary>
        public void LoadScales(string connectionString, ref string errorMessage, int specialImport = 0, string userRole = "System")
        {
            using (var conn = new FbConnection(connectionString))
            {
                conn.Open();
                using (FbTransaction transaction = conn.BeginTransaction())
                {
                    using (var cmd = new FbCommand("ST_PR_GENERATE_TOLEDO_TEXT", conn, transaction))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.Add("@F_GROUPSCALE", FbDbType.Integer).Value = this.GroupScaleID;
                        cmd.ExecuteScalar();
                        // Committed before the batch load starts, so the procedure's effect stays
                        // even if loading then fails.
                        transaction.Commit();
                    }
                }
                conn.Close();
            }
            errorMessage = LoadScales(specialImport, userRole);
        }

        /// <summary>
        /// Loads every marked scale in ScaleList and returns the collected error lines, one per
        /// failed scale, without a trailing newline; an empty string means no errors. It throws
        /// only when ServerSideInitialization is false, because failures of individual scales are
        /// turned into text.
        /// </summary>
        public string LoadScales(int specialImport = 0, string userRole = "System")
        {

            var Errors = string.Empty;
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            // A group with Download null or 0 is not marked for loading, so the method returns an
            // empty string and touches no scale.
            if (!Download.HasValue)
            {
                return Errors;
            }

            if (Download.Value == 0)
            {
                return Errors;
            }

            // An empty list counts as an error: it is logged and returned, and the clear callback
            // is not fired.
            if (ScaleList.Count == 0)
            {
                WriteToLog("Ошибка: список загружаемых устройств пуст.", true);
                Errors += "Ошибка: список загружаемых устройств пуст." + Environment.NewLine;
                return Errors;
            }
            DataLogClearOccurance(null, 1);
            // One LoadID is shared by all scales loaded in this batch.
            var LoadID = Guid.NewGuid();

            foreach (var scale in ScaleList)
            {
                // Any nonzero Download marks the scale, not only 1.
                if (scale.Download.HasValue && scale.Download.Value != 0)
                {
                    WriteToLog(string.Format("Весы \"{0}:{1}\" отмечены к загрузке.", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)), true);

                    (bool Result, string ErrorMessage, CScale Scale) = LoadScale(scale, specialImport, LoadID, userRole);

                    if (Result == true)
                    {
                        // The status line ends in ":0" for success and ":1" for failure, after the
                        // scale's address and port.
                        LogMessageSM300Con?.Invoke($"{scale.Property}:{ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)} :0");
                        WriteToLog(string.Format("Успешно загружены весы \"{0}:{1}\"", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)), true);
                    }
                    else
                    {
                        LogMessageSM300Con?.Invoke($"{scale.Property}:{ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)} :1");
                        var sErr = String.Format("Ошибка при загрузке весов \"{0}:{1}\": {2}", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx), ErrorMessage);
                        WriteToLog(sErr, true);
                        Errors += sErr + Environment.NewLine;
                    }
                }
                else
                {
                    WriteToLog(string.Format("Весы '{0}:{1}' не отмечены на загрузку.", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)), true);
                }
            };

            // Resets Download to 0 on every scale in the list, whether it loaded, failed or was
            // never marked.
            ScaleList.ToList().ForEach(x => x.Download = 0);
            // Trims only the newline after the last error, so several errors stay on separate
            // lines.
            return Errors = Errors.TrimEnd(new[] { '\r', '\n' }); ;
        }

        /// <summary>
        /// Sends up to four pings, each with a 4000 ms timeout, to the scale's address. It returns
        /// success on the first reply with IPStatus.Success, otherwise an error naming the scale's
        /// address and port. Exceptions from Ping.Send are not caught here.
        /// </summary>
        private (bool Success, string Error) PingScale(CScale Scale)
        {
            PingReply reply;

            Ping s = new Ping();

            for (int tryCount = 0; tryCount < 4; tryCount++)
            {
                reply = s.Send(Scale.Property, 4000);
                if (reply.Status == IPStatus.Success)
                {
                    return (true, null);
                }
            }
            return (false, $"Весы {Scale.Property}:{ScaleType.GetPortNumber(Scale.Property, Scale.PropertyEx)} не отвечают");
        }

        /// <summary>
        /// Loads one scale through ScaleType and returns whether it succeeded, the error text and
        /// the same scale object. Any exception from opening the socket or loading is turned into
        /// its message, so this method does not throw for device failures.
        /// </summary>
        public (bool Success, string Error, CScale Scale) LoadScale(CScale scale, int specialImport, Guid LoadID, string userRole)
        {

            // A specialImport of 1 makes the scale clear itself before download; other values
            // leave ClearBeforeDownload as it was.
            if (specialImport == 1)
            {
                scale.ClearBeforeDownload = 1;
            }

            // The group-level preset-key setting overrides the scale's own value on every load.
            scale.LoadPresetKeys = LoadPresetKeys;

            int pingResult = 1;
            string pingErrorMessage = string.Empty;

            string e;
            if (pingResult == 0)
            {
                string Error = $"Критическая ошибка при загрузке весов \"{scale.Property}:{ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)}\": {pingErrorMessage}";
                return (false, Error, scale);

            }

            try
            {
                // Points the shared ScaleType at this scale's address and port; the port comes
                // from GetPortNumber using Property and PropertyEx.
                ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
                e = ScaleType.LoadScale(scale, LoadID, userRole);
            }
            catch (Exception ex)
            {

                e = ex.Message;
            }

            // An empty or null message means success. For example, "" gives (true, "", scale) and
            // "timeout" gives (false, "timeout", scale).
            return (string.IsNullOrEmpty(e), e, scale);
        }

        /// <summary>
        /// Image-only counterpart of LoadScales with different rules. Only scales whose Download is
        /// exactly 1 are loaded, and Download is reset only on scales that succeed, so failed
        /// scales stay marked. Errors are appended to the caller's ErrorMessage instead of
        /// replacing it, and the data-log clear callback is not fired.
        /// </summary>
        public void ImageLoadScales(ref string ErrorMessage)
        {

            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            if (!Download.HasValue)
            {
                return;
            }

            if (Download.Value == 0)
            {
                return;
            }

            if (ScaleList.Count == 0)
            {
                WriteToLog("Ошибка: список загружаемых устройств пуст.", true);
                ErrorMessage += "Ошибка: список загружаемых устройств пуст." + Environment.NewLine;
                return;
            }
            var LoadID = Guid.NewGuid();
            foreach (var scale in ScaleList)
            {
                if (scale.Download.HasValue)
                {
                    if (scale.Download.Value == 1)
                    {

                        scale.LoadPresetKeys = this.LoadPresetKeys;
                        WriteToLog(String.Format("Загружаются весы \"{0}:{1}\"", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)), true);
                        string e;
                        try
                        {
                            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
                            e = ScaleType.ImageLoadScale(scale, LoadID);
                        }
                        catch (Exception ex)
                        {
                            WriteToLog(String.Format("Критическая ошибка при загрузке весов \"{0}:{1}\": {2}",
                                scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx), (ex.Message ?? "")), true);
                            ErrorMessage += String.Format("Критическая ошибка при загрузке весов \"{0}:{1}\": {2}" + Environment.NewLine,
                                scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx), (ex.Message ?? ""));
                            // An exception skips only this scale, and the loop goes on with the
                            // next one.
                            continue;
                        }


                        if (String.IsNullOrEmpty(e))
                        {
                            WriteToLog(String.Format("Успешно загружены весы \"{0}:{1}\"", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx)), true);
                            // A successful scale is unmarked so that a later run does not load it
                            // again.
                            scale.Download = 0;
                        }
                        else
                        {
                            WriteToLog(String.Format("Ошибка при загрузке весов \"{0}:{1}\": {2}", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx), e), true);
                            ErrorMessage = ErrorMessage + String.Format("Ошибка при загрузке весов \"{0}:{1}\": {2}", scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx), e) + Environment.NewLine;
                        }
                    }
                }
            }
            // Removes the newline after the last appended error line.
            ErrorMessage = ErrorMessage.TrimEnd(new[] { '\r', '\n' });
        }

        /// <summary>
        /// Reads the entries requested in DataList from one scale and returns them as a
        /// ScaleDataSet. Socket and device exceptions are not caught.
        /// </summary>
        public ScaleDataSet GetDataFromScale(CScale scale, Hashtable DataList)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.GetDataFromScale(scale, DataList);
        }

        public void GetScaleData(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            ScaleType.GetScaleData(scale);
        }

        /// <summary>
        /// Reads one scale's preset key layout. Any failure is logged with the scale ID and then
        /// rethrown with throw;, which keeps the original stack trace.
        /// </summary>
        public List<CKey> GetScalePresetKeys(CScale scale)
        {
            try
            {
                if (!ServerSideInitialization)
                {
                    throw new Exception("Ошибка: группа весов инициализирована неверно.");
                }

                ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
                return ScaleType.GetPresetKeys(scale);
            }
            catch (Exception ex)
            {
                WriteToLog(String.Format("Ошибка при чтении раскладки клавиатуры из весов {0} - {1}",
                    scale.ScaleID, ex.Message),
                    true);
                throw;
            }

        }


        public DateTime GetScaleDateTime(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.GetScaleDateTime(scale);
        }

        public void SetScaleDateTime(CScale scale, DateTime dateTime)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            // A false result from the device is turned into an exception, so callers see only
            // success or a throw.
            if (!ScaleType.SetScaleDateTime(scale, dateTime))
                throw new Exception("весы не приняли дату/время");
        }

        public void GetScaleTransactions(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            ScaleType.GetScaleTransactions(scale);
        }

        public bool SendSpecsToScale(CScale scale, byte[] SpecData)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.SendSpecsToScale(scale, SpecData);
        }

        /// <summary>
        /// ClearPLUs, ClearPresetKeys and ClearMultimedias follow one pattern: check
        /// initialization, rebind the socket, then return ScaleType's boolean result without
        /// turning false into an exception.
        /// </summary>
        public bool ClearPLUs(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.ClearAllPLU(scale);
        }

        public bool ClearPresetKeys(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.ClearAllPresetKeys(scale);
        }

        public bool ClearMultimedias(CScale scale)
        {
            if (!ServerSideInitialization)
            {
                throw new Exception("Ошибка: группа весов инициализирована неверно.");
            }

            ScaleType.SocketDevice = new CSocketDevice(scale.Property, ScaleType.GetPortNumber(scale.Property, scale.PropertyEx));
            return ScaleType.ClearAllMultimedia(scale);
        }

        #endregion

        #region properties

        public int GroupScaleID
        {
            get;
            set;
        }

        public bool LoadPresetKeys
        {
            get { return _loadPresetKeys; }
            set { _loadPresetKeys = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// An empty description is returned as null, so callers see null rather than "".
        /// </summary>
        public string Description
        {
            get
            {
                if (!string.IsNullOrEmpty(_description))
                {
                    return _description;
                }
                else
                {
                    return null;
                }
            }
            set { _description = value; }
        }

        public int f_ScaleType { get; set; }

        public int? f_CodePage { get; set; }

        public int? Download { get; set; }

        /// <summary>
        /// Casts the stored integer straight to the enum with no range check, so an unknown code
        /// yields an unnamed enum value instead of an error.
        /// </summary>
        public ScaleExpertCommon.ScaleTypes.ScaleType ScaleTypeID
        {
            get
            {
                return (ScaleExpertCommon.ScaleTypes.ScaleType)f_ScaleType;
            }
        }
        #endregion

        /// <summary>
        /// Uses the raw field, so an empty description prints as blank rather than as null.
        /// </summary>
        public override string ToString()
        {
            return string.Format("GroupScale name: {0}, description: {1}.", _name, _description);
        }
    }
}

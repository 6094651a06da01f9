/*
 * Pushes a scale group's data to one scale over FTP as CSV files and keeps the database's
 * pending-download flags in step. LoadScale drives everything. It first works out whether this is
 * the last scale in the group still waiting for data. It then fills the FTP config object that was
 * handed to the FTP service at construction, and checks the license against a file read back from
 * the scale. After that it uploads departments, main groups, PLUs, labels, texts, shops and preset
 * keys in turn. Upload errors are gathered into one returned string rather than thrown. PLU and
 * label flags are reset only on the last scale, while text and shop flags are reset as they are
 * serialized.
 */
using FirebirdSql.Data.FirebirdClient;
using FENTETOR.RM5800.Formatter;
using FENTETOR.RM5800.Models;
using FENTETOR.SM120.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ScaleExpertCommon.ScaleTypes.Converters;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// Scale type whose load writes fixed CSV file names through FTPService, with each collection
    /// turned into FENTETOR models by the converters.
    /// </summary>
    public class CDIGISM120 : CScaleType
    {
        #region Members

        private readonly Data.ScaleDataSet.T_SCALETYPERow _row;
        private readonly BusinessEntities.CGroupScale _groupScale;
        private readonly string _localIPAddr;
        private readonly References.CScaleReference _scaleReference;
        private readonly FbConnection _connection;

        private readonly LogMessageOccurance _writeToLog;
        private readonly DataLogMessageOccurance _writeToDataLog;
        private readonly DataLogClearOccurance _clearDataLog;
        private readonly ErrorOccurance _errorCallback;

        private readonly Licensing.LicenseFileService _licenseFileService;
        private readonly Licensing.LicenseHandler _licenseHandler;

        private readonly Encoding _encoding;
        /// <summary>
        /// Null when the scale group has no code page; GetCodedString then does no string
        /// substitutions and _encoding falls back to UTF-8.
        /// </summary>
        private readonly BusinessEntities.CCodePage _codePage;

        private readonly FTP.FTPService _ftpService;

        /// <summary>
        /// The same instance is passed to _ftpService in the constructor; ParseConfig changes its
        /// address and credentials in place for each LoadScale call.
        /// </summary>
        private FTP.FTPConfig _ftpConfig;

        /// <summary>
        /// Filled lazily by PLUReference and kept for the life of this instance.
        /// </summary>
        private References.CPLUReference _pluReference;

        /// <summary>
        /// Set by GetIsLastScale at the start of every LoadScale call, and read by LoadPLU and
        /// LoadLabel.
        /// </summary>
        private bool _isLastScale;

        #endregion
        /// <summary>
        /// Default settings in the format ParseConfig reads. The "da=" entry is only three
        /// characters long, so ParseConfig drops it and the FTP address becomes just the scale's IP
        /// plus "/".
        /// </summary>
        public override string DefPropertyEx => "da=;lg=admin;pw=admin";

        protected virtual bool IsLastScale => _isLastScale;

        /// <summary>
        /// Loads every PLU from _connection on first access only, so later LoadPLU calls on the
        /// same instance see that first snapshot.
        /// </summary>
        public References.CPLUReference PLUReference
        {
            get
            {
                if (_pluReference == null)
                {
                    _pluReference = new References.CPLUReference();
                    _pluReference.LoadAll(_connection);
                }
                return _pluReference;
            }
        }

        public virtual FTP.FTPService FTPService => _ftpService;

        #region Ctor

        /// <summary>
        /// Runs only the base initialisation and leaves every field of this class unset.
        /// </summary>
        public CDIGISM120(Data.ScaleDataSet.T_SCALETYPERow row) : base(row)
        {
        }

        public CDIGISM120(Data.ScaleDataSet.T_SCALETYPERow row, BusinessEntities.CGroupScale GroupScale, string LocalIPAddr, ref References.CScaleReference ScaleReference, FbConnection con, LogMessageOccurance WriteToLog, DataLogMessageOccurance WriteToDataLog, DataLogClearOccurance ClearDataLog, ErrorOccurance errorCallback) : this(row)
        {
            _row = row;
            _groupScale = GroupScale;
            _localIPAddr = LocalIPAddr;
            _scaleReference = ScaleReference;
            _connection = con;

            _writeToLog = WriteToLog;
            _writeToDataLog = WriteToDataLog;
            _clearDataLog = ClearDataLog;
            _errorCallback = errorCallback;
            // The group's optional code page ID is resolved through the scale reference; without
            // one, _codePage stays null.
            _codePage = GroupScale.f_CodePage.HasValue ? _scaleReference.GetCodePageByID(GroupScale.f_CodePage.Value) : null;
            _encoding = _codePage == null ? Encoding.UTF8 : Encoding.GetEncoding(_codePage.Name);

            _ftpConfig = new FTP.FTPConfig();
            _ftpService = new FTP.FTPService(_ftpConfig);

            _licenseFileService = Licensing.LicenseFileService.GetInstance();
            _licenseHandler = new Licensing.LicenseHandler();
        }

        #endregion

        public override int GetPortNumber(string ip, string param)
        {
            // Port is the last octet of a dotted IPv4 string plus 2000; a last octet of 15 gives
            // 2015. param is ignored, and a string with fewer than four dot-separated parts
            // throws.
            return Convert.ToInt32(ip.Split('.')[3]) + 2000;
        }

        /// <summary>
        /// Result is true unless another scale in the group (different ScaleID) still has Download
        /// == 1. An empty list, or a list where only this scale is pending, gives true.
        /// </summary>
        private void GetIsLastScale(BusinessEntities.CScale Scale)
        {
            _isLastScale = true;
            foreach (var sc in _groupScale.ScaleList)
            {
                if (sc.Download == 1 && sc.ScaleID != Scale.ScaleID)
                {
                    _isLastScale = false;
                }
            }
        }
                
        public override string ImageLoadScale(BusinessEntities.CScale scale, Guid loadId)
        {
            return string.Empty;
        }

        public override string LoadScale(BusinessEntities.CScale scale, Guid loadId, string userRole)
        {
            string errorMessage = string.Empty;

            // Must run before LoadPLU and LoadLabel, which decide through IsLastScale whether to
            // clear download flags.
            GetIsLastScale(scale);

            // Must run before ValidateLicensing, because the license check is the first FTP
            // transfer and needs the address and credentials.
            ParseConfig(scale.Property, scale.PropertyEx);

            // On a failed license check the message is returned at once and nothing is uploaded or
            // flagged.
            var validationResult = ValidateLicensing();
            if (!validationResult.res)
            {
                return validationResult.resultMessage;
            }
            // Each loader catches its own upload error and appends to errorMessage, so one failure
            // does not stop the later files; an empty result means no loader reported an error.
            LoadDepartment(_groupScale.DepartList, ref errorMessage);
            LoadMainGroup(_groupScale.GroupList, ref errorMessage);
            LoadPLU(_groupScale.PLUList, ref errorMessage);
            LoadLabel(_groupScale.LabelList, ref errorMessage);
            LoadText(_groupScale.TextList, ref errorMessage);
            LoadShop(_groupScale.ShopList, ref errorMessage);
            LoadPresetKey(scale.Keys, scale.LoadPresetKeys, ref errorMessage);
            return errorMessage;
        }

        private void LoadPresetKey( ICollection<BusinessEntities.CKey> keyList, bool loadPresetKeys, ref string errorMessage)
        {
            // Keys are sent only when the scale asks for preset keys and has a key list; they are
            // never filtered by a download flag.
            if (keyList == null || !loadPresetKeys)
                return;
            string csv = CsvConvert.SerializeiEnumerableObject(keyList.Select(k => DIGISM120Converter.ConvertScaleTypeToFENTETOR(k)));
            var memory = new System.IO.MemoryStream(GetCodedString(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load PresetKeys", false);
                    FTPService.Upload(memory, "kas0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad key Assignment: " + e.Message;
            }
        }

        protected virtual void LoadShop(ICollection<BusinessEntities.GroupScaleEntities.CGS_Shop> shopList, ref string errorMessage)
        {
            References.CShopReference shopRef = new References.CShopReference();
            shopRef.Load(_connection);
            // Only shops with Download == 1 are sent. The lambda writes Download = 0 back to the
            // database while the serializer enumerates, so this happens before the upload and on
            // every scale, not only the last. Each shop converts to a sequence of records, which
            // SelectMany flattens.
            string csv = CsvConvert.SerializeiEnumerableObject(shopList.Where(s => s.Download == 1).Select(s => { s.Download = 0; _scaleReference.UpdateGS_Shop(s); return s; }).Select(s => shopRef.GetShopByID(s.GS_ShopID)).Select(s => DIGISM120Converter.ConvertScaleTypeToFENTETOR(s)).SelectMany(s => s));
            var memory = new System.IO.MemoryStream(GetCodedString(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load Shop", false);
                    FTPService.Upload(memory, "shp0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Shop: " + e.Message;
            }
        }

        protected virtual void LoadText(ICollection<BusinessEntities.GroupScaleEntities.CGS_Text> textCollection, ref string errorMessage)
        {
            References.CTextReference textRef = new References.CTextReference();
            textRef.Load(_connection);
            // Same pattern as LoadShop: texts with Download == 1 are reset and saved during
            // serialization, then looked up by f_Text and flattened into one record sequence.
            string csv = CsvConvert.SerializeiEnumerableObject(textCollection.Where(t => t.Download == 1).Select(t => { t.Download = 0; _scaleReference.UpdateGS_Text(t); return t; })
                .Select(t => textRef.GetTextByID(t.f_Text)).Select(t => DIGISM120Converter.ConvertScaleTypeToFENTETOR(t)).SelectMany(t => t));
            var memory = new System.IO.MemoryStream(GetCodedString(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load Text", false);
                    FTPService.Upload(memory, "tex0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Text: " + e.Message;
            }
        }

        protected virtual void LoadLabel(ICollection<BusinessEntities.CLabel> labelList, ref string errorMessage)
        {
            List<PrintFormat> formats = new List<PrintFormat>();
            List<PrintFormatField> formatFields = new List<PrintFormatField>();
            // Label flags are cleared only on the last scale and only after both uploads below
            // succeed.
            var labelsToSend = labelList.Where(l => l.Download == 1).ToList();
            // One label can yield several print formats and format fields; they are gathered into
            // two flat lists for two separate files.
            foreach (var l in labelsToSend)
            {
                var label = DIGISM120LabelConverter.Convert(l);
                formats.AddRange(label.formats);
                formatFields.AddRange(label.fields);
            }
            string formatCsv = CsvConvert.SerializeiEnumerableObject(formats);
            string formatFieldCsv = CsvConvert.SerializeiEnumerableObject(formatFields);
            var formatMemory = new System.IO.MemoryStream(GetCodedString(formatCsv));
            var formatFieldMemory = new System.IO.MemoryStream(GetCodedString(formatFieldCsv));
            // Set by either failed upload, so flags stay pending if only one of the two files
            // reached the scale.
            var uploadFailed = false;
            try
            {
                if (formatMemory.Length > 0)
                {
                    _writeToLog?.Invoke("Load PrintFormat", false);
                    // Both label uploads use the _ftpService field directly, so an override of the
                    // virtual FTPService property does not apply to them.
                    _ftpService.Upload(formatMemory, "prf0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Print Format: " + e.Message;
                uploadFailed = true;
            }
            try
            {
                if (formatFieldMemory.Length > 0)
                {
                    _writeToLog?.Invoke("Load PrintFormatFields", false);
                    _ftpService.Upload(formatFieldMemory, "pff0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Print Format Fields: " + e.Message;
                uploadFailed = true;
            }

            if (IsLastScale && !uploadFailed)
            {
                foreach (var l in labelsToSend)
                {
                    l.Download = 0;
                    _scaleReference.UpdateLabel(l);
                }
            }
        }

        protected virtual void LoadPLU(ICollection<BusinessEntities.GroupScaleEntities.CGS_PLU> pluCollection, ref string errorMessage)
        {
            // Download == 3 marks a PLU for deletion. On the last scale the row is marked
            // Downloaded = 1 and Download = 0 and then deleted or updated in the database; on
            // other scales it is only passed through with its delete flag.
            Func<BusinessEntities.GroupScaleEntities.CGS_PLU, (bool deletePLU, BusinessEntities.GroupScaleEntities.CGS_PLU plu)> cgsMapper = p => {
                bool _deleteFlag = p.Download == 3;
                if (IsLastScale)
                {
                    p.Downloaded = 1;
                    p.Download = 0;
                    if (_deleteFlag)
                        _scaleReference.DeleteGS_PLU(p);
                    else
                        _scaleReference.UpdateGS_PLU(p);
                }
                return (_deleteFlag, p);
            };
            // ToList forces the mapper to run, and so the database writes happen, before any CSV
            // is built or uploaded. f_PLU must have a value, otherwise reading .Value throws.
            var pluIng = pluCollection.Where(p => p.Download == 1 || p.Download == 3)
                .Select(cgsMapper)
                .Select(p => (p.deletePLU, plu: PLUReference.GetPLUByID(p.plu.f_PLU.Value)))
                .Select(p => (plu: DIGISM120Converter.ConvertScaleTypeToFENTETOR(p.plu, p.deletePLU), ingridients: ScaleToFentetorIngridientConverter.Convert(p.plu.PLUID, p.plu.Ingredient, p.plu.def_IngredientFont)))
                .ToList();
            // Deleted PLUs go into the same PLU file, with the converter told through the delete
            // flag; ingredient lists that come back null are skipped below.
            string pluCsv = CsvConvert.SerializeiEnumerableObject(pluIng.Select(i => i.plu).ToList());
            string ingridientCsv = CsvConvert.SerializeiEnumerableObject(pluIng
                .Where(i => i.ingridients != null).SelectMany(i => i.ingridients));
            var pluMemory = new System.IO.MemoryStream(GetCodedString(pluCsv));
            var ingridientMemory = new System.IO.MemoryStream(GetCodedString(ingridientCsv));
            try
            {
                if (pluMemory.Length > 0)
                {
                    _writeToLog?.Invoke("Load PLU", false);
                    FTPService.Upload(pluMemory, "plu0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad PLU: " + e.Message;
            }
            try
            {
                if (ingridientMemory.Length > 0)
                {
                    _writeToLog?.Invoke("Load Ingridients", false);
                    FTPService.Upload(ingridientMemory, "ing0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Ingridients: " + e.Message;
            }
        }

        protected virtual void LoadMainGroup(ICollection<BusinessEntities.CGroup> groupCollection, ref string errorMessage)
        {            
            // Every main group is sent with no download-flag filter, encoded as plain UTF-8 rather
            // than through GetCodedString, so code-page substitutions do not apply here.
            string csv = CsvConvert.SerializeiEnumerableObject(groupCollection.Select(mg => DIGISM120Converter.ConvertScaleTypeToFENTETOR(mg)).ToList());
            var memory = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load MainGroups", false);
                    FTPService.Upload(memory, "mgp0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad MainGroup: " + e.Message;
            }
        }

        protected virtual void LoadDepartment(ICollection<BusinessEntities.CDepart> departCollection, ref string errorMessage)
        {
            // Like LoadMainGroup: all departments, plain UTF-8, no flag handling.
            string csv = CsvConvert.SerializeiEnumerableObject(departCollection.Select(dep => DIGISM120Converter.ConvertScaleTypeToFENTETOR(dep)).ToList());
            var memory = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load Departments", false);
                    FTPService.Upload(memory, "dep0uall.csv");
                }
            }
            catch (Exception e)
            {
                errorMessage += ";\r\nLoad Deapartment: " + e.Message;
            }
        }

        protected virtual (bool res, string resultMessage) ValidateLicensing()
        {
            ScaleDataFile scaleFile = null;
            _writeToLog?.Invoke("Start downloading: scd0uall.csv", false);
            // Reads the scale's own data file back over FTP; its content decides both the license
            // file path and the validation string.
            using (System.IO.MemoryStream memoryStream = FTPService.Download("scd0uall.csv") as System.IO.MemoryStream)
            {
                byte[] datastring = memoryStream.ToArray();
                string str = Encoding.UTF8.GetString(datastring);
                _writeToLog?.Invoke("Read scd0uall.csv from scale datastring: " + str, false);
                scaleFile = CsvConvert.Deserialize<ScaleDataFile>(str);
            }
            if (scaleFile == null)
            {
                _writeToLog?.Invoke("Read scd0uall.csv from scale return null", false);
                return (false, "Read scd0uall.csv from scale return null");
            }
            // Each ':'-separated part of the hardware address keeps only its text after the last
            // '@' (the whole part if there is none). With serial 123 and address "ab:cd", the
            // validation string becomes "123;abcd" and the license file path is built from "ab".
            var macAddrString = scaleFile.EthernetHardwareAddress.Split(':').Select(s => s.Split('@').Last());
            StringBuilder stringForValidate = new StringBuilder($"{scaleFile.ScaleSerialNo};");
            foreach (string item in macAddrString)
            {
                stringForValidate.Append(item ?? "");
            }

            (bool res, string resultMesssage) result = _licenseHandler.ValidateLicense(_licenseFileService.GetFilePath(macAddrString.First()), stringForValidate.ToString());
            // On failure the file name and a Base64 request key are both logged and appended to
            // the returned message, so the caller can show what is needed to request a license.
            if (!result.res)
            {
                _writeToLog?.Invoke("License file name:", false);
                _writeToLog?.Invoke(macAddrString.First(), false);
                _writeToLog?.Invoke("License invalid:", false);
                _writeToLog?.Invoke(result.resultMesssage, false);
                _writeToLog?.Invoke("License Request Key:\n" + FenleLio.Base64StringEncoder.Encode(stringForValidate.ToString()), false);
                result.resultMesssage += "\n License file name: " + macAddrString.First();
                result.resultMesssage += "\n License Request Key: " + FenleLio.Base64StringEncoder.Encode(stringForValidate.ToString());
            }
            return result;
        }
        protected byte[] GetCodedString(string Str)
        {
            // The buffer is sized for the worst case of the string after all substitutions.
            byte[] bt;
            int Count;
            // The code page's string substitutions run first, in the dictionary's enumeration
            // order, so one replacement can affect the text seen by later ones.
            if (_codePage?.StrVal != null)
                foreach (var pair in _codePage.StrVal)
                    Str = Str.Replace(pair.Key, pair.Value);
            if (_encoding.CodePage == 866 || _encoding.CodePage == Encoding.UTF8.CodePage)
                Str = Str.Replace('і', 'i').Replace('І', 'I');

            bt = new byte[_encoding.GetMaxByteCount(Str.Length)];
            Count = _encoding.GetBytes(Str, 0, Str.Length, bt, 0);
            // Trims the buffer to the bytes actually written; for UTF-8, "abc" allocates 12 bytes
            // and keeps 3.
            Array.Resize(ref bt, Count);
            return bt;
        }
        protected virtual void ParseConfig(string ip, string conf)
        {
            // Entries of three characters or fewer are dropped, so "da=" with an empty value
            // disappears. Key and value are split at '=', so any text after a second '=' is lost.
            // A longer entry without '=' throws IndexOutOfRangeException, and a repeated key
            // throws from ToDictionary.
            var paramsDictionary = conf.Split(';').Where(s => s.Length > 3).ToDictionary(s => s.Split('=')[0], s => s.Split('=')[1]);
            paramsDictionary.TryGetValue("da", out string ftpAddress);
            paramsDictionary.TryGetValue("lg", out string userLogin);
            paramsDictionary.TryGetValue("pw", out string userPassword);
            _writeToLog?.Invoke("da = " + ftpAddress, false);
            _writeToLog?.Invoke("lg = " + userLogin, false);
            // The password is logged only as "***" or as empty, never in clear text.
            _writeToLog?.Invoke("pw = " + (string.IsNullOrEmpty(userPassword) ? string.Empty : "***"), false);
            // ip is the scale's Property string; "da=data" gives ip + "/data/", and a missing da
            // gives ip + "/".
            _ftpConfig.DestinationAddres = (string.IsNullOrEmpty(ftpAddress) ? ip + "/" : ip + "/" + ftpAddress + "/");
            _ftpConfig.Login = userLogin ?? string.Empty;
            _ftpConfig.Password = userPassword ?? string.Empty;
        }
    }
}

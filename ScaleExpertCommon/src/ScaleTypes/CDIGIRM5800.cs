/*
 * Extends the SM120 scale driver for the RM5800: it reuses the base load of scale data, then adds
 * a second FTP channel for pictures and its own CSV export of labels and products. ParseConfig
 * fills the picture channel's address and credentials from the scale's extended property string,
 * so LoadScale and ImageLoadScale call it before LoadImage. Labels and products go through
 * converter classes, are serialized to CSV, encoded by GetCodedString and uploaded over the base
 * FTPService. Database send flags are changed only when IsLastScale is true.
 */
using System;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.ScaleTypes.Converters;
using ScaleExpertCommon.ScaleTypes.BaseData;
using ScaleExpertCommon.FTP;
using ScaleExpertCommon.References;
using ScaleExpertCommon.ScaleTypes.Licensing;
using System.Collections.Generic;
using System.IO;
using System.Text;
using FENTETOR.RM5800.Models;
using FENTETOR.RM5800.Formatter;
using FENTETOR.SM120.Models;

namespace ScaleExpertCommon.ScaleTypes
{
    public class CDIGIRM5800 : CDIGISM120
    {
        private readonly ScaleDataSet.T_SCALETYPERow _row;
        private readonly CGroupScale _groupScale;
        private readonly string _localIPAddr;
        private readonly CScaleReference _scaleReference;
        private readonly FbConnection _connection;
        private readonly LogMessageOccurance _writeToLog;
        private readonly DataLogMessageOccurance _writeToDataLog;
        private readonly DataLogClearOccurance _clearDataLog;
        private readonly ErrorOccurance _errorCallback;

        /// <summary>
        /// Built in the constructor over _ftpForImageConfig; ParseConfig later writes the address,
        /// login and password into that same config instance.
        /// </summary>
        private readonly FTPService _ftpForImageService;
        private readonly Encoding _encoding;
        private readonly LicenseFileService _licenseFileService;
        private readonly FTPConfig _ftpForImageConfig;

        private CImageReference _imageReference;

        /// <summary>
        /// Loaded from the Firebird connection on first access and cached for the life of the
        /// object.
        /// </summary>
        public CImageReference ImageReference
        {
            get
            {
                if (_imageReference == null)
                {
                    _imageReference = new CImageReference();
                    _imageReference.Load(_connection);
                }
                return _imageReference;
            }
        }

        /// <summary>
        /// Only the da, lgi and pwi keys are read by ParseConfig in this class; da left empty makes
        /// pictures go to the scale's root folder.
        /// </summary>
        public override string DefPropertyEx => $"da=;lg=admin;pw=admin;lgi=administrator;pwi=admin";

        /// <summary>
        /// Leaves every field of this class at its default; only the full constructor below sets
        /// them.
        /// </summary>
        public CDIGIRM5800(ScaleDataSet.T_SCALETYPERow row) : base(row) { }

        public CDIGIRM5800(ScaleDataSet.T_SCALETYPERow row, CGroupScale GroupScale, string LocalIPAddr, ref CScaleReference ScaleReference, FbConnection con, LogMessageOccurance WriteToLog,
                                                    DataLogMessageOccurance WriteToDataLog, DataLogClearOccurance ClearDataLog, ErrorOccurance errorCallback) :
                                                    base(row, GroupScale, LocalIPAddr, ref ScaleReference, con, WriteToLog, WriteToDataLog, ClearDataLog, errorCallback)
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

            // Falls back to UTF-8 when the group has no code page or the lookup returns null;
            // Encoding.GetEncoding throws if the runtime does not know the stored name.
            var numberCodepage = _groupScale.f_CodePage.HasValue
                                  ? _scaleReference.GetCodePageByID(_groupScale.f_CodePage.Value)
                                  : null;
            _encoding = numberCodepage == null ? Encoding.UTF8 : Encoding.GetEncoding(numberCodepage.Name);
            _ftpForImageConfig = new FTPConfig();
            _ftpForImageService = new FTPService(_ftpForImageConfig);
            _licenseFileService = LicenseFileService.GetInstance();
        }

        /// <summary>
        /// Sends only pictures, without the base load of scale data.
        /// </summary>
        public override string ImageLoadScale(CScale scale, Guid loadId)
        {
            var errorMessage = string.Empty;
            ParseConfig(scale.Property, scale.PropertyEx);

            LoadImage(_groupScale.ImageList, ref errorMessage);
            return errorMessage;
        }

        public override string LoadScale(CScale scale, Guid loadId, string userRole)
        {
            // The base load runs first, and picture errors are appended to its error text.
            var errorMessage = base.LoadScale(scale, loadId, userRole);
            ParseConfig(scale.Property, scale.PropertyEx);

            LoadImage(_groupScale.ImageList, ref errorMessage);
            return errorMessage;
        }

        private void LoadImage(ICollection<CGS_Image> imageList, ref string errorMessage)
        {
            _writeToLog.Invoke($"Load Images", false);

            // Only pictures still flagged for download are sent.
            var imgList = imageList.Where(i => i.Download == (int?)DownloadState.Download);

            foreach (CGS_Image img in imgList)
            {
                var image = ImageReference.GetImageByID(img.f_Image);

                // Lazy query, evaluated by the foreach: picks the group's products whose default
                // picture key equals this picture's ID; f_PLU.Value throws on a record with no
                // product ID.
                var pluList = _groupScale.PLUList.Select(plu => PLUReference.GetPLUByID(plu.f_PLU.Value)).Where(plu => (plu.def_ImageKey == image.ImageID));

                // Groups the lookup cannot find give null and are dropped by the null-conditional
                // comparison.
                var mgList = _groupScale.GroupList.Select(mg => PLUReference.GetGroupPLUByID(mg.GroupID)).Where(mg => mg?.Def_ImageKey == image.ImageID);

                foreach (var plu in pluList)
                {
                    try
                    {
                        // The remote name is the product ID plus the picture's original extension,
                        // e.g. ID 42 and path "a.png" give "preset/42.png".
                        _ftpForImageService.Upload(new MemoryStream(image.Data), $"preset/{plu.PLUID}{ Path.GetExtension(image.Path)}");
                    }
                    catch (Exception ex)
                    {
                        // A failed upload is recorded and the loop moves to the next product, so
                        // this picture's flag is not changed for that product.
                        errorMessage += $@";{Environment.NewLine}Load PLU Image: Id {plu.PLUID} - {ex.Message}";
                        continue;
                    }
                    
                    // The picture flag is cleared inside the per-product loop after an upload that
                    // went through, so it is written again for each match. A picture used by no
                    // product or group is never marked as sent.
                    if (IsLastScale)
                    {
                        img.Download = (int?)DownloadState.DonotDownload;
                        _scaleReference.UpdateGS_Image(img);
                    }
                }

                foreach (var mg in mgList)
                {
                    try
                    {
                        // Same naming as for products, with the group ID under image_mg, e.g.
                        // group 7 gives "image_mg/7.png".
                        _ftpForImageService.Upload(new MemoryStream(image.Data), $"image_mg/{mg.GroupPLUID}{ Path.GetExtension(image.Path)}");
                    }
                    catch (Exception ex)
                    {
                        errorMessage += $@";{Environment.NewLine}Load Maingroup Image: Id {mg.GroupPLUID} - {ex.Message}";
                        continue;
                    }
                    
                    if (IsLastScale)
                    {
                        img.Download = (int?)DownloadState.DonotDownload;
                        _scaleReference.UpdateGS_Image(img);
                    }
                }
            }
        }

        protected override void LoadLabel(ICollection<CLabel> labelList, ref string errorMessage)
        {
            // Rows from all labels are gathered into two lists so each kind goes out as a single
            // CSV file.
            var prnformats = new List<PrintFormatDot>();
            var fieldformats = new List<PrintFormatFieldDot>();

            // Labels are marked as sent only on the last scale and only after both uploads below
            // succeed.
            var labelsToSend = labelList.Where(l => (l.Download == (int)DownloadState.Download)).ToList();
            foreach (var label in labelsToSend)
            {
                (IEnumerable<PrintFormatDot> prnFormat, IEnumerable<PrintFormatFieldDot> fieldFormat) converted = DIGIRM5800LabelConverter.Convert(label);
                prnformats.AddRange(converted.prnFormat);
                fieldformats.AddRange(converted.fieldFormat);
            }

            string prnformatsCsv = CsvConvert.SerializeiEnumerableObject(prnformats);
            string fieldformatsCsv = CsvConvert.SerializeiEnumerableObject(fieldformats);

            // A stream with no bytes is skipped below, so no empty file is sent.
            var prnformatsStream = new MemoryStream(GetCodedString(prnformatsCsv));
            var fieldformatsStream = new MemoryStream(GetCodedString(fieldformatsCsv));
            var uploadFailed = false;

            try
            {
                if (prnformatsStream.Length > 0)
                {
                    _writeToLog.Invoke($"Load PrintFormat", false);
                    // Uses the base scale's FTP channel, not the picture channel.
                    FTPService.Upload(prnformatsStream, "prd0uall.csv");
                }
            }
            catch (Exception ex)
            {
                errorMessage += $";{Environment.NewLine}Load Print Format: {ex.Message}";
                // Either failure stops the labels from being marked as sent, so they stay queued
                // for the next load.
                uploadFailed = true;
            }

            try
            {
                if (fieldformatsStream.Length > 0)
                {
                    _writeToLog.Invoke($"Load PrintFormatFields", false);
                    FTPService.Upload(fieldformatsStream, "pfd0uall.csv");
                }
            }
            catch (Exception ex)
            {
                errorMessage += $";{Environment.NewLine}Load Print Format Fields: {ex.Message}";
                uploadFailed = true;
            }

            if (IsLastScale && !uploadFailed)
            {
                foreach (var label in labelsToSend)
                {
                    label.Download = (int)DownloadState.DonotDownload;
                    _scaleReference.UpdateLabel(label);
                }
            }
        }

        protected override void LoadPLU(ICollection<CGS_PLU> pluCollection, ref string errorMessage)
        {
            // Runs once per selected record, with side effects, while the query below is
            // enumerated by ToList. For a deletion it tries to remove the product's picture under
            // each extension in order and stops at the first delete that succeeds; e.g. if ".bmp"
            // fails and ".jpg" succeeds, ".jpeg" and ".png" are not tried. It returns the delete
            // flag with the record for conversion.
            Func<CGS_PLU, (bool, CGS_PLU)> deletePLU = (p) =>
            {
                bool isDel = (p.Download == (int)DownloadState.DeletePLU);
                if (isDel)
                {
                    var plu = PLUReference.GetPLUByID(p.f_PLU.Value);
                    var extensions = new string[] { ".bmp", ".jpg", ".jpeg", ".png" };
                    foreach (var ext in extensions)
                    {
                        var file = $"preset/{plu.PLUID}{ext}";
                        try
                        {
                            _ftpForImageService.Delete(file);
                        }
                        catch (Exception ex)
                        {
                            _writeToLog.Invoke($"Could not delete fiele with path: {file}", false);
                            _writeToLog.Invoke($"DeleteError: {ex.Message}", false);
                            continue;
                        }
                        break;
                    }
                    if (IsLastScale)
                    {
                        // The product itself is removed from the reference only on the last scale,
                        // so earlier scales still find it.
                        PLUReference.DeletePLU(plu);
                    }
                }
                if (IsLastScale)
                {
                    // Both kinds of records are reset here: deletion records are removed from the
                    // group, and the others are updated as downloaded.
                    p.Downloaded = 1;
                    p.Download = (int?)DownloadState.DonotDownload;
                    if (isDel)
                    {
                        _scaleReference.DeleteGS_PLU(p);
                    }
                    else
                    {
                        _scaleReference.UpdateGS_PLU(p);
                    }
                }
                return (isDel, p);
            };

            // ToList runs the whole pipeline once, so database flags are changed before any of the
            // three uploads below.
            var plus = pluCollection
                .Where(p => (p.Download == (int)DownloadState.Download || p.Download == (int)DownloadState.DeletePLU))
                .Select(deletePLU)
                .Select(p => (p.Item1, PLUReference.GetPLUByID(p.Item2.f_PLU.Value)))
                .Select(p => (DIGISM120Converter.ConvertScaleTypeToFENTETOR(p.Item2, p.Item1),
                              ScaleToFentetorIngridientConverter.Convert(p.Item2.PLUID, p.Item2.Ingredient, p.Item2.def_IngredientFont),
                              ScaleToFentetorContainerConverter.Convert(p.Item2.f_GroupPLU.Value, p.Item2.PLUID, p.Item2.container_No, null)))
                .ToList();

            string pluCsv = CsvConvert.SerializeiEnumerableObject(plus.Select(i => i.Item1).ToList());
            // Null ingredient lists are skipped and the rest are flattened into one file.
            string ingredientCsv = CsvConvert.SerializeiEnumerableObject(plus.Where(i => i.Item2 != null).SelectMany(i => i.Item2));
            string containerCsv = CsvConvert.SerializeiEnumerableObject(plus.Select(i => i.Item3).ToList());


            var pluStream = new MemoryStream(GetCodedString(pluCsv));
            var ingredientStream = new MemoryStream(GetCodedString(ingredientCsv));
            var containerStream = new MemoryStream(GetCodedString(containerCsv));

            try
            {
                if (pluStream.Length > 0)
                {
                    _writeToLog.Invoke($"Load PLU", false);
                    // The three uploads are independent: a failure is added to the error text and
                    // the next file is still tried.
                    FTPService.Upload(pluStream, "plu0uall.csv");
                }
            }
            catch (Exception ex)
            {
                errorMessage += $";{Environment.NewLine}Load PLU: {ex.Message}";
            }

            try
            {
                if (ingredientStream.Length > 0)
                {
                    _writeToLog.Invoke($"Load Ingridients", false);
                    FTPService.Upload(ingredientStream, "ing0uall.csv");
                }
            }
            catch (Exception ex)
            {
                errorMessage += $";{Environment.NewLine}Load Ingridients: {ex.Message}";
            }

            try
            {
                if (containerStream.Length > 0)
                {
                    _writeToLog.Invoke($"Load Containers", false);
                    FTPService.Upload(containerStream, "plc0uall.csv");
                }
            }
            catch (Exception ex)
            {
                errorMessage += $";{Environment.NewLine}Load Containers: {ex.Message}";
            }
        }

        protected override void ParseConfig(string ip, string conf)
        {
            base.ParseConfig(ip, conf);
            // Pieces of three characters or fewer, e.g. "da=", are dropped, so an empty value is
            // treated as absent. The key is the text before the first '=' and the value is the
            // text between the first and second '='. A duplicate key makes ToDictionary throw, and
            // a longer piece with no '=' throws on the index.
            var prop = conf.Split(';').Where(s => s.Length > 3).ToDictionary(s => s.Split('=')[0], s => s.Split('=')[1]);
            string ftpDestinationDirectory;
            prop.TryGetValue("da", out ftpDestinationDirectory);
            var login = string.Empty;
            // TryGetValue sets the out value to null when the key is missing, overwriting the
            // empty-string start, hence the ?? below.
            prop.TryGetValue("lgi", out login);
            var password = string.Empty;
            prop.TryGetValue("pwi", out password);
            
            _writeToLog($"da = {ftpDestinationDirectory}", false);
            _writeToLog($"lgi = {login}", false);
            // The password is masked as "***" in the log, or logged as empty if none is set.
            _writeToLog($"pwi = {(string.IsNullOrEmpty(password) ? string.Empty : "***")}", false);

            _ftpForImageConfig.DestinationAddres = string.IsNullOrEmpty(ftpDestinationDirectory) ? ip + "/" : ip + "/" + ftpDestinationDirectory + "/";
            _ftpForImageConfig.Login = login ?? string.Empty;
            _ftpForImageConfig.Password = password ?? string.Empty;
        }
    }
}

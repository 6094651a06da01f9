/*
 * Sends a group's departments, groups, changed PLUs and, optionally, their ingredients to a label
 * scale as CSV files over FTP. LoadScale first calls ParseConfig, which puts the scale's address
 * and PropertyEx settings into the fields and the shared FTPConfig. It then serializes each list
 * with the shared converters and passes the text to Upload, which encodes it with the group's code
 * page and sends it. ConvertPLU applies the parsed overrides after the standard conversion, so
 * each value it sets replaces the converter's. The PLU table is read from the database once per
 * instance, on first use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using FENTETOR.RM5800.Formatter;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.FTP;
using ScaleExpertCommon.References;
using ScaleExpertCommon.ScaleTypes.Converters;

namespace ScaleExpertCommon.ScaleTypes
{
    /// <summary>
    /// AW label scales loaded by FTP (ftp://&lt;ip&gt;/). Nothing tells their own file set, so they get
    /// the CSV files of the nearest FTP driver, CDIGISM120: dep0uall.csv, mgp0uall.csv,
    /// plu0uall.csv and ing0uall.csv, with the PropertyEx settings applied to every PLU.
    /// </summary>
    public class AW3000 : CScaleType
    {
        private readonly CGroupScale _groupScale;
        private readonly CScaleReference _scaleReference;
        private readonly FbConnection _connection;
        private readonly LogMessageOccurance _writeToLog;
        private readonly Encoding _encoding;
        /// <summary>
        /// The same object is handed to the FTP service in the constructor and is rewritten by
        /// ParseConfig on every LoadScale, before any upload.
        /// </summary>
        private readonly FTPConfig _ftpConfig = new FTPConfig();
        private readonly FTPService _ftpService;

        private CPLUReference _pluReference;

        /// <summary>
        /// Null means the PropertyEx key was absent, so the converter's value is kept; ParseConfig
        /// resets all of these before each scale.
        /// </summary>
        private int? _labelFormat, _tareOverride, _trayNumber;
        private bool _convertBarcodeFormat, _cutChecksum, _noBarcode, _uploadIngredients;

        public AW3000(ScaleDataSet.T_SCALETYPERow row) : base(row)
        {
        }

        /// <summary>
        /// localIPAddr is not kept: FtpWebRequest gives the local address for active mode itself.
        /// </summary>
        public AW3000(ScaleDataSet.T_SCALETYPERow row, CGroupScale groupScale, string localIPAddr, ref CScaleReference scaleReference, FbConnection connection, LogMessageOccurance writeToLog, DataLogMessageOccurance writeToDataLog, DataLogClearOccurance clearDataLog, ErrorOccurance errorCallback) : base(row)
        {
            _groupScale = groupScale;
            _scaleReference = scaleReference;
            _connection = connection;
            _writeToLog = writeToLog;
            // With no code page on the group, or none found for its ID, files are encoded as
            // UTF-8; otherwise the code page name selects the .NET encoding.
            var codePage = groupScale.f_CodePage.HasValue ? _scaleReference.GetCodePageByID(groupScale.f_CodePage.Value) : null;
            _encoding = codePage == null ? Encoding.UTF8 : Encoding.GetEncoding(codePage.Name);
            _ftpService = new FTPService(_ftpConfig);
        }

        private CPLUReference PLUReference
        {
            get
            {
                // Loads every PLU once per instance; later LoadScale calls on the same instance
                // reuse this snapshot.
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
        /// As in CDIGISM120, a failed upload is added to the result and the other files still
        /// go; the PLU flags are reset only with the last scale marked for download.
        /// </summary>
        public override string LoadScale(CScale scale, Guid loadId, string userRole)
        {
            string errorMessage = string.Empty;
            ParseConfig(scale.Property, scale.PropertyEx);
            // True when no other scale of the group is still marked 1; for example, with scales 5
            // and 7 both marked, loading 5 gives false and the PLU flags are left as they are.
            bool isLastScale = !_groupScale.ScaleList.Any(sc => sc.Download == 1 && sc.ScaleID != scale.ScaleID);

            Upload(CsvConvert.SerializeiEnumerableObject(_groupScale.DepartList.Select(d => DIGISM120Converter.ConvertScaleTypeToFENTETOR(d)).ToList()), "dep0uall.csv", ref errorMessage);
            Upload(CsvConvert.SerializeiEnumerableObject(_groupScale.GroupList.Select(g => DIGISM120Converter.ConvertScaleTypeToFENTETOR(g)).ToList()), "mgp0uall.csv", ref errorMessage);

            // Download 3 marks a PLU for deletion; it is still sent, with the delete flag, and on
            // the last scale its group record is removed rather than updated.
            var plus = new List<(bool delete, CPLU plu)>();
            foreach (var p in _groupScale.PLUList.Where(p => p.Download == 1 || p.Download == 3).ToList())
            {
                bool delete = p.Download == 3;
                // f_PLU must be set on every marked record, because .Value throws when it is null.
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
            // Deleted PLUs go into the same file as changed ones; if the serialized text is empty,
            // Upload sends nothing.
            Upload(CsvConvert.SerializeiEnumerableObject(plus.Select(x => ConvertPLU(x.plu, x.delete)).ToList()), "plu0uall.csv", ref errorMessage);
            // Ingredients are built for the same PLUs, deleted ones included; a PLU for which the
            // converter returns null adds no rows.
            if (_uploadIngredients)
                Upload(CsvConvert.SerializeiEnumerableObject(plus.Select(x => ScaleToFentetorIngridientConverter.Convert(x.plu.PLUID, x.plu.Ingredient, x.plu.def_IngredientFont))
                    .Where(i => i != null).SelectMany(i => i)), "ing0uall.csv", ref errorMessage);
            return errorMessage;
        }

        /// <summary>
        /// lf: label 1 of every PLU (numbered as CDIGISM120 numbers labels); to: tare value (g);
        /// tn: tray, sent as the PLU's tare number; cb: universal barcode format converted;
        /// cs: last barcode digit set to 0; bn: no barcode; ui=0: no ingredients.
        /// </summary>
        private FENTETOR.SM120.Models.PLU ConvertPLU(CPLU plu, bool delete)
        {
            var product = DIGISM120Converter.ConvertScaleTypeToFENTETOR(plu, delete);
            // lf=3 gives 19; lf=0 or a negative value gives 0.
            if (_labelFormat.HasValue)
                product.Label1Format = _labelFormat > 0 ? _labelFormat + 16 : 0;
            if (_tareOverride.HasValue)
                product.PLUTare = _tareOverride.Value;
            if (_trayNumber.HasValue)
                product.Tare = _trayNumber.Value;
            if (_convertBarcodeFormat)
                product.BarcodeFormat = ConvertBarcodeFormat(product.BarcodeFormat ?? 0);
            // EANCode 1234567 becomes 1234560, then 1234560000 after padding to 10 characters; an
            // empty EANCode makes Remove throw.
            if (_cutChecksum && plu.EANCode != null)
                product.ItemCodeOfEANData = (plu.EANCode.Remove(plu.EANCode.Length - 1) + "0").PadRight(10, '0');
            // Runs after the checksum step, so bn=1 clears the item code even when cs=1.
            if (_noBarcode)
                product.BarcodeFlagOfEANData = product.ItemCodeOfEANData = string.Empty;
            // With ui=0 the PLU's Ingredient field is set to 0, alongside the skipped
            // ing0uall.csv.
            if (!_uploadIngredients)
                product.Ingredient = 0;
            return product;
        }

        /// <summary>
        /// The universal formats mapped to the maker's format numbers, as CDIGISM700 maps them.
        /// </summary>
        private static int ConvertBarcodeFormat(int format)
        {
            // A null format arrives here as 0; for example, grEAN13FiveCChkLong gives 5, and a
            // value with no case is returned unchanged.
            switch ((CPLUBarcodeFormats)format)
            {
                case CPLUBarcodeFormats.EAN13: return 0;
                case CPLUBarcodeFormats.grEAN13ExtShort: case CPLUBarcodeFormats.grEAN13ExtLong: return 1;
                case CPLUBarcodeFormats.grEAN13TwoCChkShort: case CPLUBarcodeFormats.grEAN13TwoCChkLong: return 2;
                case CPLUBarcodeFormats.grEAN13FiveCChkShort: case CPLUBarcodeFormats.grEAN13FiveCChkLong: return 5;
                case CPLUBarcodeFormats.grCode128GS1FiveCChk: return 10;
                case CPLUBarcodeFormats.grEAN8: return 8;
                case CPLUBarcodeFormats.grEAN8TwoCChkShort: case CPLUBarcodeFormats.grEAN8TwoCChkLong: return 3;
                case CPLUBarcodeFormats.grEAN8FiveCChkShort: case CPLUBarcodeFormats.grEAN8FiveCChkLong: return 4;
                case CPLUBarcodeFormats.grUPCEZeroCChk: case CPLUBarcodeFormats.grUPCEZeroCChkExt: return 6;
                case CPLUBarcodeFormats.grUPCATwoCChkShort: case CPLUBarcodeFormats.grUPCATwoCChkLong: return 7;
                case CPLUBarcodeFormats.grUPCAFiveCChkShort: case CPLUBarcodeFormats.grUPCAFiveCChkLong: return 9;
                case CPLUBarcodeFormats.grITF14: case CPLUBarcodeFormats.grITF14Chk: return 11;
                case CPLUBarcodeFormats.grCode128Shipping: case CPLUBarcodeFormats.grCode128ShippingChk: return 15;
                case CPLUBarcodeFormats.grEAN13PriceEmbeddedExt2CShort: case CPLUBarcodeFormats.grEAN13PriceEmbeddedExt2CLong: return 16;
                case CPLUBarcodeFormats.grUPCAPriceEmbeddedNoAddC: case CPLUBarcodeFormats.grUPCAPriceEmbeddedNoAddCChk: return 18;
                case CPLUBarcodeFormats.grEAN13PriceEmbedded: return 17;
                default: return format;
            }
        }

        private void Upload(string csv, string fileName, ref string errorMessage)
        {
            // A zero-length byte result sends nothing and writes nothing to the log.
            var memory = new MemoryStream(_encoding.GetBytes(csv));
            try
            {
                if (memory.Length > 0)
                {
                    _writeToLog?.Invoke("Load " + fileName, false);
                    _ftpService.Upload(memory, fileName);
                }
            }
            catch (Exception e)
            {
                // Each error starts with the separator, so a non-empty result begins with ';' and
                // lists the failed files in upload order.
                errorMessage += ";\r\nLoad " + fileName + ": " + e.Message;
            }
        }

        /// <summary>
        /// The keys of frmScalePropertyExEditAW3000 ("key=value;", flags "1" = on); a key left out
        /// keeps the default (user anonymous as in CDIGISM700, ingredients uploaded). sg and sn
        /// have no place in these files and are only logged.
        /// </summary>
        private void ParseConfig(string ip, string conf)
        {
            // Every field is reset first, so a key set for an earlier LoadScale on this instance
            // does not carry over.
            _ftpConfig.DestinationAddres = ip + "/";
            _ftpConfig.Login = "anonymous";
            _ftpConfig.Password = string.Empty;
            _labelFormat = _tareOverride = _trayNumber = null;
            _convertBarcodeFormat = _cutChecksum = _noBarcode = false;
            _uploadIngredients = true;
            // Parts of three characters or fewer, such as 'lf=', are dropped; keys are matched
            // case-sensitively and unknown keys are ignored.
            foreach (var part in (conf ?? string.Empty).Split(';').Select(s => s.Trim()).Where(s => s.Length > 3))
            {
                var pair = part.Split('=');
                // A value that contains '=' splits into more than two pieces and is skipped, so
                // such a password leaves the default empty one.
                if (pair.Length != 2) continue;
                var value = pair[1].Trim();
                switch (pair[0].Trim())
                {
                    // A non-numeric value makes Convert.ToInt32 throw, which ends LoadScale before
                    // any file is sent.
                    case "lf": _labelFormat = Convert.ToInt32(value); break;
                    case "to": _tareOverride = Convert.ToInt32(value); break;
                    case "tn": _trayNumber = Convert.ToInt32(value); break;
                    case "un": _ftpConfig.Login = value; break;
                    case "pw": _ftpConfig.Password = value; break;
                    // Any value other than "1" turns the flag off, including ui, whose default is
                    // on.
                    case "cb": _convertBarcodeFormat = value == "1"; break;
                    case "cs": _cutChecksum = value == "1"; break;
                    case "bn": _noBarcode = value == "1"; break;
                    case "ui": _uploadIngredients = value == "1"; break;
                    case "sg":
                    case "sn": _writeToLog?.Invoke(pair[0] + " = " + value, false); break;
                }
            }
        }
    }
}

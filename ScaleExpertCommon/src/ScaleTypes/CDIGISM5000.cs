/*
 * Drives one scale model over a byte protocol and an FTP channel by extending CDIGISM300. Several
 * load overrides call the base method first and then send extra records for PLUs, groups,
 * departments and labels, adding the integer result codes together, so the sum is 0 when every
 * part returned 0. Record frames share a layout: two command bytes, a four-byte BCD record number,
 * a two-byte big-endian length at offsets 6–7 equal to the frame size minus 2, then fixed-width
 * fields. One reply byte is read back and mapped to a result code. Image files are uploaded
 * through FTPService before their scale record is sent. The FTP settings come from the static
 * Config, which LoadScale or ImageLoadScale must fill first. In the other direction, preset keys
 * are read record by record until the scale stops answering, and extra PLU fields are parsed into
 * CPLU objects.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.FTP;
using ScaleExpertCommon.References;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using static ScaleExpertCommon.CEnums;

namespace ScaleExpertCommon.ScaleTypes {
    /// <summary>
    /// Each instance keeps its own lazily loaded references and the FTPService of its latest load,
    /// but Config is static, so every instance sees whatever settings were parsed last.
    /// </summary>
    public class CDIGISM5000 : CDIGISM300 {

        /// <summary>
        /// Static settings shared by all instances. They keep their values between loads until
        /// ParseConfig runs again, so two scales loaded in turn each see only the settings parsed
        /// for them just before their own load.
        /// </summary>
        public static class Config {
            public static string User = "user";
            public static string Pass = "user";
            public static int Port = 21;
            public static string RemoteIPAddr = null;
            public static int? labelFormat = null;
            public static bool convertBarcodeFormat = false;
            public static int convertedBarcodeFormat = 0;
            public static int tareDivisor = 1;
            public static int codePageNumber = 0;
            public static int portNumber = 0;
            public static int spec609 = 2;

            /// <summary>
            /// Resets every setting except RemoteIPAddr and convertedBarcodeFormat, which keep
            /// their previous values; RemoteIPAddr is assigned by the callers right after parsing.
            /// </summary>
            public static void SetDefaults() {
                portNumber = 0;
                User = "user";
                Pass = "user";
                Port = 21;
                labelFormat = null;
                convertBarcodeFormat = false;
                tareDivisor = 1;
                codePageNumber = 0;
                spec609 = 2;
            }

            /// <summary>
            /// Reads a semicolon-separated list of key=value pairs. For example, "un=admin;
            /// ftpport=2121;cb=1" sets User to "admin", Port to 2121 and convertBarcodeFormat to
            /// true, while every key that is not present returns to its default. Unknown keys are
            /// ignored, and a null param leaves only the defaults.
            /// </summary>
            public static void ParseConfig(string param) {
                SetDefaults();

                if (param == null) {
                    return;
                }
                string[] parts = param.Split(';');
                string part = "";
                string[] pair;

                foreach (string part_ in parts) {
                    part = part_.Trim();
                    // A trimmed part must be at least 4 characters long, which is the shortest
                    // form of a two-letter key, an '=' and a one-character value; a part such as
                    // "cb=" is skipped.
                    if (part.Length > 3) {
                        pair = part.Split('=');
                        // A value that itself contains '=' splits into more than two pieces, and
                        // the whole pair is dropped.
                        if (pair.Length == 2) {
                            switch (pair[0].Trim()) {
                                case "pn":
                                    // Convert.ToInt32 throws on a value that is not numeric.
                                    // Settings parsed earlier in the same string stay set, and the
                                    // exception leaves the method.
                                    portNumber = Convert.ToInt32(pair[1]);
                                    break;
                                case "pw":
                                    Pass = pair[1].Trim();
                                    break;
                                case "un":
                                    User = pair[1].Trim();
                                    break;
                                case "ftpport":
                                    Port = Convert.ToInt32(pair[1]);
                                    break;
                                case "lf":
                                    // labelFormat stays null unless "lf" appears, so a missing key
                                    // and a key set to a value can be told apart.
                                    labelFormat = Convert.ToInt32(pair[1].Trim());
                                    break;
                                case "cb":
                                    // Only the exact text "0" gives false. "cb= 0" keeps its inner
                                    // space after the split, so it compares unequal to "0" and
                                    // turns conversion on.
                                    convertBarcodeFormat = pair[1] != "0";
                                    break;
                                case "td":
                                    tareDivisor = Convert.ToInt32(pair[1]);
                                    break;
                                case "cp":
                                    codePageNumber = Convert.ToInt32(pair[1]);
                                    break;
                                case "spec609":
                                    spec609 = Convert.ToInt32(pair[1]);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the image reference from connection on first use and then keeps it for the life of
        /// this instance, so database changes made later are not seen. The connection must be
        /// usable when LoadImage first reads this property.
        /// </summary>
        private CImageReference refImage {
            get {
                if (_refImage == null) {
                    _refImage = new CImageReference();
                    _refImage.Load(connection);
                    return _refImage;
                } else {
                    return _refImage;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern. LoadPLU2 uses it to resolve video paths.
        /// </summary>
        private CVideoReference refVideo {
            get {
                if (_refVideo == null) {
                    _refVideo = new CVideoReference();
                    _refVideo.Load(connection);
                    return _refVideo;
                } else {
                    return _refVideo;
                }
            }
        }

        /// <summary>
        /// Same lazy pattern. LoadPLU2 uses it to resolve HTML paths.
        /// </summary>
        private CHTMLReference refHTML {
            get {
                if (_refHTML == null) {
                    _refHTML = new CHTMLReference();
                    _refHTML.Load(connection);
                    return _refHTML;
                } else {
                    return _refHTML;
                }
            }
        }

        private CImageReference _refImage;
        private CVideoReference _refVideo;
        private CHTMLReference _refHTML;

        /// <summary>
        /// Replaced in every LoadScale and ImageLoadScale call. LoadImageFile uploads through
        /// whichever instance was created last, so one of those entry points must run before any
        /// image is loaded.
        /// </summary>
        private FTPService _ftpService;

        /// <summary>
        /// Working constructor for callers that also pass LocalIPAddr. The remaining arguments go
        /// to the base constructor unchanged.
        /// </summary>
        public CDIGISM5000(ScaleDataSet.T_SCALETYPERow row,
            CGroupScale GroupScale,
            string LocalIPAddr,
            ref CScaleReference ScaleReference,
            FbConnection con,
            LogMessageOccurance WriteToLog,
            DataLogMessageOccurance WriteToDataLog,
            DataLogClearOccurance ClearDataLog,
            ErrorOccurance errorCallback)
                : base(row, GroupScale, ref ScaleReference, con, WriteToLog, WriteToDataLog, ClearDataLog, errorCallback) {
        }

        /// <summary>
        /// The base constructor runs first, then this constructor always throws, so this signature
        /// can never produce a usable instance.
        /// </summary>
        public CDIGISM5000(ScaleDataSet.T_SCALETYPERow row,
            CGroupScale GroupScale,
            ref CScaleReference ScaleReference,
            FbConnection con,
            LogMessageOccurance WriteToLog,
            DataLogMessageOccurance WriteToDataLog,
            DataLogClearOccurance ClearDataLog,
            ErrorOccurance errorCallback)
                : base(row, GroupScale, ref ScaleReference, con, WriteToLog, WriteToDataLog, ClearDataLog, errorCallback) {
            throw new Exception("Был использован неправильный конструктор класса");
        }

        /// <summary>
        /// Minimal constructor that passes only the scale type row to the base.
        /// </summary>
        public CDIGISM5000(ScaleDataSet.T_SCALETYPERow row) : base(row) {
        }

        /// <summary>
        /// Accepts only FTP-style absolute paths to bitmap, JPEG or PNG files. For example,
        /// "/img/apple.PNG" passes, while "img/apple.png" (no leading slash) and "\img\apple.png"
        /// fail.
        /// </summary>
        public override bool CheckImagePath(string imagePath) {
            if (imagePath == null) {
                return false;
            }
            if (imagePath.Contains(@"\")) {
                return false;   // В формате FTP-пути используется прямой слэш
            }
            if (imagePath.StartsWith("/") == false) {
                return false;
            }
            // The extension test is case-insensitive because each comparison uses the lowered
            // path.
            if (imagePath.ToLower().EndsWith(".bmp") == false && imagePath.ToLower().EndsWith(".jpg") == false && imagePath.ToLower().EndsWith(".jpeg") == false && imagePath.ToLower().EndsWith(".png") == false) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Установить дату и время на весах
        /// </summary>
        public override bool SetScaleDateTime(CScale scale, DateTime dateTime) {
            // Nothing is sent when the connection cannot be opened, and the caller gets false
            // without a log line.
            if (Connect(scale) == false) {
                return false;
            }

            int resultCode = 0;
            int ptr = 0;
            // 6 header bytes plus the BCD date/time.
            byte[] bt_sendbuf = new byte[14];
            byte[] bt_recvbuf = new byte[64];

            // Set Date&Time
            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0x4E;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0xFF;
            // The BCD date and time fill the last 8 bytes of the 14-byte frame, starting right
            // after the FF byte.
            CConvertEx.DateTimeToBcd(bt_sendbuf, dateTime, ptr);

            Write(bt_sendbuf, bt_sendbuf.Length, errorCallback);
            // Reply mapping repeated in every sender in this class: 0x06 gives 0, 0xE2 gives a
            // LoadErrorCodes value, 0xE1 gives -2, 0xE3 gives -3, and any other byte or an empty
            // read gives -1.
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                WriteToLog(String.Format(" - Дата/Время '{0:dd.MM.yy hh:mm}' обновленны успешно.", dateTime), false);
            } else {
                WriteToLog(String.Format(" - Дата/Время '{0:dd.MM.yy hh:mm}' обновленны с ошибкой {1}", dateTime, resultCode), false);
            }
            return (resultCode == 0);
        }

        /// <summary>
        /// Returns DateTime.MinValue only when Connect fails. Every other path returns whatever was
        /// decoded from the reply.
        /// </summary>
        public override DateTime GetScaleDateTime(CScale scale) {
            if (Connect(scale) == false) {
                return DateTime.MinValue;
            }

            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[6];
            byte[] bt_recvbuf = new byte[64];

            // GetDate&Time&Side
            bt_sendbuf[ptr++] = 0xF0;
            bt_sendbuf[ptr++] = 0x4E;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0x00;
            bt_sendbuf[ptr++] = 0xFF;

            Write(bt_sendbuf, bt_sendbuf.Length, errorCallback);
            int resultLen = Read(bt_recvbuf, errorCallback);
            // The date is decoded from offset 4 before the status byte is checked, so it is
            // returned even when the reply maps to an error code; only the log shows the failure.
            CConvertEx.BcdToDateTime(bt_recvbuf, 4, out DateTime dateTime);
            if (resultLen == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                WriteToLog(" - Дата/Время прочитаны успешно: .", false);
            } else {
                WriteToLog(String.Format(" - Не удалось получить дату/время с ошибкой {0}", resultCode), false);
            }
            return dateTime;
        }

        public override string LoadScale(CScale Scale, Guid loadId, string userRole) {
            // The order matters. Settings are parsed, the address is taken from Scale.Property,
            // and the FTP service is built before base.LoadScale runs, so any LoadImage call made
            // during the base load finds _ftpService ready. A null address becomes an empty
            // destination.
            Config.ParseConfig(Scale.PropertyEx);
            Config.RemoteIPAddr = Scale.Property;
            _ftpService = new FTPService(new FTPConfig {
                Login = Config.User,
                Password = Config.Pass,
                DestinationAddres = Config.RemoteIPAddr ?? ""
            });

            return base.LoadScale(Scale, loadId, userRole);
        }

        /// <summary>
        /// Загрузка изображений
        /// </summary>
        public override string ImageLoadScale(CScale Scale, Guid loadId) {
            // Sets up Config and the FTP service the same way as LoadScale, but then sends only
            // images.
            Config.ParseConfig(Scale.PropertyEx);
            Config.RemoteIPAddr = Scale.Property;
            _ftpService = new FTPService(new FTPConfig {
                Login = Config.User,
                Password = Config.Pass,
                DestinationAddres = Config.RemoteIPAddr ?? ""
            });

            int nr = 0;
            Connect(Scale);

            if (GroupScale.ImageList != null) {
                foreach (CGS_Image image in GroupScale.ImageList) {
                    // Only images flagged with Download == 1 are sent. The first failure ends the
                    // loop and returns the upload error text, or a generic connection message when
                    // that text is empty.
                    if (image.Download == 1) {
                        string error;
                        if (LoadImage(image, out error) != 0) {
                            return error != "" ? error : "Ошибка соединения с весами.";
                        }
                        nr += 1;
                    }
                }
            }
            // nr counts only images that returned 0, and it is logged only after the loop finished
            // without a failure.
            WriteToLog("Загружено " + nr.ToString() + " картинок", false);

            return "";
        }


        /// <summary>
        /// Loads the preset group names listed on the scale. The names already on the scale are
        /// cleared first so that only the listed ones remain, and the method stops at the first
        /// name that fails.
        /// </summary>
        protected override string LoadPresetGroupNames(CScale scale) {
            WriteToLog("Загрузка названий групп раскладок", false);

            int nr = 0;
            if (scale.PresetGroupNames != null) {
                // The clear runs only when there is at least one name to send, and its result is
                // not checked before the loads start.
                if (scale.PresetGroupNames.Count > 0) {  // Перед загрузкой данных, очищаем файл групп раскладок
                    ClearPresetGroupNameFromScale(true, 0);
                }
                foreach (CPresetGroupName presetGroupName in scale.PresetGroupNames) {
                    // A name with an empty Name returns 0 without being sent, so it is still
                    // counted as loaded.
                    if (LoadPresetGroupName(presetGroupName) != 0) {
                        return "Ошибка соединения с весами.";
                    }
                    nr += 1;
                }

                WriteToLog("Загружено " + nr.ToString() + " названий групп раскладок", false);
            }

            return string.Empty;
        }

        /// <summary>
        /// Clears the whole preset group name file. With all false, nothing is sent and false is
        /// returned.
        /// </summary>
        private bool ClearPresetGroupNameFromScale(bool all, int id) {
            if (all) {
                byte[] bt_recvbuf = new byte[1032];
                byte[] bt_sendbuf = new byte[6];

                // The clear-all request is only two bytes long and carries no record number.
                bt_sendbuf[0] = 0xF2;
                bt_sendbuf[1] = 0xBB;
                Write(bt_sendbuf, 2, errorCallback);
                Read(bt_recvbuf, errorCallback);

                if (bt_recvbuf[0] == 0xE1) {
                    WriteToLog("Ошибка, при очистке названий групп раскладок, ошибка удаления", true);
                    return false;
                } else if (bt_recvbuf[0] == 0xE2) {
                    WriteToLog("Ошибка, при очистке рназваний групп раскладок, файл не найден", true);
                    return false;
                } else if (bt_recvbuf[0] == 0x06) {
                    return true;
                } else {
                    return false;
                }
            } else {
                return false;
            }
        }

        /// <summary>
        /// Frame layout: the command at bytes 0–1, a BCD record number at 2–5, the length at 6–7,
        /// two zero bytes at 8–9, and the encoded name from byte 10, cut to at most 64 bytes.
        /// </summary>
        protected int LoadPresetGroupName(CPresetGroupName presetGroupName) {
            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[10240];
            byte[] bt_recvbuf = new byte[1024];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xBB;

            CConvertEx.IntToBcd(bt_sendbuf, presetGroupName.PresetGroupNameId, ptr, 4);
            ptr += 4;
            ptr += 2;
            ptr += 2;
            // An empty or null name returns 0 at once, and nothing reaches the scale.
            if (!string.IsNullOrEmpty(presetGroupName.Name)) {
                bt_recvbuf = GetCodedString(presetGroupName.Name);
                if (bt_recvbuf.Length > 64) {
                    Array.Resize(ref bt_recvbuf, 64);
                }
                CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                ptr += bt_recvbuf.Length;
            } else {
                return 0;
            }

            // BitConverter returns the little-endian bytes of ptr - 2, and they are stored high
            // byte first. Below 256, only byte 7 is written and byte 6 keeps its zero from
            // allocation. Example: a 10-byte name ends at ptr 20, giving a length of 18, so byte 7
            // holds 0x12.
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);
            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - Preset Group Name №{0} загружена с ошибкой {1}", presetGroupName.PresetGroupNameId, resultCode), false);
            }

            return resultCode;
        }

        /// <summary>
        /// The FTP upload runs first, and its error text goes to Error. The scale record is sent
        /// whatever the upload result was; a failed upload makes the return code -1.
        /// </summary>
        protected override int LoadImage(CGS_Image curImage, out string Error) {
            // Looks up the image record, uploads its file first, and keeps the upload error text
            // in Error. The variable is named presetGroupName but holds a CImage.
            CImage presetGroupName = refImage.GetImageByID(curImage.f_Image);
            Error = LoadImageFile(presetGroupName);
            
            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[10240];
            byte[] bt_recvbuf = new byte[1024];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0x37;

            // The group image number is written as 4 BCD bytes at offset 2. Byte 8 is left zero,
            // and the path starts at byte 9.
            CConvertEx.IntToBcd(bt_sendbuf, curImage.GS_ImageID, ptr, 4);

            ptr += 4;
            ptr += 2;
            ptr += 1;
            if (presetGroupName.Path != null) {
                // The scale record carries the path with "/opt/pcscale" in front, while the FTP
                // upload uses Path unchanged. For example, "/img/a.png" is recorded as
                // "/opt/pcscale/img/a.png".
                bt_recvbuf = GetCodedString("/opt/pcscale" + presetGroupName.Path);
                if (bt_recvbuf.Length > 2016) {
                    Array.Resize(ref bt_recvbuf, 2016);
                }
                CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                ptr += bt_recvbuf.Length;
            } else {
                // A null path returns -1 before anything is sent. LoadImageFile has already logged
                // that the path check failed.
                return -1;
            }
            // Example: a 22-byte prefixed path ends at ptr 31, giving a length of 29 = 0x1D. The
            // 2016-byte cap gives at most ptr 2025 and a length of 2023, which is stored as 0x07
            // and 0xE7.
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);
            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }
            Write(bt_sendbuf, ptr, errorCallback);

            // Waits 100 ms after writing before the reply is read.
            Thread.Sleep(100);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        // A failed FTP upload fails the image even though the scale took its record.
                        resultCode = Error == "" ? 0 : -1;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                // The Download flag is cleared and saved only when isLastScale is set, so the
                // image stays flagged while that field is false.
                if (isLastScale) {
                    curImage.Download = 0;
                    ScaleReference.UpdateGS_Image(curImage);
                }
                WriteToLog(" - Загружена картинка №" + curImage.GS_ImageID.ToString(), false);
            } else {
                WriteToLog(String.Format(" - Картинка №{0} загружена с ошибкой {1}", curImage.GS_ImageID, resultCode), false);
            }

            return resultCode;
        }

        /// <summary>
        /// Returns an empty string on success. It also returns an empty string when the path fails
        /// CheckImagePath, where the problem is only logged, so LoadImage can still report success
        /// for that image.
        /// </summary>
        private string LoadImageFile(CImage curImageDict) {
            try {
                if (!CheckImagePath(curImageDict.Path)) {
                    WriteToLog(string.Format("Ошибка передачи файлов картинок: картинка №{0} - параметр \"Путь\" задан неверно", curImageDict.ImageID), false);
                    return "";
                }
                // The whole Data array is wrapped in a new stream and sent to Path exactly as
                // stored.
                _ftpService.Upload(new MemoryStream(curImageDict.Data), curImageDict.Path);
                return "";
            }
            catch (Exception ex)
            {
                string errMessage = "";
                Exception InnExep = ex;
                string strTab = "";
                // Walks the InnerException chain and adds one tab per level with no line breaks.
                // Example: an outer "A" with an inner "B" gives "A(src)[site]\tB(src)[site]".
                while (InnExep != null)
                {
                    errMessage += string.Format("{0}{1}({2})[{3}]", strTab, InnExep.Message, InnExep.Source, InnExep.TargetSite);
                    InnExep = InnExep.InnerException;
                    strTab = strTab + "\t";
                }
                return errMessage;
            }
        }

        /// <summary>
        /// All four senders always run, left to right, because each one is an operand of the sum.
        /// The total is 0 when every part returned 0, but single codes are lost: -2 from one part
        /// and -3 from another give -5.
        /// </summary>
        protected override int LoadPLU(CGS_PLU curPLU) {
            return 0
                 + base.LoadPLU(curPLU)
                 + LoadPLU2(curPLU)
                 + LoadPLU3(curPLU)
                 + LoadContainerTable(curPLU);
        }

        /// <summary>
        /// Sends the container link for one PLU. Nothing is sent and 0 is returned when the PLU has
        /// no container number. curPLU.f_PLU must have a value, since .Value is read without a
        /// check.
        /// </summary>
        private int LoadContainerTable(CGS_PLU curPLU) {
            int resultCode = 0;
            int ptr = 0;
            CPLU plu = refPLU.GetPLUByID(curPLU.f_PLU.Value);
            if (!plu.container_No.HasValue) {
                return resultCode;
            }

            byte[] bt_sendbuf = new byte[12];
            byte[] bt_recvbuf = new byte[5];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xDF;

            // The container number is the record key at bytes 2–5 and the PLU number is the
            // payload at 8–11. That gives ptr 12 and a length of 10, stored as 0x0A in byte 7.
            CConvertEx.IntToBcd(bt_sendbuf, plu.container_No.Value, ptr, 4);
            ptr += 4;
            ptr += 2;
            CConvertEx.IntToBcd(bt_sendbuf, curPLU.GS_PLUID, ptr, 4);
            ptr += 4;

            bt_recvbuf = BitConverter.GetBytes(ptr - 2);
            bt_sendbuf[7] = bt_recvbuf[0];

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - Conteiner PLU №{0} загружен с ошибкой {1}", curPLU.GS_PLUID, resultCode), false);
            }
            return resultCode;
        }

        /// <summary>
        /// Sends the PLU's media and search fields. Each per-PLU value takes priority over the
        /// matching def_ value of the PLU record.
        /// </summary>
        protected int LoadPLU2(CGS_PLU curPLU) {
            int resultCode = 0;
            int ptr = 0;

            CPLU plu = refPLU.GetPLUByID(curPLU.f_PLU.Value);
            // When the PLU has no image key, video, HTML or search name, there is nothing to send,
            // and 0 is returned without writing to the scale.
            if (!curPLU.ImageKey.HasValue && !plu.def_ImageKey.HasValue
            && !curPLU.Video.HasValue && !plu.def_Video.HasValue && !curPLU.HTML.HasValue && !plu.def_HTML.HasValue && plu.SearchName == null) {
                return resultCode;
            }

            byte[] bt_sendbuf = new byte[10240];
            byte[] bt_recvbuf = new byte[1024];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xA5;

            CConvertEx.IntToBcd(bt_sendbuf, curPLU.GS_PLUID, ptr, 4);
            ptr += 4;
            // This byte is written again at the end with the low byte of the frame length.
            bt_sendbuf[7] = 0xF1;
            ptr += 2;

            //  Fill Fields
            if (curPLU.ImageKey.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, curPLU.ImageKey.Value, ptr, 4);
            } else if (plu.def_ImageKey.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ImageKey.Value, ptr, 4);
            }
            ptr += 2;
            ptr += 4;
            ptr += 2;
            ptr += 2;
            // The search name goes into the 32-byte field at offset 18.
            if (plu.SearchName != null) {
                bt_recvbuf = GetCodedString(plu.SearchName);
                if (bt_recvbuf.Length > 32) {
                    Array.Resize(ref bt_recvbuf, 32);
                }
                CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
            }
            ptr += 32;
            // The HTML path goes into the 80-byte field at offset 50. When the reference is
            // missing or its path fails CheckHTMLPath, the field stays zero.
            if (curPLU.HTML.HasValue) {
                CHTML html = refHTML.GetHTMLByID(curPLU.HTML.Value);
                if (html != null && CheckHTMLPath(html.Path)) {
                    bt_recvbuf = GetCodedString(html.Path);
                    if (bt_recvbuf.Length > 80) {
                        Array.Resize(ref bt_recvbuf, 80);
                    }
                    CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                }
            } else if (plu.def_HTML.HasValue) {
                CHTML html_ = refHTML.GetHTMLByID(plu.def_HTML.Value);
                if (html_ != null && CheckHTMLPath(html_.Path)) {
                    bt_recvbuf = GetCodedString(html_.Path);
                    if (bt_recvbuf.Length > 80) {
                        Array.Resize(ref bt_recvbuf, 80);
                    }
                    CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                }
            }
            ptr += 80;

            // The video path goes into the 80-byte field at offset 130, under the same rules as
            // the HTML field.
            if (curPLU.Video.HasValue) {
                CVideo video = refVideo.GetVideoByID(curPLU.Video.Value);
                if (video != null && CheckVideoPath(video.Path)) {
                    bt_recvbuf = GetCodedString(video.Path);
                    if (bt_recvbuf.Length > 80) {
                        Array.Resize(ref bt_recvbuf, 80);
                    }
                    CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                }
            } else if (plu.def_Video.HasValue) {
                CVideo video_ = refVideo.GetVideoByID(plu.def_Video.Value);
                if (video_ != null && CheckVideoPath(video_.Path)) {
                    bt_recvbuf = GetCodedString(video_.Path);
                    if (bt_recvbuf.Length > 80) {
                        Array.Resize(ref bt_recvbuf, 80);
                    }
                    CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
                }
            }
            ptr += 80;
            // The search name is written a second time, into the 33-byte field at offset 210.
            if (plu.SearchName != null) {
                bt_recvbuf = GetCodedString(plu.SearchName);
                if (bt_recvbuf.Length > 33) {
                    Array.Resize(ref bt_recvbuf, 33);
                }
                CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, bt_recvbuf.Length);
            }
            ptr += 33;
            ptr += 36;

            // Every field advances ptr whether or not it was filled, so the frame is always 279
            // bytes. The length is 277 = 0x0115, stored as 0x01 in byte 6 and 0x15 in byte 7.
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);

            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - PLU2 №{0} загружен с ошибкой {1}", curPLU.GS_PLUID, resultCode), false);
            }
            return resultCode;
        }

        /// <summary>
        /// Sends the PLU's alternative names. Each name is encoded by GetNameString with font "9",
        /// and a two-byte flag field tells which names are present.
        /// </summary>
        protected int LoadPLU3(CGS_PLU curPLU) {
            int resultCode = 0;
            int ptr = 0;

            CPLU plu = refPLU.GetPLUByID(curPLU.f_PLU.Value);
            // Nothing is sent without a NameStatus value, or when all four names are null.
            if (!plu.NameStatus.HasValue || (plu.Name1 == null && plu.Name2 == null && plu.Name3 == null && plu.Name4 == null))
                return resultCode;

            byte[] bt_sendbuf = new byte[10240];
            byte[] bt_recvbuf = new byte[1024];
            byte[] bt_recvbuf2 = new byte[2];
            var lbl_recvbuf = new byte[412]; // Буфер для заполнения в него через GetNameString

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xA6;

            CConvertEx.IntToBcd(bt_sendbuf, curPLU.GS_PLUID, ptr, 4);

            ptr += 4;
            ptr += 2;
            if (plu.NameStatus.HasValue) {
                // The high four bits of NameStatus are reversed into the low four bits. For
                // example, NameStatus 0xA0 (0x80 and 0x20 set) gives a flag byte of 0x05.
                byte mask = (byte)plu.NameStatus.Value;
                bt_recvbuf2[0] |= (byte)((mask & 0x80) > 0 ? 0x01 : 0);
                bt_recvbuf2[0] |= (byte)((mask & 0x40) > 0 ? 0x02 : 0);
                bt_recvbuf2[0] |= (byte)((mask & 0x20) > 0 ? 0x04 : 0);
                bt_recvbuf2[0] |= (byte)((mask & 0x10) > 0 ? 0x08 : 0);
            }

            // The flag field occupies bytes 8–9, and names start at byte 10.
            CConvertEx.btstr(bt_sendbuf, bt_recvbuf2, ptr, 2);
            ptr += 2;
            if (plu.Name1 != null) {
                lbl_recvbuf = new byte[412];
                // Name1 advances ptr by the length GetNameString returns. Name2 to Name4 each take
                // their whole 412-byte buffer.
                int length = GetNameString("9", plu.Name1, ref lbl_recvbuf); // Возвращает длину заполненого массива
                CConvertEx.btstr(bt_sendbuf, lbl_recvbuf, ptr, length);
                ptr += length;
            }
            if (plu.Name2 != null) {
                lbl_recvbuf = new byte[412];
                GetNameString("9", plu.Name2, ref lbl_recvbuf);
                CConvertEx.btstr(bt_sendbuf, lbl_recvbuf, ptr, lbl_recvbuf.Length);
                ptr += lbl_recvbuf.Length;
            }
            if (plu.Name3 != null) {
                lbl_recvbuf = new byte[412];
                GetNameString("9", plu.Name3, ref lbl_recvbuf);
                CConvertEx.btstr(bt_sendbuf, lbl_recvbuf, ptr, lbl_recvbuf.Length);
                ptr += lbl_recvbuf.Length;
            }
            if (plu.Name4 != null) {
                lbl_recvbuf = new byte[412];
                GetNameString("9", plu.Name4, ref lbl_recvbuf);
                CConvertEx.btstr(bt_sendbuf, lbl_recvbuf, ptr, lbl_recvbuf.Length);
                ptr += lbl_recvbuf.Length;
            }

            // Example: Name1 of length L alone gives ptr 10 + L. With Name2 to Name4 present as
            // well, 1236 more bytes push the length past 256, so both length bytes are set.
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);

            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - PLU3 №{0} загружен с ошибкой {1}", curPLU.GS_PLUID, resultCode), false);
            }
            return resultCode;
        }

        /// <summary>
        /// Sends the PLU's label fields. GetPLU4FromScale runs first, which sends its own read
        /// request and writes the reply to the data log, and the length it returns goes into the
        /// frame.
        /// </summary>
        protected int LoadPLU4(CGS_PLU curPLU) {
            int resultCode = 0;
            int ptr = 0;

            CPLU plu = refPLU.GetPLUByID(curPLU.f_PLU.Value);
            CPLU plu4 = new CPLU { PLUID = curPLU.GS_PLUID };
            int plu4Length = this.GetPLU4FromScale(plu4);

            byte[] bt_sendbuf = new byte[500];
            byte[] bt_recvbuf = new byte[500];
            byte[] bt_recvbuf2 = new byte[4];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xAA;
            CConvertEx.IntToBcd(bt_sendbuf, curPLU.GS_PLUID, ptr, 4);

            ptr += 4;
            ptr += 2;
            // Status bits at offset 8 are 0x01 for def_ElabelUpdate == 1 and 0x08 for
            // def_ElabelTempMon == 1. GetPLU4FromScale reads the same two bits back.
            if (plu.def_ElabelUpdate.HasValue) {
                if (plu.def_ElabelUpdate.Value == 1)
                    bt_recvbuf2[0] |= 0x01;
            }
            if (plu.def_ElabelTempMon.HasValue) {
                if (plu.def_ElabelTempMon.Value == 1)
                    bt_recvbuf2[0] |= 0x08;
            }
            CConvertEx.btstr(bt_sendbuf, bt_recvbuf2, ptr, 4);
            ptr += 4;
            // The length from the scale is stored low byte first at offsets 12–15, unlike the
            // big-endian header length.
            bt_recvbuf = BitConverter.GetBytes(plu4Length);
            if (plu4Length - 2 >= 256) { bt_sendbuf[ptr + 1] = bt_recvbuf[1]; bt_sendbuf[ptr] = bt_recvbuf[0]; } else bt_sendbuf[ptr] = bt_recvbuf[0];
            ptr += 4;

            // The format takes 2 BCD bytes at 16. The three images and the two temperatures take 4
            // BCD bytes each, from 18 to 37. Zero is left wherever a value is missing.
            if (plu.def_ElabelFormat.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelFormat.Value, ptr, 2);
            }
            ptr += 2;
            if (plu.def_ElabelImage1.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelImage1.Value, ptr, 4);
            }
            ptr += 4;
            if (plu.def_ElabelImage2.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelImage2.Value, ptr, 4);
            }
            ptr += 4;
            if (plu.def_ElabelImage3.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelImage3.Value, ptr, 4);
            }
            ptr += 4;

            if (plu.def_ElabelMinTemp.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelMinTemp.Value, ptr, 4);
            }
            ptr += 4;
            if (plu.def_ElabelMaxTemp.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, plu.def_ElabelMaxTemp.Value, ptr, 4);
            }
            ptr += 4;
            // The commodity name is appended from byte 38 only when both its text and its font are
            // set. Without it, the frame is 38 bytes long with a length of 36.
            if (plu.def_ElabelCommodity != null && plu.def_ElabelCommodityFont != null) {
                bt_recvbuf = new byte[412];
                int length = GetNameString(plu.def_ElabelCommodityFont, plu.def_ElabelCommodity, ref bt_recvbuf); // Возвращает длину заполненого массива
                CConvertEx.btstr(bt_sendbuf, bt_recvbuf, ptr, length);
                ptr += length;
            }

            bt_recvbuf = BitConverter.GetBytes(ptr - 2);

            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.ImagesFileNotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - PLU4 №{0} загружен с ошибкой {1}", curPLU.GS_PLUID, resultCode), false);
            }
            return resultCode;
        }

        /// <summary>
        /// The same additive result as LoadPLU, and all three senders always run.
        /// </summary>
        protected override int LoadGroup(CGroup curGroup) {
            return base.LoadGroup(curGroup)
                 + LoadGroup2(curGroup)
                 + LoadGroup3(curGroup);
        }

        /// <summary>
        /// Sends the group's image key and border colour. The GetGroupPLUByID result is used
        /// without a null check.
        /// </summary>
        protected int LoadGroup2(CGroup curGroup) {
            CGroupPLU addFields = refPLU.GetGroupPLUByID(curGroup.GroupID);

            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[200];
            byte[] bt_recvbuf = new byte[200];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xA3;
            CConvertEx.IntToBcd(bt_sendbuf, curGroup.GroupID, ptr, 4);

            ptr += 4;       //PLU
            ptr += 2;      // F1
            // The image key takes 2 BCD bytes at offset 8, and the colour code takes 2 BCD bytes
            // at offset 10.
            if (addFields.Def_ImageKey.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, addFields.Def_ImageKey.Value, ptr, 2);
            }
            ptr += 2;
            if (addFields.Color.HasValue) {
                CConvertEx.IntToBcd(bt_sendbuf, GetPresetKeyBorderColorCode(addFields.Color.Value), ptr, 2);
            }
            ptr += 2;
            // Every field after the colour is left zero. ptr ends at 164, so the length is 162 =
            // 0xA2.
            ptr += 4;
            ptr += 4;
            ptr += 100;
            ptr += 4;   //UID
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;
            ptr += 4;       //FLAGS

            bt_recvbuf = BitConverter.GetBytes(ptr - 2);
            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                WriteToLog(" - Загружена Main Group 2 №" + curGroup.GroupID.ToString(), false);
            } else {
                WriteToLog(String.Format(" - Main Group 2 №{0} загружена с ошибкой {1}", curGroup.GroupID, resultCode), false);
            }
            return resultCode;
        }

        /// <summary>
        /// Sends up to four group names, each in a 100-byte slot, with a flag byte that records
        /// which names are present.
        /// </summary>
        protected int LoadGroup3(CGroup curGroup) {
            CGroupPLU groupFields = refPLU.GetGroupPLUByID(curGroup.GroupID);

            int resultCode = 0;
            byte[] bt_sendbuf = new byte[410];
            byte[] bt_recvbuf = new byte[200];
            int[] status = new int[2];


            // ScaleStr refers to the same array as bt_sendbuf, not a copy.
            byte[] ScaleStr = bt_sendbuf;
            int curIx = 0;

            bt_sendbuf[curIx++] = 0xF1;
            bt_sendbuf[curIx++] = 0xB9;
            CConvertEx.IntToBcd(ScaleStr, curGroup.GroupID, curIx, 4);      // 0
            curIx += 4;
            curIx += 2;     //F1
            // Offset 8 holds the flags for which names are present. Offset 9 is reserved and stays
            // zero.
            status[0] = curIx++;  // Номер флага пунктов группы для двуязычных
            status[1] = curIx++;

            // Present names are packed one after another, so an absent name leaves no gap. For
            // example, Name1 and Name3 give flags 0xA0, slots at 10 and 110, curIx 210, and a
            // length of 208 = 0xD0.
            if (!string.IsNullOrEmpty(groupFields.Name1)) {
                byte[] ScaleBtStr = GetCodedString(groupFields.Name1);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(ScaleStr, ScaleBtStr, curIx, ScaleBtStr.Length);
                ScaleStr[status[0]] |= 0x80;
                curIx += 100;
            }
            if (!string.IsNullOrEmpty(groupFields.Name2)) {
                byte[] ScaleBtStr = GetCodedString(groupFields.Name2);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(ScaleStr, ScaleBtStr, curIx, ScaleBtStr.Length);
                ScaleStr[status[0]] |= 0x40;
                curIx += 100;
            }
            if (!string.IsNullOrEmpty(groupFields.Name3)) {
                byte[] ScaleBtStr = GetCodedString(groupFields.Name3);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(ScaleStr, ScaleBtStr, curIx, ScaleBtStr.Length);
                ScaleStr[status[0]] |= 0x20;
                curIx += 100;
            }
            if (!string.IsNullOrEmpty(groupFields.Name4)) {
                byte[] ScaleBtStr = GetCodedString(groupFields.Name4);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(ScaleStr, ScaleBtStr, curIx, ScaleBtStr.Length);
                ScaleStr[status[0]] |= 0x10;
                curIx += 100;
            }
            // With all four names, curIx reaches 410, exactly the buffer size. The length is 408,
            // stored as 0x01 and 0x98.
            bt_recvbuf = BitConverter.GetBytes(curIx - 2);
            if (curIx - 2 >= 256) {
                ScaleStr[6] = bt_recvbuf[1];
                ScaleStr[7] = bt_recvbuf[0];
            } else {
                ScaleStr[7] = bt_recvbuf[0];
            }

            Write(ScaleStr, curIx, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - Main Group 3 №{0} загружена с ошибкой {1}", curGroup.GroupID, resultCode), false);
            }
            return resultCode;
        }


        /// <summary>
        /// Uses the same layout as LoadGroup3, but keyed by DepartID. A name is skipped only when
        /// it is null, so an empty string still takes a slot and sets its flag.
        /// </summary>
        protected int LoadDepart3(CDepart curDepart) {
            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[410];
            byte[] bt_recvbuf = new byte[200];
            int[] status = new int[2];


            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xBA;
            CConvertEx.IntToBcd(bt_sendbuf, curDepart.DepartID, ptr, 4);      // 0
            ptr += 4;
            ptr += 2;            //F1
            status[0] = ptr++;
            status[1] = ptr++;

            if (curDepart.Name1 != null) {
                byte[] ScaleBtStr = GetCodedString(curDepart.Name1);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(bt_sendbuf, ScaleBtStr, ptr, ScaleBtStr.Length);
                bt_sendbuf[status[0]] |= 0x80;
                ptr += 100;
            }
            if (curDepart.Name2 != null) {
                byte[] ScaleBtStr = GetCodedString(curDepart.Name2);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(bt_sendbuf, ScaleBtStr, ptr, ScaleBtStr.Length);
                bt_sendbuf[status[0]] |= 0x40;
                ptr += 100;
            }
            if (curDepart.Name3 != null) {
                byte[] ScaleBtStr = GetCodedString(curDepart.Name3);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(bt_sendbuf, ScaleBtStr, ptr, ScaleBtStr.Length);
                bt_sendbuf[status[0]] |= 0x20;
                ptr += 100;
            }
            if (curDepart.Name4 != null) {
                byte[] ScaleBtStr = GetCodedString(curDepart.Name4);
                if (ScaleBtStr.Length > 100) {
                    Array.Resize(ref ScaleBtStr, 100);
                }
                CConvertEx.btstr(bt_sendbuf, ScaleBtStr, ptr, ScaleBtStr.Length);
                bt_sendbuf[status[0]] |= 0x10;
                ptr += 100;
            }
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);

            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode != 0) {
                WriteToLog(String.Format(" - Depart 3 №{0} загружена с ошибкой {1}", curDepart.DepartID, resultCode), false);
            }
            return resultCode;
        }


        /// <summary>
        /// The base result plus LoadDepart3, and both always run.
        /// </summary>
        protected override int LoadDepart(CDepart curDepart) {
            return base.LoadDepart(curDepart) + LoadDepart3(curDepart);
        }

        /// <summary>
        /// Reads preset keys one by one, starting at record 0, until the scale stops returning
        /// them. An exception is logged and rethrown, so the keys read so far are lost to the
        /// caller.
        /// </summary>
        public override List<CKey> GetPresetKeys(CScale scale) {
            List<CKey> result = new List<CKey>();
            int i2 = 0;
            if (!Connect(scale))
                return result;
            try {
                while (true) {
                    int ptr = 0;
                    byte[] bt_recvbuf = new byte[256];
                    bt_recvbuf[0] = 0xF7;
                    bt_recvbuf[1] = 0x41;
                    // The record number goes as 4 BCD bytes at offset 2 of the same 256-byte
                    // buffer, which is then reused for the reply.
                    CConvertEx.IntToBcd(bt_recvbuf, i2++, 2, 4);
                    Write(bt_recvbuf, 6, errorCallback);

                    // The scan ends on an empty read, on a first byte equal to the byte value of
                    // LoadErrorCodes.NotFound, or on 0xE0, which is logged as a communication
                    // error.
                    if (Read(bt_recvbuf, errorCallback) == 0) {
                        break;
                    }
                    ptr = 0;
                    if (bt_recvbuf[ptr] == (byte)LoadErrorCodes.NotFound) {
                        break;
                    }
                    if (bt_recvbuf[ptr] == 0xE0) {
                        WriteToLog(" - PRESET KEY FILE READ ERROR: \"E0 - ошибка связи\"", false);
                        break;
                    }

                    // Reply offsets are the frame offsets minus the two command bytes: the record
                    // number at 0–3, the length at 4–5, and the link value from 6.
                    CKey newKey = new CKey {
                        KeyID = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4)    // 0
                    };
                    ptr += 4;
                    ptr += 2;  //F1
                    // The type byte at offset 10 decides which link field gets the value. Types
                    // 0x02 and 0x03, and any other type, leave every link empty.
                    byte type = bt_recvbuf[ptr + 4];
                    switch (type) {
                        case 0x00: newKey.f_GS_PLU = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4); break;
                        case 0x01: newKey.Funct = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4); break;
                        case 0x04: newKey.f_Group = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4); break;
                        case 0x10: newKey.f_Depart = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4); break;
                        case 0x20: newKey.GroupKey = CConvertEx.BcdToInt(bt_recvbuf, ptr, 4); break;
                        case 0x02: break;
                        case 0x03: break;
                        default: break;
                    }
                    ptr += 4;   //Link value
                    ptr += 1;   //Type & Opt_Area
                    ptr += 1;   //0 bite
                    // The first name is at 12 and the second at 48. Name becomes "Key2;Key", which
                    // is the form LoadPresetKey splits back for function keys.
                    string Key = Encoding.ASCII.GetString(bt_recvbuf, ptr, 32);
                    ptr += 32;
                    short KODLOCK = BitConverter.ToInt16(bt_recvbuf, ptr);   //KOD LOCK
                    ptr += 2;
                    short F00001 = BitConverter.ToInt16(bt_recvbuf, ptr);
                    ptr += 2;
                    string Key2 = Encoding.ASCII.GetString(bt_recvbuf, ptr, 32);
                    ptr += 32;
                    byte NUMRES = bt_recvbuf[ptr]; //rezerv
                    ptr++;
                    int pict = BitConverter.ToInt32(bt_recvbuf, ptr);
                    ptr += 4;
                    int SIZE_RESERV = BitConverter.ToInt32(bt_recvbuf, ptr);
                    ptr += 4;
                    newKey.f_Image = pict;
                    newKey.Name = Key2 + ";" + Key;
                    result.Add(newKey);
                }
            } catch (Exception e) {
                WriteToLog(string.Format("Ошибка при чтении раскладки клавиатуры из весов {0} - {1}", scale.ScaleID, e.Message), true);
                throw;
            }
            return result;
        }

        /// <summary>
        /// Sends one preset key. The frame is 87 bytes long, with the link at 8–11, the type at 12,
        /// the name at 14, the second name at 50 and the image at 83.
        /// </summary>
        protected override int LoadPresetKey(CKey curKey) {
            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[91];
            byte[] bt_recvbuf = new byte[91];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0x41;
            CConvertEx.IntToBcd(bt_sendbuf, curKey.KeyID, ptr, 4);
            ptr += 4;
            // Record length 0x55 = 85, counted like ptr - 2 in the other F1 frames: 4 number + 2
            // length + 4 link + 1 type + 1 reserved + 32 name + 2 + 2 + 32 name2 + 1 + 4 image,
            // which gives 87 bytes with the two command bytes.
            bt_sendbuf[7] = 0x55;
            ptr += 2;

            // Link priority is PLU, then group, then department, then GroupKey, then function.
            // Only the first non-null one is sent.
            if (curKey.f_GS_PLU != null) {
                CConvertEx.IntToBcd(bt_sendbuf, curKey.f_GS_PLU.Value, ptr, 4);
            } else if (curKey.f_Group != null) {
                CConvertEx.IntToBcd(bt_sendbuf, curKey.f_Group.Value, ptr, 4);
            } else if (curKey.f_Depart != null) {
                CConvertEx.IntToBcd(bt_sendbuf, curKey.f_Depart.Value, ptr, 4);
            } else if (curKey.GroupKey != null) {
                CConvertEx.IntToBcd(bt_sendbuf, curKey.GroupKey.Value, ptr, 4);
            } else if (curKey.Funct != null) {
                CConvertEx.IntToBcd(bt_sendbuf, curKey.Funct.Value, ptr, 4);
            }

            ptr += 4;

            // The type byte follows the same priority. A key with no link returns -1 before
            // anything is written.
            if (curKey.f_GS_PLU != null) {
                bt_sendbuf[ptr++] = 0x00; // Тип ссылки - PLU
            } else if (curKey.f_Group != null) {
                bt_sendbuf[ptr++] = 0x04; // Тип ссылки - Подменю
            } else if (curKey.f_Depart != null) {
                bt_sendbuf[ptr++] = 0x10; //Тип ссылки –доп. реквизиты
            } else if (curKey.GroupKey != null) {
                bt_sendbuf[ptr++] = 0x20; //Тип ссылки – группы
            } else if (curKey.Funct != null) {
                bt_sendbuf[ptr++] = 0x01; //Тип ссылки – функция
            } else {
                return -1;
            }

            ptr++;
            string name = "";
            string name2 = "";

            // For function keys, text before the first ';' becomes the second name and the rest
            // becomes the first. For example, "Total;Sum;X" gives name2 "Total" and name "Sum;X".
            // Without a ';' after position 0, name2 takes the whole text and name stays empty.
            // Name must not be null here.
            if (curKey.Funct != null) {
                var pair = new[] { curKey.Name, "" };
                if (curKey.Name.IndexOf(';') > 0) {
                    pair = curKey.Name.Split(';');
                }
                name2 = pair.ElementAtOrDefault(0);
                name = string.Join(";", pair.Skip(1));
            } else {
                name = curKey.Name;
            }

            if (!string.IsNullOrEmpty(name)) {
                byte[] c = GetCodedString(name);
                if (c.Length > 32) {
                    Array.Resize(ref c, 32);
                }
                CConvertEx.btstr(bt_sendbuf, c, ptr, c.Length);
            }
            ptr += 32;

            ptr += 2;
            ptr += 2;

            // The second name is written only for function keys. Other keys send their whole Name
            // in the first field.
            if (!string.IsNullOrEmpty(name2)) {
                if (curKey.Funct != null) {
                    byte[] name2Str = GetCodedString(name2);
                    if (name2Str.Length > 32) {
                        Array.Resize(ref name2Str, 32);
                    }
                    CConvertEx.btstr(bt_sendbuf, name2Str, ptr, name2Str.Length);
                }
            }
            ptr += 32;
            ptr++;

            // IntToArray does not advance ptr, so the 4 bytes added afterwards cover the image
            // field, with or without an image.
            if (curKey.f_Image != null) {
                CConvertEx.IntToArray(bt_sendbuf, curKey.f_Image.Value, ptr);
            }

            ptr += 4;

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                WriteToLog(" - Загружена кнопка №" + curKey.KeyID.ToString(), false);
            } else {
                WriteToLog(String.Format(" - Кнопка №{0} загружена с ошибкой {1}", curKey.KeyID, resultCode), false);
            }

            return resultCode;
        }

        /// <summary>
        /// The base result plus LoadLabel3, and both always run.
        /// </summary>
        protected override int LoadLabel(CLabel curLabel, out string Error) {
            return base.LoadLabel(curLabel, out Error) + LoadLabel3(curLabel);
        }

        /// <summary>
        /// Turns the label text into 20 numbered text slots and sends them as a separate record
        /// keyed by LabelID.
        /// </summary>
        private int LoadLabel3(CLabel curLabel) {
            // Data is read as ASCII lines split on CRLF. Each line with '=' adds its key with the
            // text between the first and second '='. A repeated key makes Hashtable.Add throw.
            string[] lines = Encoding.ASCII.GetString(curLabel.Data, 0, curLabel.Data.Length).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Hashtable tmp = new Hashtable();
            for (int i = 0; i < lines.Length; i++) {
                if (lines[i].Length > 0 && lines[i].IndexOf('=') != -1) {
                    string[] s = lines[i].Split('=');
                    if (s.Length > 1) {
                        tmp.Add(s[0], s[1]);
                    }
                }
            }
            PrintFormat pf = new PrintFormat();
            pf.Number = curLabel.LabelID;
            FillPrintFormat(ref pf, tmp);

            int resultCode = 0;
            int ptr = 0;
            byte[] bt_sendbuf = new byte[1666];
            byte[] bt_recvbuf = new byte[1024];

            bt_sendbuf[ptr++] = 0xF1;
            bt_sendbuf[ptr++] = 0xDB;
            CConvertEx.IntToBcd(bt_sendbuf, pf.Number, ptr, 4);
            ptr += 4;
            ptr += 2;

            // Slot i gets the BCD value i + 1 when pf.Text[i] is set and stays zero otherwise, so
            // indexes 0–19 of pf.Text are read.
            if (pf.Text[0] != null) { CConvertEx.IntToBcd(bt_sendbuf, 1, ptr, 4); } ptr += 4;
            if (pf.Text[1] != null) { CConvertEx.IntToBcd(bt_sendbuf, 2, ptr, 4); } ptr += 4;
            if (pf.Text[2] != null) { CConvertEx.IntToBcd(bt_sendbuf, 3, ptr, 4); } ptr += 4;
            if (pf.Text[3] != null) { CConvertEx.IntToBcd(bt_sendbuf, 4, ptr, 4); } ptr += 4;
            if (pf.Text[4] != null) { CConvertEx.IntToBcd(bt_sendbuf, 5, ptr, 4); } ptr += 4;
            if (pf.Text[5] != null) { CConvertEx.IntToBcd(bt_sendbuf, 6, ptr, 4); } ptr += 4;
            if (pf.Text[6] != null) { CConvertEx.IntToBcd(bt_sendbuf, 7, ptr, 4); } ptr += 4;
            if (pf.Text[7] != null) { CConvertEx.IntToBcd(bt_sendbuf, 8, ptr, 4); } ptr += 4;
            if (pf.Text[8] != null) { CConvertEx.IntToBcd(bt_sendbuf, 9, ptr, 4); } ptr += 4;
            if (pf.Text[9] != null) { CConvertEx.IntToBcd(bt_sendbuf, 10, ptr, 4); } ptr += 4;
            if (pf.Text[10] != null) { CConvertEx.IntToBcd(bt_sendbuf, 11, ptr, 4); } ptr += 4;
            if (pf.Text[11] != null) { CConvertEx.IntToBcd(bt_sendbuf, 12, ptr, 4); } ptr += 4;
            if (pf.Text[12] != null) { CConvertEx.IntToBcd(bt_sendbuf, 13, ptr, 4); } ptr += 4;
            if (pf.Text[13] != null) { CConvertEx.IntToBcd(bt_sendbuf, 14, ptr, 4); } ptr += 4;
            if (pf.Text[14] != null) { CConvertEx.IntToBcd(bt_sendbuf, 15, ptr, 4); } ptr += 4;
            if (pf.Text[15] != null) { CConvertEx.IntToBcd(bt_sendbuf, 16, ptr, 4); } ptr += 4;
            if (pf.Text[16] != null) { CConvertEx.IntToBcd(bt_sendbuf, 17, ptr, 4); } ptr += 4;
            if (pf.Text[17] != null) { CConvertEx.IntToBcd(bt_sendbuf, 18, ptr, 4); } ptr += 4;
            if (pf.Text[18] != null) { CConvertEx.IntToBcd(bt_sendbuf, 19, ptr, 4); } ptr += 4;
            if (pf.Text[19] != null) { CConvertEx.IntToBcd(bt_sendbuf, 20, ptr, 4); } ptr += 4;

            // All 20 slots are always counted, so ptr is 88 and the length is 86 = 0x56.
            bt_recvbuf = BitConverter.GetBytes(ptr - 2);
            if (ptr - 2 >= 256) {
                bt_sendbuf[6] = bt_recvbuf[1];
                bt_sendbuf[7] = bt_recvbuf[0];
            } else {
                bt_sendbuf[7] = bt_recvbuf[0];
            }

            Write(bt_sendbuf, ptr, errorCallback);
            if (Read(bt_recvbuf, errorCallback) == 0) {
                resultCode = -1;
            } else {
                switch (bt_recvbuf[0]) {
                    case 0x06:
                        resultCode = 0;
                        break;
                    case 0xE2:
                        resultCode = (int)LoadErrorCodes.NotFound;
                        break;
                    case 0xE1:
                        resultCode = -2;
                        break;
                    case 0xE3:
                        resultCode = -3;
                        break;
                    default:
                        resultCode = -1;
                        break;
                }
            }

            if (resultCode == 0) {
                WriteToLog(" - Загружен Print Format File3 №" + curLabel.LabelID.ToString(), false);
            } else {
                WriteToLog(" - Загружен Print Format File3 №" + curLabel.LabelID.ToString() + " загружен с ошибкой " + resultCode.ToString(), false);
            }
            return resultCode;
        }

        /// <summary>
        /// Maps an ARGB value to one of 17 colour codes by exact match against the named colours,
        /// so Color.Red.ToArgb() gives 6. Any other value gives 1, the same as black.
        /// </summary>
        static long GetPresetKeyBorderColorCode(int value) {
            if (value == Color.Black.ToArgb()) return 1;
            else if (value == Color.White.ToArgb()) return 2;
            else if (value == Color.Gray.ToArgb()) return 3;
            else if (value == Color.DarkGray.ToArgb()) return 4;
            else if (value == Color.LightGray.ToArgb()) return 5;
            else if (value == Color.Red.ToArgb()) return 6;
            else if (value == Color.GreenYellow.ToArgb()) return 7;
            else if (value == Color.Blue.ToArgb()) return 8;
            else if (value == Color.Cyan.ToArgb()) return 9;
            else if (value == Color.Magenta.ToArgb()) return 10;
            else if (value == Color.Yellow.ToArgb()) return 11;
            else if (value == Color.DarkRed.ToArgb()) return 12;
            else if (value == Color.DarkGreen.ToArgb()) return 13;
            else if (value == Color.DarkBlue.ToArgb()) return 14;
            else if (value == Color.DarkCyan.ToArgb()) return 15;
            else if (value == Color.DarkMagenta.ToArgb()) return 16;
            else if (value == Color.DarkKhaki.ToArgb()) return 17;
            return 1;
        }

        /// <summary>
        /// Sends one clerk record with a fixed layout and fixed access values. The Download flag is
        /// cleared on success when isLastScale is set.
        /// </summary>
        protected override int LoadClerk(CGS_Clerk curClerk) {
            int nError = 0;
            int pcounter = 0;
            byte[] sndfile = new byte[10240];
            byte[] BufRcv = new byte[1024];

            sndfile[pcounter++] = 0xF1;
            sndfile[pcounter++] = 0x44;

            // A fresh clerk reference is loaded from the database on every call.
            CClerkReference _refClerk = new CClerkReference();
            _refClerk.Load(connection);
            CClerk _clerk = _refClerk.GetClerkByID(curClerk.f_Clerk);

            // The record number is the ClerkID from the reference, while the name comes from the
            // group clerk.
            long numdep = _clerk.ClerkID;
            CConvertEx.IntToBcd(sndfile, numdep, pcounter, 4); pcounter = pcounter + 4;
            // Worked length: 2 + 4 + 2 + 16 + 2 + 8 + 2 + 8 gives 44 bytes, and 44 - 2 = 42 =
            // 0x2A.
            sndfile[7] = 0x2A;
            pcounter = pcounter + 2; //0
            string s = curClerk.Name;
            BufRcv = GetCodedString(s);

            if (BufRcv.Length > 16) {
                Array.Resize(ref BufRcv, 16);
            }
            CConvertEx.btstr(sndfile, BufRcv, pcounter, BufRcv.Length);
            pcounter += 16;  // NAME
            // The level is fixed at 7, the password, PIN and state fields at 0, and the last field
            // at 99999, all written as BCD.
            CConvertEx.IntToBcd(sndfile, 0, pcounter++, 1);  //pw_len
            CConvertEx.IntToBcd(sndfile, 7, pcounter++, 1); //user_level
            CConvertEx.IntToBcd(sndfile, 0, pcounter, 4); pcounter += 4; //passw
            CConvertEx.IntToBcd(sndfile, 0, pcounter, 4); pcounter += 4;// pin
            CConvertEx.IntToBcd(sndfile, 0, pcounter++, 1);  //opt_state
            CConvertEx.IntToBcd(sndfile, 0, pcounter++, 1);  //1byte
            CConvertEx.IntToBcd(sndfile, 0, pcounter, 4); pcounter += 4;  //2byte; 0 по умолчанию; иначе - используется для связи клерка с группой клерков
            CConvertEx.IntToBcd(sndfile, 99999, pcounter, 4); pcounter += 4; //3byte 

            Write(sndfile, pcounter, errorCallback);

            if (Read(BufRcv, errorCallback) == 0) {
                nError = -1;
            } else {
                // There is no 0xE2 case here, so that reply gives -1.
                switch (BufRcv[0]) {
                    case 0x06:
                        nError = 0;
                        break;
                    case 0xE1:
                        nError = -2;
                        break;
                    case 0xE3:
                        nError = -3;
                        break;
                    default:
                        nError = -1;
                        break;
                }
            }

            if (nError == 0) {
                if (isLastScale) {
                    curClerk.Download = 0;
                    ScaleReference.UpdateGS_Clerk(curClerk);
                }
                WriteToLog(" - Загружен продавец №" + curClerk.GS_ClerkID.ToString(), false);
            } else {
                WriteToLog(String.Format(" - Продавец №{0} загружен с ошибкой {1}", curClerk.GS_ClerkID, nError), false);
            }

            return nError;
        }

        /// <summary>
        /// When PLUs are requested, the PLU4 data log is cleared before the base read. The
        /// GetPLUFromScale override in this class writes PLU4 records to that log.
        /// </summary>
        public override ScaleDataSet GetDataFromScale(CScale scale, Hashtable dataList) {
            if (dataList.Contains("PLU")) {
                ClearDataLog("PLU4", 0);
            }
            return base.GetDataFromScale(scale, dataList);
        }

        /// <summary>
        /// Adds the label fields to every PLU the base read returns, except a null result or one
        /// with PLUID -1.
        /// </summary>
        protected override CPLU GetPLUFromScale(int PLUID, bool GetNextPLU) {
            CPLU result = base.GetPLUFromScale(PLUID, GetNextPLU);
            if (result != null && result.PLUID != -1) {
                GetPLU4FromScale(result);
            }
            return result;
        }

        /// <summary>
        /// Requests the label fields of one PLU and parses them into curPLU. Returns the stored
        /// length, or 0 when the record is missing, the reply starts with 0xE0, or any exception
        /// occurs.
        /// </summary>
        private int GetPLU4FromScale(CPLU curPLU) {
            try {
                byte[] bt_recvbuf = new byte[500];
                int ptr = 0;
                byte[] sndfile = new byte[6];

                sndfile[0] = 0xF0;
                sndfile[1] = 0xAA;
                CConvertEx.IntToBcd(sndfile, curPLU.PLUID, 2, 4); //PLU

                Write(sndfile, 6, errorCallback);

                int i;
                i = Read(bt_recvbuf, errorCallback);
                // Both stop codes return 0 before anything is written to the data log.
                if (bt_recvbuf[0] == (byte)LoadErrorCodes.NotFound) {
                    return 0;
                }
                if (bt_recvbuf[0] == 0xE0) {
                    WriteToLog(String.Format(" - PLU4 №{0} ошибка при выгрузке: \"E0 - ошибка связи\"", curPLU.PLUID), false);
                    return 0;
                }
                WriteToDataLog(bt_recvbuf, i, "PLU4");

                ptr += 4;
                // The record length is read big-endian from bytes 4–5, matching the header that
                // LoadPLU4 writes.
                int length = bt_recvbuf[4] * 0x100 + bt_recvbuf[5];
                ptr += 2;
                byte status = bt_recvbuf[ptr];
                // A bit is set when OR-ing it in leaves status unchanged. For example, status 0x09
                // gives 1 for both fields.
                curPLU.def_ElabelUpdate = ((status | 0x01) == status) ? 1 : 0;
                curPLU.def_ElabelTempMon = ((status | 0x08) == status) ? 1 : 0;
                ptr += 4;
                // Four bytes are read low byte first. For example, 0x2C 0x01 0x00 0x00 gives 300.
                int resultLength = bt_recvbuf[ptr++] + bt_recvbuf[ptr++] * 0x100 + bt_recvbuf[ptr++] * 0x10000 + bt_recvbuf[ptr++] * 0x1000000;
                // Each byte holds two BCD digits, so 0x12 0x34 gives 1234. Zero is turned into
                // null for this field and for each field after it.
                curPLU.def_ElabelFormat = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelFormat == 0) curPLU.def_ElabelFormat = null;
                curPLU.def_ElabelImage1 = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 1000000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 10000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelImage1 == 0) curPLU.def_ElabelImage1 = null;
                curPLU.def_ElabelImage2 = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 1000000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 10000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelImage2 == 0) curPLU.def_ElabelImage2 = null;
                curPLU.def_ElabelImage3 = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 1000000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 10000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelImage3 == 0) curPLU.def_ElabelImage3 = null;
                curPLU.def_ElabelMinTemp = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 1000000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 10000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelMinTemp == 0) curPLU.def_ElabelMinTemp = null;
                curPLU.def_ElabelMaxTemp = CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 1000000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 10000 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]) * 100 + CConvertEx.BcdToInt(bt_recvbuf[ptr++]);
                if (curPLU.def_ElabelMaxTemp == 0) curPLU.def_ElabelMaxTemp = null;

                // The fixed fields end at offset 36. The commodity name is parsed only when the
                // record length says more bytes follow.
                if (ptr < length) {
                    string name, nameFont;
                    this.ParseNameString(out name, out nameFont, bt_recvbuf, ref ptr, 412);
                    curPLU.def_ElabelCommodity = name;
                    curPLU.def_ElabelCommodityFont = nameFont;
                }

                return resultLength;

            } catch (Exception ex) {
                WriteToLog(String.Format(" - PLU4 №{0} ошибка при выгрузке {1}", curPLU.PLUID, ex.Message), false);
                return 0;
            }
        }
        /// <summary>
        /// The given clerk number is lowered by 150000 before the base read, so 150005 reads clerk
        /// 5.
        /// </summary>
        protected override CClerk GetClerkFromScale(int curClerkID) {
            return base.GetClerkFromScale(curClerkID - 150000);
        }

        /// <summary>
        /// The container file is cleared first, and its result is ignored, then the base clear
        /// decides the return value.
        /// </summary>
        protected override bool ClearPLUFromScale(bool All, int PLUID, bool onlyAllPLU = false) {
            CLearPLUContainerFile(All, PLUID);
            return base.ClearPLUFromScale(All, PLUID, onlyAllPLU);
        }

        /// <summary>
        /// With All, sends a two-byte request to clear the whole container file. Otherwise it sends
        /// a 6-byte request with the PLU number in BCD. Returns true only for an 0x06 reply.
        /// </summary>
        private bool CLearPLUContainerFile(bool All, int PLUID) {
            byte[] BufRcv = new byte[1032];
            byte[] BufSnd = new byte[6];

            if (All) {

                BufSnd[0] = 0xF2;
                BufSnd[1] = 0xDF;
                Write(BufSnd, 2, errorCallback);
                Read(BufRcv, errorCallback);
            } else {
                BufSnd[0] = 0xF3;
                BufSnd[1] = 0xDF;
                CConvertEx.IntToBcd(BufSnd, PLUID, 2, 4);
                Write(BufSnd, 6, errorCallback);
                Read(BufRcv, errorCallback);
            }

            // The log texts pair 0xE1 with a deletion error and 0xE2 with a missing file. Both
            // return false, as does any other byte.
            if (BufRcv[0] == 0xE1) {
                WriteToLog("Ошибка, при удалении файла Container, ошибка удаления", true);
                return false;
            } else if (BufRcv[0] == 0xE2) {
                WriteToLog("Ошибка, при удалении файла Container, файл не найден", true);
                return false;
            } else if (BufRcv[0] == 0x06) {
                return true;
            } else {
                return false;
            }
        }
    }
}

/*
 * Imports a delimited text price file, read as Windows-1251, into the PLU database. Process first
 * reads label, barcode, font and line-size settings from the separate instructions stream. It then
 * turns each input line into a CPLU with GetPLUFromString, collecting them in _pluList and
 * counting lines read and accepted. After parsing, SetGropPluToGroupScale makes sure department 1
 * and the known groups exist for the selected group scale, or for all of them. LoadPLUToDataBase
 * then inserts or updates each PLU and binds it to group scales. A line that fails to parse is
 * reported through the error callback and does not stop the import.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpert.FileImport.Custom
{


    /// <summary>
    /// Класс для обработки SM300CON.txt
    /// </summary>
    public class CImportSM300Con : CImportBase
    {
        private Dictionary<KeyValuePair<Int32, String>, List<String>> ierarchyGoups = new Dictionary<KeyValuePair<Int32, String>, List<String>>();
        private readonly Stream _instructionsStream;
        /// <summary>
        /// The defaults below hold until ReadConfig finds a matching key in the instructions.
        /// BarcodePrefix goes into each PLU's BarcodeFlag as text, so 22 becomes "22".
        /// </summary>
        private int BarcodePrefix = 22;
        /// <summary>
        /// Nullable: ReadConfig sets it to null when the Barcode Type value is not an integer, and
        /// GetPLUFromString copies it unchanged to def_BarcodeFormat.
        /// </summary>
        private int? BarcodeType = 5;
        /// <summary>
        /// Copied into def_Label1 of every parsed PLU.
        /// </summary>
        private Int32 LabelFormat = 17;
        private String Font = "20";
        /// <summary>
        /// Font and LineSize are passed together with the product name to LineBreak in
        /// GetPLUFromString.
        /// </summary>
        private int LineSize = 30;
        /// <summary>
        /// Group scale to fill. Zero or a negative value, -1 by default, means every row of
        /// T_GROUPSCALE; a positive value selects only the row whose NUM matches.
        /// </summary>
        private Int32 _groupscaleNo = -1;

        /// <summary>
        /// Конструктор класа
        /// </summary>
        /// <param name="importFS">исходный поток данных</param>
        public CImportSM300Con(Stream importFS, Int32 groupscaleNo = -1, Stream instructionsStream = null)
            : base(importFS, new StreamReader(importFS, Encoding.GetEncoding(1251)))
        {
            ierarchyGoups.Clear();
            this._groupscaleNo = groupscaleNo;
            // instructionsStream may stay null here; the missing stream is reported only later,
            // when Process calls ReadConfig.
            this._instructionsStream = instructionsStream;
        }

        /// <summary>
        /// Чтение настроек
        /// </summary>
        /// <returns></returns>
        private Boolean ReadConfig()
        {
            try
            {
                // _errorCallback must already be set, which Process does before calling this
                // method.
                if (_instructionsStream == null)
                {
                    this._errorCallback($@"Ошибка! Не найден файл инструкций! {@"\SM300CON.INI"}");
                    return false;
                }

                // Disposing the StreamReader also closes _instructionsStream, so the settings can
                // be read only once per instance.
                using (var sr = new StreamReader(_instructionsStream))
                {
                    var str = "";
                    while (!sr.EndOfStream)
                    {
                        str = sr.ReadLine();
                        var opts = str.Split('=');
                        // Only lines with exactly one '=' are used; lines without it, or with a
                        // second '=', are skipped without a message.
                        if (opts.Length == 2)
                        {
                            // Keys are matched by substring and in this order, so the first branch
                            // whose text occurs in the key wins; for example, a key "Name Font"
                            // lands in the Font branch.
                            if (opts[0].Contains(@"Label Format"))
                            {
                                Int32 _labelFormat = 17;
                                Int32.TryParse(opts[1], out _labelFormat);
                                this.LabelFormat = _labelFormat;
                            }
                            else if (opts[0].Contains(@"Barcode Type"))
                            {
                                Int32 _barcodeType;
                                // A value that is not an integer clears the barcode type to null.
                                if(Int32.TryParse(opts[1], out _barcodeType))
                                {
                                    this.BarcodeType = _barcodeType;
                                }
                                else
                                {
                                    this.BarcodeType = null;
                                }
                            }
                            else if (opts[0].Contains(@"Barcode Prefix"))
                            {
                                // TryParse writes straight into the field, so a value that does
                                // not parse sets BarcodePrefix to 0.
                                Int32.TryParse(opts[1], out this.BarcodePrefix);
                            }
                            else if (opts[0].Contains(@"Font"))
                            {
                                // The text after '=' is kept as is, including any spaces.
                                this.Font = opts[1];
                            }
                            else if (opts[0].Contains(@"Name Line Size"))
                            {
                                Int32.TryParse(opts[1], out this.LineSize);
                            }
                        }
                    }
                }
                return true;
            }
            catch (System.Exception ex)
            {
                // Any exception while reading is reported with its full text and returns false,
                // and Process then stops before reading the data file.
                this._errorCallback($@"Ошибка при загрузке файла инструкций '{@"\SM300CON.INI"}': {ex}");
                return false;
            }
        }

        /// <summary>
        /// Переопределенный метод, предназначенный для обработки файла, на основании которого будет сгенерированно новое ПО для весов
        /// </summary>
        /// <returns></returns>
        public override Boolean Process(ErrorOccurance errorCallBack)
        {
            Boolean retVal = false;
            // The callback is stored first because ReadConfig and every later step report through
            // it.
            this._errorCallback = errorCallBack;
            // Stream.Length needs a seekable stream; an empty input ends the import before the
            // settings are read.
            if (_importFS.Length == 0)
            {
                this._errorCallback($@"Ошибка! Входной поток не может иметь нулевую длину!");
                return retVal;
            }

            // A false result from ReadConfig, whether from a missing instructions stream or a read
            // error, ends Process with false.
            if (!(retVal = this.ReadConfig()))
            {
                return retVal;
            }
            // The PLU reference is loaded for the "admin" user before parsing; LoadPLUToDataBase
            // later looks each PLU up in it to choose between update and insert.
            this.user = ScaleReference.GetUserByLogin(@"admin");
            this.pluReference = new CPLUReference();
            pluReference.Load(this.connection, user.UserID);

            while (!_sr.EndOfStream)
            {
                string str = _sr.ReadLine();
                // _allPluRows counts every line, blank ones included, while _applyPluRows counts
                // only lines that became a PLU.
                _allPluRows++;
                try
                {
                    CPLU plu = this.GetPLUFromString(str);

                    if (plu == null)
                    {
                        this._errorCallback($@"Ошибка при парсинге PLU {"" + '"' + str + '"'}");
                        continue;
                    }
                    _pluList.Add(plu);
                    _applyPluRows++;
                }
                catch (System.Exception ex)
                {
                    // A line that throws, for example on a non-numeric PLU number or too few
                    // fields, is reported with its message and the quoted line and is skipped, so
                    // one bad line does not stop the file.
                    _errorCallback("" + '"' + ex.Message + '"' + " при парсинге PLU " + '"' + str + '"');
                    continue;
                }
            }

            // Group setup runs after all lines are parsed and before the database load; its errors
            // are only reported, so the load still runs.
            this.SetGropPluToGroupScale();
            // Process returns the result of the database load, and the success message is sent
            // only when that result is true.
            if (retVal = LoadPLUToDataBase())
            {
                this._errorCallback($@"Загрузка данных в БД завершена успешно!");
            }

            return retVal;
        }

        /// <summary>
        /// Функция разбора записи файла импорта в CPLU
        /// </summary>
        /// <param name="record">запись типа string</param>
        /// <returns></returns>
        private CPLU GetPLUFromString(string record)
        {
            // Tab, semicolon, '#' and comma all separate fields, so a comma inside the name or
            // price starts a new field.
            string[] field = record.Split(new[] { '\t', ';', '#', ',' });
            // At least four fields are needed: number, name, price and weighed flag. An optional
            // fifth field holds the used-by value.
            if (field.Length < 4)
            {
                throw new Exception(record + @" имеет не правильный размер");
            }
            // For "42;Apple;1.50;0;7" the result has PLUID 42, EAN "42", Price 1.50, Weighed 1 and
            // UsedByDate 7.
            CPLU plu = new CPLU();
            plu.f_GroupPLU = this.SetGroupForPlu(97, @"Import");
            // The first field is both the PLU number and the EAN text; Int32.Parse throws on a
            // non-numeric value, and Process reports that.
            plu.def_PLU = Int32.Parse(field[0]);
            plu.PLUID = plu.def_PLU.Value;
            plu.BarcodeFlag = this.BarcodePrefix.ToString();
            plu.EAN = field[0];
            // The price uses the invariant format, so "1.50" reads as 1.50.
            plu.Price = Convert.ToDecimal(field[2], System.Globalization.NumberFormatInfo.InvariantInfo);
            // LineBreak returns the name in element 0 and the matching font string in element 1.
            var Name = this.LineBreak(field[1], this.LineSize, this.Font);
            plu.Name = Name[0];
            plu.def_Font = Name[1];
            // The file's flag is inverted: 0 gives Weighed 1 and 1 gives Weighed 0.
            plu.Weighed = 1 - Int32.Parse(field[3]);
            plu.def_Label1 = this.LabelFormat;
            plu.PackedDate = 0;
            plu.InputPackedTime = 0;
            // Packing date and time are cleared. PackedTime is midnight of the current day,
            // because ParseExact fills in today's date for a time-only pattern.
            plu.PackedTime = DateTime.ParseExact("00:00:00", @"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // A missing or non-numeric fifth field leaves UsedByDate unset instead of failing the
            // line.
            if (field.Length > 4 && Int32.TryParse(field[4], out var usedByDate))
            {
                plu.UsedByDate = usedByDate;
            }
            // The image key is the PLU number offset by 1000000, so PLU 42 gets 1000042.
            plu.def_ImageKey = 1000000 + plu.PLUID;
            plu.def_BarcodeFormat = this.BarcodeType;
            return plu;
        }

        /// <summary>
        /// Метод загружает PLU данные в базу данных
        /// </summary>
        /// <returns>истина, если данные записаны, ложь - если были ошибки</returns>
        private bool LoadPLUToDataBase()
        {
            Boolean retVal = false;
            Int32 inserted = 0;
            Int32 updated = 0;
            this._errorCallback($@"Загрузка товаров в БД.");
            try
            {
                // Each PLU is looked up by number in the reference loaded at the start of Process.
                foreach (var p in this._pluList)
                {
                    CPLU plu = pluReference.GetPLUByID(p.PLUID);
                    if (plu != null)
                    {
                        // For a PLU that is already stored, its group and image key are kept and
                        // every other field comes from the file.
                        p.f_GroupPLU = plu.f_GroupPLU;
                        p.def_ImageKey = plu.def_ImageKey;
                        this.pluReference.UpdatePLU(p, plu.PLUID, false, null, this._errorCallback);
                        updated++;
                    }
                    // plu is not reassigned in between, so exactly one of the two branches runs.
                    if (plu == null)
                    {
                        this.pluReference.InsertPLUWithID(p, this._errorCallback);
                        inserted++;
                    }
                    // retVal from setPLUIntoGSPLU is overwritten by the next PLU and by the true
                    // after the loop, so only an exception makes this method return false.
                    retVal = this.setPLUIntoGSPLU(p, this.ScaleReference, this._errorCallback, _groupscaleNo);
                }
                this._errorCallback($@"Обновлено:{updated}; Вставлено:{inserted}; записей.");
                retVal = true;
            }
            catch (System.Exception ex)
            {
                // An exception ends the loop at the current PLU, skips the count message and
                // leaves retVal false.
                this._errorCallback(ex.Message + @"при загрузке в БД");
            }
            return retVal;
        }

        /// <summary>
        /// Метод задает наполнение групп весов
        /// </summary>
        private void SetGropPluToGroupScale()
        {
            try //задает частичную иерархию отделов и групп, привязку групп к индексам весов
            {
                foreach (ScaleDataSet.T_GROUPSCALERow groupsc in this.ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    // With _groupscaleNo -1 every group scale is processed; with 3, only the row
                    // whose NUM is 3.
                    if (this._groupscaleNo <= 0 || groupsc.NUM == this._groupscaleNo)
                    {

                        CGroupScale groupscale = this.ScaleReference.GetGroupScaleByID(groupsc.NUM, false);
                        // Department 1, named "Основной", is created in each processed group scale
                        // when it is missing, and all groups below are attached to it.
                        CDepart depart = this.ScaleReference.GetDepartByIDAndGroupScale(1, groupscale.GroupScaleID);
                        if (depart == null)
                        {
                            depart = new CDepart();
                            depart.DepartID = 1;
                            depart.f_GroupScale = groupscale.GroupScaleID;
                            depart.Name = "Основной";
                            this.ScaleReference.InsertDepartWithID(depart);
                        }
                        // These two calls run once per processed group scale, before its group
                        // rows are read.
                        this.ScaleReference.UpdateDepart();
                        this.ScaleReference.UpdateGroupPLUAll();
                        // Only group rows whose NUM is a key of groupsAndNames are bound. An
                        // existing group is overwritten with the row's name and department 1; a
                        // missing one is inserted.
                        foreach (ScaleDataSet.T_GROUPPLURow grplu in this.ScaleReference.DataSet.T_GROUPPLU.Where(row => this.groupsAndNames.ContainsKey(row.NUM)))
                        {
                            CGroup group = this.ScaleReference.GetGroupByIDAndGroupScale(grplu.NUM, groupscale.GroupScaleID);
                            if (group == null)
                            {
                                group = new CGroup { f_Depart = 1, f_GroupScale = groupscale.GroupScaleID, GroupID = grplu.NUM, Name = grplu.NAME };
                                this.ScaleReference.InsertGroupWithID(group);
                            }
                            else
                            {
                                group.f_Depart = 1;
                                group.f_GroupScale = groupscale.GroupScaleID;
                                group.GroupID = grplu.NUM;
                                group.Name = grplu.NAME;
                                this.ScaleReference.UpdateGroup(group, grplu.NUM);
                            }
                        }
                    }
                }
                // Group and group scale changes are saved once, after every group scale is
                // handled. An exception before this point skips the save and is only reported.
                this.ScaleReference.UpdateGroup();
                this.ScaleReference.UpdateGroupScale();
            }
            catch (System.Exception ex)
            {
                this._errorCallback(ex.Message + @" в привязке групп к весам ");
            }
        }

        /// <summary>
        /// Меняет наборы раскладки для всех ПК
        /// </summary>
        private void SetGS_PluDownload()
        {
            // Sets the download flag to true for every group scale, regardless of _groupscaleNo.
            foreach (ScaleDataSet.T_GROUPSCALERow groupsc in this.ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                this.ScaleReference.UpdateGS_PLUSetDownload(true, groupsc.NUM);
            }
        }

        /// <summary>
        /// Связывает изображения с раскладками клавиатур
        /// </summary>
        /// <returns></returns>
        private Boolean RelateImagesAndPresetKeys()
        {
            List<CKey> keys = new List<CKey>();
            // One key is built per PLU row. A PLU with no image key gets a key with neither image
            // nor key id set.
            this.ScaleReference.UpdatePLUAll();
            foreach (ScaleDataSet.T_PLURow plu in this.ScaleReference.DataSet.T_PLU.Rows)
            {
                CKey key = new CKey();
                key.f_GS_PLU = plu.NUM;
                if (!plu.IsDEF_IMAGEKEYNull())
                {
                    key.f_Image = plu.DEF_IMAGEKEY;
                    key.KeyID = plu.DEF_IMAGEKEY;
                }
                keys.Add(key);
            }

            try
            {
                foreach (ScaleDataSet.T_SCALERow scale in this.ScaleReference.DataSet.T_SCALE.Rows)
                {
                    // Each scale's existing keys are deleted before the full key list is inserted
                    // for it; the same CKey objects are reused, with only f_Scale changed per
                    // scale.
                    this.ScaleReference.DeleteKeysByScaleID(scale.NUM);
                    foreach (CKey key in keys)
                    {
                        key.f_Scale = scale.NUM;
                        this.ScaleReference.InsertKey(key);
                    }
                }
                // Keys are saved once after all scales; any exception is reported and returns
                // false.
                this.ScaleReference.UpdateKeys();
            }
            catch (System.Exception ex)
            {
                this._errorCallback(ex.Message + @" при создании раскладки клавиатуры");
                return false;
            }
            return true;
        }
    }
}

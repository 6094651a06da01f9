/*
 * Imports product (PLU) records for scales from a semicolon-separated text stream into the scale
 * database, or deletes all PLUs, depending on the chosen file type. Process first rejects an empty
 * stream. It then loads an optional key=value configuration, falling back to defaults, and loads
 * the PLU reference for the "admin" user. After that it parses or deletes, binds groups to group
 * scales, and writes the PLUs collected in _pluList to the database. A group scale number of zero
 * or less affects every group scale, while a positive number restricts the group, download and key
 * work to that one group scale.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Linq;
using System.IO;
using System.Globalization;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace ScaleExpert.FileImport.Custom
{
    /// <summary>
    /// Parses a fixed column layout into CPLU objects and pushes them through ScaleReference and
    /// pluReference; _config must be loaded before parsing, because the parser reads SplitBy and
    /// IngridientFont from it.
    /// </summary>
    public class CImportQuareVo : CImportBase
    {
        public class ImportConfigQuareVo : ImportConfig
        {
            /// <summary>
            /// Any exception while reading or parsing returns Default instead of a partial
            /// configuration, so callers never get null from this method.
            /// </summary>
            public static ImportConfig Load(Stream stream)
            {
                try
                {
                    // Lines split on '=' with empty parts removed, so "Key=a=b" yields value "b"
                    // (the last part). A line like "Key=" leaves no value part, and calling Trim
                    // on the resulting null throws, so the whole file falls back to Default. LINQ
                    // Distinct keeps the first of each set of items that are equal under the given
                    // comparer, and this runs before ToDictionary.
                    var values = new StreamReader(stream)
                        .ReadToEnd()
                        .Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(x => x.Trim())
                        .Where(x => !string.IsNullOrEmpty(x)) // Пусто
                        .Select(x => x.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
                        .Select(x => new KeyValuePair<string, string>(x.First().Trim(), x.Skip(1).LastOrDefault().Trim()))
                        .Distinct(new KeyValuePairComparerByKey())
                        .ToDictionary(x => x.Key, x => x.Value);
                    // The parsed values are handed over together with Default rather than on their
                    // own.
                    return new ImportConfig(Default, values);
                }
                catch (Exception)
                {
                    return Default;
                }
            }

            /// <summary>
            /// Used when no configuration stream is given, when it cannot be read, or when any line
            /// in it fails to parse.
            /// </summary>
            public static readonly ImportConfig Default = new ImportConfig(new Dictionary<string, string>
            {
                { "BarcodePrefix", "22" },
                { "BarcodeType", "0" },
                { "LabelFormat", "17" },
                { "LineSize", "30" },
                { "Font", "13" },
                { "IngridientFont", "13" },
                { "SplitBy", "50" },
                { "EANLength", "0" },
                { "Mode", "None" },
                { "UseContainerNumber", "true" }
            });

            public ImportConfigQuareVo(IDictionary<string, string> keyValues):base(keyValues)
            {
            }
            
        }
        /// <summary>
        /// ITEMS reads and parses every line of the input. DELETE reads nothing and removes all
        /// PLUs through pluReference.
        /// </summary>
        public enum FileType
        {
            ITEMS,
            DELETE
        }
        FileType _fileType;

        private ImportConfig _config;
        private Stream _importConfigStream;

        /// <summary>
        /// The input is read as UTF-8. The default groupscaleNo of -1 selects all group scales.
        /// </summary>
        public CImportQuareVo(Stream importFS, FileType fileType = FileType.ITEMS, Stream configStream = null, int groupscaleNo = -1) : base(importFS,
        new StreamReader(importFS, Encoding.UTF8))
        {
            ierarchyGoups.Clear();
            _groupscaleNo = groupscaleNo;
            _importConfigStream = configStream;
            _fileType = fileType;
        }
        Dictionary<KeyValuePair<int, string>, List<string>> ierarchyGoups =
            new Dictionary<KeyValuePair<int, string>, List<string>>();

        /// <summary>
        /// Must run after _errorCallback is set, since it reports through it. It always ends with
        /// _config non-null and reports the active configuration as text, even when loading
        /// succeeded.
        /// </summary>
        private void LoadConfiguration()
        {
            if (_importConfigStream != null)
            {
                try
                {
                    _config = ImportConfigQuareVo.Load(_importConfigStream);
                }
                catch (Exception ex)
                {
                    _errorCallback?.Invoke(ex.Message + " при загрузке конфигурации импорта.");
                }
            }

            if (this._config == null)
            {
                _errorCallback?.Invoke($"Не удалось загрузить файл конфигурации импорта. Будет использована конфигурация по умолчанию.");
                _config = ImportConfigQuareVo.Default;

            }

            _errorCallback?.Invoke($"Текущая конфигурации импорта:\n{_config}");
        }
       


        private int _groupscaleNo = -1;
        private int _def_ElabelImageNo = 1;

        /// <summary>
        /// The order matters: the configuration must exist before ProcessItem parses fonts and
        /// ingredient splitting, and pluReference must be loaded before ProcessDelete or the
        /// database load use it. Returns true only when LoadPLUToDataBase finishes without an
        /// exception.
        /// </summary>
        public override bool Process(ErrorOccurance errorCallBack)
        {
            bool isOk = false;
            _errorCallback = errorCallBack;
            // Reading Length requires a stream that supports it; a zero-length input is reported
            // and returns false before anything is loaded.
            if (_importFS.Length == 0)
            {
                _errorCallback("Ошибка! Входной поток не может иметь нулевую длину!");
                return isOk;
            }

            LoadConfiguration();

            user = ScaleReference.GetUserByLogin("admin");
            pluReference = new ScaleExpertCommon.References.CPLUReference();
            pluReference.Load(connection, user.UserID);
            
            switch (_fileType)
            {
                case FileType.ITEMS:
                    ProcessItem();
                    break;
                case FileType.DELETE:
                    ProcessDelete();
                    break;
            }
            SetGropPluToGroupScale();

            // The assignment inside the condition keeps the database result as the return value.
            if (isOk = LoadPLUToDataBase())
            {
                _errorCallback("Загрузка данных в БД завершена успешно!");
            }
            return isOk;
        }

        /// <summary>
        /// Reads line by line to the end of the stream. _allPluRows counts every line read and
        /// _applyPluRows counts only accepted ones. A failing line is reported and skipped, so one
        /// bad record does not stop the rest.
        /// </summary>
        private void ProcessItem()
        {
            while (!_sr.EndOfStream)
            {
                string str = _sr.ReadLine();
                _allPluRows++;
                try
                {
                    CPLU plu;
                    if ((plu = GetPLUFromString(str)) == null)
                    {
                        continue;
                    }
                    _pluList.Add(plu);
                    _applyPluRows++;
                }
                catch (Exception ex)
                {
                    _errorCallback(ex.Message + " при парсинге PLU");
                }
            }
            
        }
        /// <summary>
        /// Only deletes through pluReference. Process still runs group binding and
        /// LoadPLUToDataBase afterwards on whatever _pluList holds.
        /// </summary>
        private void ProcessDelete()
        {
            pluReference.DeleteAllPLU();
        }

        /// <summary>
        /// Expects 29 or 30 fields; the optional 30th is a container number. Fields 22, 24 and 28
        /// are not read. Any conversion error throws to ProcessItem, which reports it and skips the
        /// line.
        /// </summary>
        private CPLU GetPLUFromString(string record)
        {
            var plucolumns = record.Split(new[] { ';' });

            if (plucolumns.Length != 29 && plucolumns.Length != 30) throw new Exception(record + " имеет не правильный размер");
            
            // Text fields turn a double tab into a blank line and a single tab into a line break,
            // so "A\t\tB" becomes "A\n \nB". Decimals accept a comma: "12,50" parses as 12.50
            // under the invariant culture. Flag fields become 1 only for exactly "1". Field 6
            // gives its first two characters to BarcodeFlag and the rest to EANCode, so a value
            // shorter than two characters throws. Empty optional numeric fields become null. Times
            // are parsed with Convert.ToDateTime under the current culture.
            var plu = new CPLU
            {
                PLUID = Convert.ToInt32(plucolumns[0]),
                f_GroupPLU = SetGroupForPlu(Convert.ToInt32(plucolumns[1]), null, null),
                Name = plucolumns[2].Replace("\t\t", "\n \n").Replace('\t', '\n'),
                Price = Convert.ToDecimal(plucolumns[3].Replace(',', '.'), CultureInfo.InvariantCulture),
                InputPrice = plucolumns[4] == "1" ? 1 : 0,
                def_BarcodeFormat = plucolumns[5] == "" ? null : (int?)Convert.ToInt32(plucolumns[5]),
                BarcodeFlag = plucolumns[6].Substring(0, 2),
                EANCode = plucolumns[6].Substring(2),
                Weighed = plucolumns[7] == "1" ? 1 : 0,                //Весовой товар
                SaleByDate = plucolumns[8] == "" ? null : (int?)Convert.ToInt32(plucolumns[8]),
                SaleByTime = plucolumns[9] == "" ? null : (DateTime?)Convert.ToDateTime(plucolumns[9]),
                InputSaleByTime = plucolumns[10] == "1" ? 1 : 0,
                PackedDate = plucolumns[11] == "" ? null : (int?)Convert.ToInt32(plucolumns[11]),
                PackedTime = plucolumns[12] == "" ? null : (DateTime?)Convert.ToDateTime(plucolumns[12]),
                InputPackedTime = plucolumns[13] == "1" ? 1 : 0,
                UsePDateForSDate = plucolumns[14] == "1" ? 1 : 0,
                UsedByDate = plucolumns[15] == "" ? null : (int?)Convert.ToInt32(plucolumns[15]),
                Cost = plucolumns[16] == "" ? null : (decimal?)Convert.ToDecimal(plucolumns[16].Replace(',', '.'), CultureInfo.InvariantCulture),
                Tare = plucolumns[17] == "" ? null : (decimal?)Convert.ToDecimal(plucolumns[17].Replace(',', '.'), CultureInfo.InvariantCulture),
                Quantity = plucolumns[18] == "" ? null : (decimal?)Convert.ToDecimal(plucolumns[18].Replace(',', '.'), CultureInfo.InvariantCulture),
                def_QuanSymbol = plucolumns[19] == "" ? null : (int?)Convert.ToInt32(plucolumns[19]),
                Ingredient = "",

            };
            // Ingredient starts as "" and is filled from field 20 using the configured SplitBy and
            // ingredient font.
            FillIngridient(plu, plucolumns[20].Replace("\t\t", "\n \n").Replace('\t', '\n'), _config.SplitBy, _config.IngridientFont.ToString());

            if (plucolumns.Length == 30)
            {
                plu.container_No = plucolumns[29] == "" ? null : (int?)Convert.ToInt32(plucolumns[29]);
            }

            // Builds one font entry per ingredient line. With IngridientFont 13, an ingredient of
            // three lines gives "13\n13\n13".
            if (plu.Ingredient != null)
            {
                plu.def_IngredientFont = _config.IngridientFont.ToString();
                for (int i = 1; i < plu.Ingredient.Split(new[] { '\n' }).Length; i++)
                {
                    plu.def_IngredientFont += "\n" + _config.IngridientFont.ToString();
                }
            }

            // SpecMessage is never null here, so its font string is always set. An empty message
            // splits into one part and gets just "8", while two lines give "8\n8".
            plu.SpecMessage = plucolumns[21] == "" ? "" : plucolumns[21].Replace("\t\t", "\n \n").Replace('\t', '\n');
            if (plu.SpecMessage != null)
            {
                plu.def_SpecMessageFont = "8";
                for (int i = 1; i < plu.SpecMessage.Split(new[] { '\n' }).Length; i++)
                {
                    plu.def_SpecMessageFont += "\n8";
                }
            }


            plu.def_Group = !string.IsNullOrEmpty(plucolumns[23]) ? (int?)Convert.ToInt32(plucolumns[23]) : null;
            plu.def_Label1 = plucolumns[25] == "" ? null : (int?)Convert.ToInt32(plucolumns[25]);
            plu.def_Label2 = plucolumns[26] == "" ? null : (int?)Convert.ToInt32(plucolumns[26]);

            // Each character of field 27 maps to one font code, and the codes are joined by
            // newlines: "05" gives "2\n15". Characters outside 0-9, A and B add nothing. If such a
            // character is not first, the separator is still added, so "0X5" gives "2\n\n15".
            if (plucolumns[27] != "")
            {
                plu.def_Font = "";
                for (int i = 0; i < plucolumns[27].Length; i++)
                {
                    if (plu.def_Font != null && plu.def_Font != string.Empty) plu.def_Font += "\n";
                    switch (plucolumns[27][i])
                    {
                        case '0': plu.def_Font += "2"; break;
                        case '1': plu.def_Font += "6"; break;
                        case '2': plu.def_Font += "8"; break;
                        case '3': plu.def_Font += "9"; break;
                        case '4': plu.def_Font += "11"; break;
                        case '5': plu.def_Font += "15"; break;
                        case '6': plu.def_Font += "17"; break;
                        case '7': plu.def_Font += "25"; break;
                        case '8': plu.def_Font += "31"; break;
                        case '9': plu.def_Font += "41"; break;
                        case 'A': plu.def_Font += "72"; break;
                        case 'B': plu.def_Font += "14"; break;
                    }
                }
            }
            // Every parsed PLU is marked as updated.
            plu.Updated = 1;

            return plu;
        }

        /// <summary>
        /// Each PLU is matched by its own PLUID: an existing one is updated, and a missing one is
        /// inserted with that same ID. Then it is bound to the group scale. An exception stops the
        /// remaining PLUs and returns false, and in that case no group scale is flagged for
        /// download.
        /// </summary>
        private bool LoadPLUToDataBase()
        {
            bool isOk = false; int apply = 0; int add = 0;
            _errorCallback("Загрузка товаров в БД.");
            try
            {
                foreach (CPLU plu in _pluList)
                {
                    var plufromDB = pluReference.GetPLUByID(plu.PLUID);
                    if (plufromDB != null)
                    {
                        pluReference.UpdatePLU(plu, plufromDB.PLUID, false, null, _errorCallback);
                        apply++;
                    }
                    else
                    {
                        pluReference.InsertPLUWithID(plu, _errorCallback);
                        add++;
                    }
                    // The per-PLU result is overwritten by the final assignment once the whole
                    // loop completes.
                    isOk = setPLUIntoGSPLU(plu,  ScaleReference, _errorCallback, _groupscaleNo);
                }
                SetGS_PluDownload();
                _errorCallback(String.Format("Обновлено:{0}; Вставлено:{1}; записей.", apply, add));
                isOk = true;
            }
            catch (Exception ex)
            {
                _errorCallback(ex.Message + "при загрузке в БД");
            }
            return isOk;

        }

        /// <summary>
        /// For each selected group scale, it makes sure department 1 exists, creating it as
        /// "Основной" if needed. Group rows whose NUM is a key of groupsAndNames are then inserted
        /// or updated under department 1 of that group scale. Failures are reported and swallowed,
        /// so Process still goes on to load the PLUs.
        /// </summary>
        private void SetGropPluToGroupScale()
        {
            try
            {
                ////Привязка групп к весам.
                foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in ScaleReference.DataSet.T_GROUPSCALE)
                {
                    if ((_groupscaleNo <= 0) || (groupScaleRow.NUM == _groupscaleNo))
                    {
                        CGroupScale groupscale = ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false);
                        //Отдел
                        CDepart department = ScaleReference.GetDepartByIDAndGroupScale(1, groupscale.GroupScaleID);
                        if (department == null)
                        {
                            department = new CDepart();
                            department.DepartID = 1;
                            department.f_GroupScale = groupscale.GroupScaleID;
                            department.Name = "Основной";
                            ScaleReference.InsertDepartWithID(department);
                        }
                        ScaleReference.UpdateDepart();
                        ScaleReference.UpdateGroupPLUAll();
                        // Only groups listed in groupsAndNames are copied per group scale; other
                        // T_GROUPPLU rows are left unbound.
                        foreach (ScaleDataSet.T_GROUPPLURow row in ScaleReference.DataSet.T_GROUPPLU.Where(row => groupsAndNames.ContainsKey(row.NUM)))
                        {
                            CGroup retGroup = ScaleReference.GetGroupByIDAndGroupScale(row.NUM, groupscale.GroupScaleID);
                            if (retGroup == null)
                            {
                                retGroup = new CGroup();
                                retGroup.f_Depart = 1;
                                retGroup.f_GroupScale = groupscale.GroupScaleID;
                                retGroup.GroupID = row.NUM;
                                retGroup.Name = row.NAME;
                                ScaleReference.InsertGroupWithID(retGroup);
                            }
                            else
                            {
                                retGroup.f_Depart = 1;
                                retGroup.f_GroupScale = groupscale.GroupScaleID;
                                retGroup.GroupID = row.NUM;
                                retGroup.Name = row.NAME;
                                ScaleReference.UpdateGroup(retGroup, row.NUM);
                            }
                        }
                    }
                }
                // Group and group scale changes are flushed once, after all selected group scales
                // have been handled.
                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();

            }
            catch (Exception ex)
            {
                _errorCallback(ex.Message + " в привязке групп к весам ");
            }
        }

        /// <summary>
        /// Flags PLU download for the same group scales that were selected for group binding.
        /// </summary>
        private void SetGS_PluDownload()
        {
            foreach (ScaleDataSet.T_GROUPSCALERow row in ScaleReference.DataSet.T_GROUPSCALE)
            {
                if ((_groupscaleNo <= 0) || (row.NUM == _groupscaleNo))
                {
                    ScaleReference.UpdateGS_PLUSetDownload(true, row.NUM);
                }
            }
            
        }
        /// <summary>
        /// При добавлении клавиатуры и привязке её к весам ключи для картинок отсутствуют в БД.
        /// здесь происходит заполнение этих ключей.
        /// </summary>
        private bool RelateImagesAndPresetKeys()
        {
            // One key is built per PLU row. DEF_IMAGEKEY supplies both the image and the key ID
            // when it is set; otherwise both stay at their defaults.
            List<CKey> keys = new List<CKey>();
            ScaleReference.UpdatePLUAll();
            foreach (ScaleDataSet.T_PLURow pluRow in ScaleReference.DataSet.T_PLU)
            {
                CKey key = new CKey();
                key.f_GS_PLU = (int?)pluRow.NUM;
                if (!pluRow.IsDEF_IMAGEKEYNull())
                {
                    key.f_Image = (int?)pluRow.DEF_IMAGEKEY;
                    key.KeyID = pluRow.DEF_IMAGEKEY;
                }
                keys.Add(key);
            }
            try
            {
                // The selection here filters scales by their F_GROUPSCALE rather than by group
                // scale NUM. Existing keys of each chosen scale are deleted before the new ones
                // are inserted.
                foreach (ScaleDataSet.T_SCALERow retScale in ScaleReference.DataSet.T_SCALE)
                {
                    if ((_groupscaleNo <= 0) || (retScale.F_GROUPSCALE == _groupscaleNo))
                    {
                        ScaleReference.DeleteKeysByScaleID(retScale.NUM);
                        // The same CKey objects are reused for every scale, with f_Scale
                        // reassigned just before each InsertKey.
                        foreach (CKey key in keys)
                        {
                            key.f_Scale = retScale.NUM;
                            ScaleReference.InsertKey(key);
                        }
                    }
                }
                ScaleReference.UpdateKeys();
            }
            catch (Exception ex)
            {
                // Any failure is reported and returns false, and UpdateKeys is then not reached.
                _errorCallback(ex.Message + " при создании раскладки клавиатуры");
                return false;
            }
            return true;

        }
    }

}

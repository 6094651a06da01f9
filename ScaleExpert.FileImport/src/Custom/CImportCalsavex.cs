/*
 * Imports a full product export into the scale database: product records, ingredient texts, a
 * group hierarchy and a goods list that links products to groups. The constructor selects the
 * goods and hierarchy CSV streams and every SENDFULL_ stream, and builds the column map used to
 * parse product records. Process then runs a fixed sequence that fills shared state step by step.
 * Texts load before products because ingredient columns are resolved while each product line is
 * parsed. The hierarchy dictionary is passed to every later step, and the goods step replaces
 * _pluList before the database upsert, the keyboard layout and the move of the inputs into a Save
 * folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;


namespace ScaleExpert.FileImport.Custom
{
    /// <summary>
    /// Members not declared here, such as ScaleReference, pluReference, connection, user and
    /// _pluList, come from CImportBase. _errorCallback also serves as the sink for progress
    /// messages, not only errors.
    /// </summary>
    public class CImportCalsavex : CImportBase
    {
        /// <summary>
        /// Written as the product font by SetDefaultValues and appended once per ingredient line by
        /// IngridientSetter; the value is used as given.
        /// </summary>
        private const string def_Font = "5";
        /// <summary>
        /// def_BarcodeFlag is the default from SetDefaultValues and is also set for goods rows
        /// whose weighed flag is not 1; def_BarcodeFlagW is set when the flag is 1.
        /// </summary>
        private const string def_BarcodeFlag = "28";
        private const string def_BarcodeFlagW = "28";

        /// <summary>
        /// Opened in the constructor and read to the end in Process, so the texts are consumed by
        /// the first run.
        /// </summary>
        readonly StreamReader _goodsFile;
        readonly StreamReader _hierarchiesFile;
        readonly String _importFilter = "*SENDFULL_*.*";


        /// <summary>
        /// Maps a text id to its text. It is filled from the TEXT files before any PRODUCT line is
        /// parsed, because IngridientSetter looks ids up here.
        /// </summary>
        Dictionary<string, string> _ingridients;
        Dictionary<string, Stream> _import;
        /// <summary>
        /// Holds only SENDFULL_ entries, keyed by a file path, since BackupImportFiles takes the
        /// directory of each key. These streams stay open until that backup disposes them.
        /// </summary>
        Dictionary<string, Stream> _importFiles;

        /// <summary>
        /// Goods.csv and Hierarchies.csv must each match exactly one key. SingleOrDefault throws
        /// when several keys match, and when none matches it yields a null stream, which the
        /// StreamReader constructor rejects. All inputs are decoded as code page 1251.
        /// </summary>
        public CImportCalsavex(Dictionary<string, Stream> import)
        {
            _goodsFile = new StreamReader(import.SingleOrDefault(x => x.Key.Contains("Goods.csv")).Value, Encoding.GetEncoding(1251));
            _hierarchiesFile = new StreamReader(import.SingleOrDefault(x => x.Key.Contains("Hierarchies.csv")).Value, Encoding.GetEncoding(1251));
            _importFiles = import.Where(x => x.Key.Contains("SENDFULL_")).ToDictionary(x => x.Key, x => x.Value);


            // The key is the position of a '|' field in a PRODUCT line, and a null action skips
            // that column. Index 0 runs first, so the defaults are set before later columns
            // override them. For example, Price "1250" becomes 12.50.
            pluMapping = new List<(int MapIndex, string FieldName, CPLUSetterAction Action)>() {
                (0, "*UNUSED*",  SetDefaultValues),
                (1, "Status", null),
                (2, "Product number", null),
                (3, "PLU number",  SetPluValue),
                (4, "Department number", null),
                (5, "Product group number", GroupSetter),
                (6, "EAN Number", (ref CPLU p, string x) => { p.EAN = x; }),
                (7, "Price", (ref CPLU p, string x) => { p.Price = (decimal)int.Parse(x) / 100; }),
                (8, "Weight public class", null),
                (9, "Basic price return account", null),
                (10, "Tare number",  (ref CPLU p, string x) => { p.Tare = int.Parse(x); }),
                (11, "Tare value ", null),
                (12, "Shelf life days 1", null),
                (13, "Shelf life days 2", null),
                (14, "Half days", null),
                (15, "Supplem. text 1", null),
                (16, "Supplem. text 2", null),
                (17, "Supplem. text 3", null),
                (18, "Supplem. text 4", null),
                (19, "Overwrite price", null),
                (20, "Discount permissible", null),
                (21, "Product type", null),
                (22, "Fixed weight", null),
                (23, "VAT number", null),
                (24, "VAT overwrite", null),
                (25, "Logo number 1", null),
                (26, "Product designation", NameSetter),
                (27, "Text number 1", IngridientSetter),
                (28, "Text number 2", IngridientSetter),
                (29, "Text number 3", IngridientSetter),
                (30, "Text number 4", IngridientSetter),
                (31, "Text number 5", IngridientSetter),
                (32, "Text number 6", IngridientSetter),
                (33, "Text number 7", IngridientSetter),
                (34, "Text number 8", IngridientSetter),
                (35, "Text number 9", IngridientSetter),
                (36, "Offset for Text No. Field 10 ", null),
                (37, "(*) Code content (Gx)", null),
                (38, "(*) Code structure number (Gx)", null)
            }.ToDictionary(x => x.MapIndex, x => x);
        }


        /// <summary>
        /// Throws if no "admin" user exists. Returns false when the hierarchy fails to load;
        /// otherwise the result of the backup decides the return value, even when middle steps
        /// reported errors.
        /// </summary>
        public override bool Process(ErrorOccurance errorCallBack)
        {
            user = ScaleReference.GetUserByLogin("admin");
            if (user == null)
            {
                throw (new System.ArgumentNullException("user", "Пользователь по умолчанию не найден. Невозможно продолжать загрузку."));
            }
            pluReference = new CPLUReference();
            pluReference.Load(connection, 1);
            // This must be set before any loader runs, since OcatchLoad and ParsePLURecord report
            // through it.
            _errorCallback = errorCallBack;

            // A duplicate id inside one file fails that file in OcatchLoad, so it adds nothing.
            // The same id in two files makes this ToDictionary throw out of Process.
            var txtFiles = _importFiles.Where(f => Path.GetFileName(f.Key).StartsWith("TEXT")).ToList();
            _ingridients = txtFiles.SelectMany(file => OcatchLoad(new StreamReader(file.Value, Encoding.GetEncoding(1251)), LoadTextFile, out var ftxt) ? ftxt : new Dictionary<string, string>()).ToDictionary(kv => kv.Key, kv => kv.Value);

            var prdFiles = _importFiles.Where(f => Path.GetFileName(f.Key).StartsWith("PRODUCT")).ToList();
            // A file that fails to load contributes an empty collection. Lines rejected by
            // ParsePLURecord are already dropped inside LoadProductFile.
            _pluList = prdFiles.SelectMany(file => OcatchLoad(new StreamReader(file.Value, Encoding.GetEncoding(1251)), LoadProductFile, out var fplu) ? fplu : new Collection<CPLU>()).ToCollection();

            var dprtFiles = _importFiles.Where(f => Path.GetFileName(f.Key).StartsWith("DEPARTMENT")).ToList();
            dprtFiles.SelectMany(file => OcatchLoad(new StreamReader(file.Value, Encoding.GetEncoding(1251)), LoadDepartmentFile, out var fDeprt) ? fDeprt : new List<CDepart>()).ToList();

            var hierarchyDict = new Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>>();

            // On failure nothing can be related to groups, so the import stops here and the input
            // files stay in place for the next pass.
            if (OcatchLoad(_hierarchiesFile, LoadHierarchies, out hierarchyDict))
                _errorCallback("Загрузка иерархий групп прошла успешно!");
            else
                return false;

            // The results of these three steps are only reported and never stop the run. Each step
            // takes the same hierarchy dictionary.
            if (RelatePluAndGroups(_goodsFile, hierarchyDict))
                _errorCallback("Связка групп весов и товаров прошла успешно!");
            if (SetGroupPluToGroupScale(hierarchyDict))
                _errorCallback("Связка групп весов и товаров прошла успешно!");
            if (RelateImagesAndPresetKeys(hierarchyDict))
                _errorCallback("Создание раскладки завершено успешно!");

            // This runs after RelatePluAndGroups, so only PLUs matched by a goods row reach the
            // database.
            if (LoadPLUToDataBase())
                _errorCallback("Загрузка данных в БД завершена успешно!");

            var backup = BackupImportFiles();

            if (!backup)
                _errorCallback("Бекап файлы не созданы!");
            return backup;
        }

        /// <summary>
        /// Returns a function that cuts a string to at most maximumBytes UTF-8 bytes. For example,
        /// "Привет" has 2 bytes per letter, so a limit of 5 keeps 2 letters plus a lone lead byte.
        /// </summary>
        Func<string, string> TrimToUTF8(int maximumBytes)
        {
            return (input) =>
            {
                var bytes = Encoding.UTF8.GetBytes(input);
                bytes = bytes.Take(maximumBytes).ToArray();
                var possiblyBrokenString = Encoding.UTF8.GetString(bytes);
                // A lone byte decodes to a 3-byte replacement character, so "Пр" plus that
                // character counts 7 bytes, which is more than 5. The last character is then
                // dropped, leaving "Пр".
                if (Encoding.UTF8.GetByteCount(possiblyBrokenString) > maximumBytes)
                {
                    possiblyBrokenString = possiblyBrokenString.Substring(0, possiblyBrokenString.Length - 1);
                }
                return possiblyBrokenString;
            };
        }

        /// <summary>
        /// Matches each goods row to a parsed PLU by code and sets its weighed flag, barcode flag,
        /// names and group. The group names and image key are written back to the group record.
        /// Always returns true, and _pluList is left holding only the matched PLUs.
        /// </summary>
        internal bool RelatePluAndGroups(StreamReader goodsFileName, Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>> hg)
        {
            // The header line is skipped, and rows with other than six '~' fields are ignored. The
            // fields are group id, PLU code, three names and the weighed flag. Parsing runs as the
            // foreach enumerates, outside the per-row try.
            var rows = from x in goodsFileName.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(x => x.Split(new char[] { '~' }, StringSplitOptions.None))
                       where x.Length == 6
                       select (int.Parse(x[0]), int.Parse(x[1]), x.Skip(2).Take(3).ToArray(), int.Parse(x.LastOrDefault()));
            var _plus = from x in rows
                        select (_pluList.FirstOrDefault(p => p.PLUID == x.Item2), x.Item2, x.Item1, x.Item3, x.Item4);
            var plus = new List<CPLU>();

            foreach (var (p, pluCode, GroupId, subs, weighed) in _plus)

            {
                // For example, goods row "5~123~A~B~C~1" gives group 5, groupCode 1005 and import
                // code "1005". That is the same "1000 + id" form LoadHierarchies gives node codes.
                var groupCode = 1000 + GroupId;
                if (p != null)
                {
                    try
                    {
                        p.Weighed = weighed;
                        p.BarcodeFlag = (weighed == 1 ? def_BarcodeFlagW : def_BarcodeFlag);

                        // The second field goes to Name, the third to Name2 and the fourth to
                        // Name1. Groups and departments use the same order.
                        p.Name = subs.ElementAtOrDefault(0);
                        p.Name2 = subs.ElementAtOrDefault(1);
                        p.Name1 = subs.ElementAtOrDefault(2);


                        p.NameStatus = 192;

                        var importCode = $"{groupCode}";
                        // If no department lists this node code, groupNames stays null and the
                        // call below throws. The catch reports it, and the PLU is left out of the
                        // rebuilt list.
                        var subsDeprt = hg.FirstOrDefault(kvp => kvp.Value.Exists(x => x.Item1.Equals(importCode))).Value;
                        var groupNames = subsDeprt?.SingleOrDefault(x => x.Item1.Equals(importCode)).Item2;
                        p.f_GroupPLU = SetGroupForPlu(GroupId, groupNames.FirstOrDefault(), importCode);

                        var groupPlu = pluReference.GetGroupPLUByID(p.f_GroupPLU.Value);

                        if (groupPlu != null)
                        {
                            groupPlu.Name = groupNames.ElementAtOrDefault(0);
                            groupPlu.Name1 = groupNames.ElementAtOrDefault(2);
                            groupPlu.Name2 = groupNames.ElementAtOrDefault(1);

                            // The group image key is the group code, for example 1005.
                            groupPlu.Def_ImageKey = groupCode;
                            pluReference.UpdateGroupPLU(groupPlu, ScaleReference, _errorCallback);
                        }
                        plus.Add(p);

                    }
                    catch (Exception ex)
                    {
                        _errorCallback(ex.Message);
                    }
                }

            }

            // PLUs missing from the goods file, or failing above, are dropped here. A PLU code
            // repeated in the goods file adds the same object twice.
            _pluList.Clear();
            _pluList = new Collection<CPLU>(plus);

            return true;
        }

        /// <summary>
        /// Each stream is disposed before its file is moved, because an open stream still holds the
        /// file. The first failure stops the remaining moves and is reported, and the method
        /// returns false.
        /// </summary>
        internal bool BackupImportFiles()
        {
            try
            {
                // Each input is closed and moved to Save\ beside it, as CImport backs up its other imports.
                foreach (var file in _importFiles)
                {
                    file.Value.Dispose();
                    var saveFolder = Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(file.Key), "Save")).FullName;
                    // The new name is the year-month-day-hour-minute-second time, two dashes and
                    // the old file name.
                    File.Move(file.Key, Path.Combine(saveFolder, $"{DateTime.Now:yyyy-MM-dd-HH-mm-ss}--{Path.GetFileName(file.Key)}"));
                }
                return true;
            }
            catch (Exception ex)
            {
                _errorCallback("Backup error: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Returns a map from each top-level department (number and names) to its child nodes, each
        /// a "1000 + id" code with names. Names are cut to 32 UTF-8 bytes.
        /// </summary>
        internal Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>> LoadHierarchies(StreamReader hFile)
        {
            var result = new Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>>();

            // With a positive parent in the first field, a row gets (parent / 50, id, names).
            // Otherwise it is top level and gets (0, id / 50, names). For example, "0~150~…" gives
            // (0, 3) and "150~7~…" gives (3, 7), which becomes node "1007" under department 3. The
            // header is skipped, and rows need exactly five '~' fields.
            var lines = from x in _hierarchiesFile.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(x => x.Split(new char[] { '~' }, StringSplitOptions.None))
                        where x.Length == 5
                        select (int.TryParse(x[0], out int res0) && res0 > 0 ? res0 / 50 : 0,
                                int.TryParse(x[1], out int res1) && res1 > 0 ? res0 > 0 ? res1 : res1 / 50 : 0,
                                x.Skip(2).Select(TrimToUTF8(32)).ToArray());




            // The text is read once, but the parse and trim run again each time lines is
            // enumerated, once here and once per top-level row.
            foreach (var dprt in lines.Where(x => x.Item1 == 0))
            {
                var nodes = lines.Where(x => x.Item1 == dprt.Item2).Select(x => ($"{1000 + x.Item2}", x.Item3)).ToList();
                result.Add(new KeyValuePair<int, string[]>(dprt.Item2, dprt.Item3), nodes);
            }



            return result;
        }

        /// <summary>
        /// Yields one default CDepart for each line with exactly three non-empty '|' fields; the
        /// field values are not copied.
        /// </summary>
        internal List<CDepart> LoadDepartmentFile(StreamReader file)
        {
            var res = file.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            var xxx = from x in res.Select(x => x.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries)).Where(x => x.Length == 3)
                      select new CDepart();

            return xxx.ToList();
        }

        /// <summary>
        /// Every non-empty line is one record, with no header skipped. Lines that ParsePLURecord
        /// rejects become null and are filtered out.
        /// </summary>
        internal Collection<CPLU> LoadProductFile(StreamReader file)
        {

            var records = from x in file.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries)
                          select ParsePLURecord(x, out var p) ? p : null;
            return new Collection<CPLU>(records.Where(x => x != null).ToList());
        }

        /// <summary>
        /// Keeps lines with exactly three '|' fields and maps the second field to the third. A
        /// duplicate key throws and fails the whole file.
        /// </summary>
        internal Dictionary<string, string> LoadTextFile(StreamReader file)
        {
            var records = file.ReadToEnd().Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            return records.Select(x => x.Split(new char[] { '|' }, StringSplitOptions.None)).Where(x => x.Length == 3).ToDictionary(x => x[1], x => x[2]);

        }

        /// <summary>
        /// Updates PLUs that already exist by PLUID and inserts the rest with their own id, then
        /// links each PLU through setPLUIntoGSPLU. Every group scale is then flagged for download.
        /// </summary>
        internal bool LoadPLUToDataBase()
        {
            bool ret = false;
            int newRecs = 0;
            int updatedRecs = 0;
            _errorCallback("Загрузка товаров в БД.");
            try
            {
                foreach (var p in _pluList)
                {
                    var curPLu = pluReference.GetPLUByID(p.PLUID);
                    if (curPLu != null)
                    {
                        // NameStatus is set on the stored copy, while the update is written from
                        // the imported p under the stored id.
                        curPLu.NameStatus = 192;
                        pluReference.UpdatePLU(p, curPLu.PLUID, false, null, _errorCallback);
                        updatedRecs++;
                    }
                    else
                    {
                        p.NameStatus = 192;

                        pluReference.InsertPLUWithID(p, _errorCallback);
                        newRecs++;
                    }
                    // If an exception ends the loop early, the result is what the last of these
                    // calls returned, or false when none ran. A full pass returns true.
                    ret = setPLUIntoGSPLU(p, ScaleReference, _errorCallback);
                }
                // All group scales are flagged, not only those touched by the loop.
                foreach (ScaleDataSet.T_GROUPSCALERow r in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    ScaleReference.UpdateGS_PLUSetDownload(true, r.NUM);
                }

                _errorCallback($"Обновлено:{updatedRecs}; Вставлено:{newRecs}; записей.");

                ret = true;
            }
            catch (Exception ex)
            {
                _errorCallback(ex.Message + "при загрузке в БД");
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds the keyboard of every scale whose F_SCALETYPE is 5. Returns false for a null
        /// hierarchy or on any exception.
        /// </summary>
        internal bool RelateImagesAndPresetKeys(Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>> hg)
        {
            int num = 1000 + 1;
            int numKeys = 2000 + 1;

            // Three keys with ids 1001–1003 carry images 10000001–10000003. Three more, with ids
            // 2001–2003, use the same names and no image; the numbers are used as given.
            var presetKeys = new List<CKey> {
                new CKey { KeyID = num++, Funct = 10005, Name = "0;UA", f_Image = 10000001},
                new CKey { KeyID = num++, Funct = 10005, Name = "21;RU", f_Image = 10000002 },
                new CKey { KeyID = num++, Funct = 10005, Name = "1;EN", f_Image = 10000003 },

                new CKey { KeyID = numKeys++, Funct = 10005, Name = "0;UA" },
                new CKey { KeyID = numKeys++, Funct = 10005, Name = "21;RU" },
                new CKey { KeyID = numKeys++, Funct = 10005, Name = "1;EN" }
            };

            int gn = 1;
            if (hg == null)
                return false;
            foreach (var hk in hg.Keys)
            {
                // Adds one key per department in dictionary order. For example, departments 3 and
                // 4 give key 10001 (depart 3, image 1003) and key 10002 (depart 4, image 1004).
                var dprt = new CKey { f_Depart = hk.Key, f_Image = 1000 + hk.Key, KeyID = 10000 + gn };
                gn++;
                presetKeys.Add(dprt);
            }

            try
            {
                // The old keys of each matching scale are deleted first. The same CKey instances
                // are inserted for every scale, and only f_Scale changes between inserts.
                // UpdateKeys runs once after all scales.
                foreach (ScaleDataSet.T_SCALERow r in ScaleReference.DataSet.T_SCALE.Rows)
                {
                    if (r.F_SCALETYPE == 5)
                    {
                        ScaleReference.DeleteKeysByScaleID(r.NUM);
                        foreach (var k in presetKeys)
                        {
                            k.f_Scale = r.NUM;
                            ScaleReference.InsertKey(k);
                        }

                    }
                }
                ScaleReference.UpdateKeys();
            }
            catch (Exception ex)
            {
                _errorCallback(ex.Message + " при создании раскладки клавиатуры");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Column map built in the constructor and read by ParsePLURecord.
        /// </summary>
        Dictionary<int, (int MapIndex, string FieldName, CPLUSetterAction Action)> pluMapping;

        /// <summary>
        /// The PLU code fills both def_PLU and PLUID. PLUID is the value matched against goods rows
        /// and database rows.
        /// </summary>
        void SetPluValue(ref CPLU p, string x)
        {
            p.def_PLU = p.PLUID = int.Parse(x);
        }




        /// <summary>
        /// Sets font, weighed, label, barcode and name-status defaults. It ignores its field, and
        /// it runs for any line because Split returns at least one field.
        /// </summary>
        void SetDefaultValues(ref CPLU p, string _)
        {
            p.def_Font = def_Font;
            p.def_IngredientFont = def_Font;
            p.Weighed = 1;
            p.def_Label1 = 1;
            p.def_BarcodeFormat = 5;
            p.BarcodeFlag = CImportCalsavex.def_BarcodeFlag;
            p.NameStatus = 192;
        }

        void GroupSetter(ref CPLU p, string id)
        {
        }

        /// <summary>
        /// Returns "" when the id is unknown or when no texts were loaded.
        /// </summary>
        string GetTextById(string id)
        {
            string result = "";
            return _ingridients?.TryGetValue(id, out result) ?? false ? result : "";
        }

        void NameSetter(ref CPLU p, string x)
        {
            p.Name = x;
        }


        /// <summary>
        /// Appends one line of text and one font entry per known id. For example, with the default
        /// font "5", ids for "salt" and then "water" give Ingredient "salt\nwater" and
        /// def_IngredientFont "5\n5\n5". An unknown id changes nothing.
        /// </summary>
        void IngridientSetter(ref CPLU p, string id)
        {
            var text = GetTextById(id);
            if (string.IsNullOrEmpty(text)) return;
            if (string.IsNullOrEmpty(p.def_IngredientFont))
            {
                p.Ingredient = "";
                p.def_IngredientFont = "";
            }
            p.Ingredient = (p.Ingredient + "\n" + text).Trim();
            p.def_IngredientFont = (p.def_IngredientFont + "\n" + def_Font).Trim();
        }

        /// <summary>
        /// Applies the mapped setters in column order. On the first setter exception it reports the
        /// column and value and returns false with plu null, so the whole line is rejected. Columns
        /// with no map entry, such as those past 38, are ignored.
        /// </summary>
        internal bool ParsePLURecord(string record, out CPLU plu)
        {
            plu = null;
            var newPlu = new CPLU();
            var rec = record.Split(new char[] { '|' }, StringSplitOptions.None);
            for (int i = 0; i < rec.Length; i++)
            {
                if (pluMapping.TryGetValue(i, out var mapping) && (mapping.Action != null))
                {
                    try
                    {
                        mapping.Action(ref newPlu, rec[i]);
                    }
                    catch (Exception ex)
                    {
                        _errorCallback($"Field '{i}:{mapping.FieldName}' unabled to map value '{rec[i]}' : {ex.Message}");
                        return false;
                    }
                }
            }
            plu = newPlu;
            return true;
        }


        // Установка групп продуктов в связках группа-продукт
        internal bool SetGroupPluToGroupScale(Dictionary<KeyValuePair<int, string[]>, List<(string, string[])>> hg)
        {
            // For each group scale, stores an import code, upserts each hierarchy department, then
            // upserts every PLU group with its department. The changes are flushed at the end.
            // Only an exception outside the inner catches makes it return false.
            try
            {
                foreach (ScaleDataSet.T_GROUPSCALERow r in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    CGroupScale scale = ScaleReference.GetGroupScaleByID(r.NUM, false);
                    foreach (var hk in hg)
                    {
                        var num = hk.Key.Key;
                        var subs = hk.Key.Value;
                        // The code is the department number itself, for example "3", while node
                        // codes carry the 1000 offset.
                        var importCode = $"{num}";
                        if (ScaleReference.GetImportCodeByNum(num) != null)
                            ScaleReference.UpdateImportCode(num, importCode);
                        else
                            ScaleReference.InsertImportCode(num, importCode);

                        try
                        {
                            // The department is inserted when missing, and updated only when one
                            // of its three names differs. Exceptions for a single department are
                            // discarded, and the loop goes on.
                            var depart = ScaleReference.GetDepartByIDAndGroupScale(num, scale.GroupScaleID);
                            if (depart == null)
                            {
                                depart = new CDepart();
                                depart.DepartID = num;
                                depart.f_GroupScale = scale.GroupScaleID;
                                depart.Name = subs[0];
                                depart.Name1 = subs[2];
                                depart.Name2 = subs[1];
                                ScaleReference.InsertDepartWithID(depart);
                            }
                            else if (depart.Name != subs[0] || depart.Name1 != subs[2] || depart.Name2 != subs[1])
                            {
                                depart.Name = subs[0];
                                depart.Name1 = subs[2];
                                depart.Name2 = subs[1];
                                ScaleReference.UpdateDepart(depart);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                    // Departments and PLU groups are flushed before the groups below look up
                    // import codes.
                    ScaleReference.UpdateDepart();
                    ScaleReference.UpdateGroupPLUAll();

                    // Looks up the import code of groupId + 1000 and finds the department whose
                    // node list holds that code. It returns that department's number when it is
                    // 1–96, and 97 otherwise, including when no code is found.
                    int GetDepartmentByGroupId(int groupId)
                    {
                        var importCode = ScaleReference.GetImportCodeByNum(groupId + 1000);
                        if (importCode != null)
                        {
                            var key = hg.FirstOrDefault(kvp => kvp.Value.Exists(x => x.Item1.Equals(importCode))).Key.Key;
                            if (key > 0 && key< 97)
                                return key;
                        }
                            
                        return 97;
                    }

                    // Each PLU group becomes a scale group under this group scale, keeping its
                    // number and name. Exceptions for one group are discarded.
                    foreach (ScaleDataSet.T_GROUPPLURow r1 in ScaleReference.DataSet.T_GROUPPLU.Rows)
                    {
                        CGroup gr = ScaleReference.GetGroupByIDAndGroupScale(r1.NUM, scale.GroupScaleID);
                        try
                        {
                            if (gr == null)
                            {
                                gr = new CGroup
                                {
                                    f_Depart = GetDepartmentByGroupId(r1.NUM),
                                    f_GroupScale = scale.GroupScaleID,
                                    GroupID = r1.NUM,
                                    Name = r1.NAME
                                };
                                
                                ScaleReference.InsertGroupWithID(gr);
                            }
                            else
                            {
                                gr.f_Depart = GetDepartmentByGroupId(r1.NUM);
                                gr.f_GroupScale = scale.GroupScaleID;
                                gr.GroupID = r1.NUM;
                                gr.Name = r1.NAME;
                                ScaleReference.UpdateGroup(gr, r1.NUM);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                // These flushes run once, after every group scale is processed.
                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();
                return true;
            }
            catch (Exception ex)
            {
                _errorCallback(ex.ToString() + " в привязке групп к весам ");
                return false;
            }

        }

        /// <summary>
        /// Runs the loader and reports any exception through _errorCallback. On failure it returns
        /// false with default(T), which is null for the collection types used here. Callers in
        /// Process replace that null with an empty collection.
        /// </summary>
        bool OcatchLoad<T>(StreamReader file, Func<StreamReader, T> loader, out T result)
        {
            try
            {
                result = loader(file);
                return true;
            }
            catch (Exception e)
            {
                _errorCallback($"Loading file '{file}' was unsuccessfull with error: {e.Message}");
                result = default(T);
                return false;
            }
        }
        /// <summary>
        /// Builds a message from a (file, (success, exception)) pair. For example, ("a.csv",
        /// (false, null)) gives "Backup for file 'a.csv' not created.".
        /// </summary>
        internal static string FormatBackupResult((string, (bool, Exception)) res)
        {
            string stat = "";
            if (res.Item2.Item1)
            {
                stat = "created succesfully";
            }
            else
            {
                stat = "not created" + (res.Item2.Item2 == null ? "." : " with error: " + res.Item2.Item2.Message);
            }
            return $"Backup for file '{res.Item1}' " + stat;
        }

    }
}

/*
 * Imports articles from an XML file into the scale database, using a separate instructions XML
 * that maps group and subgroup indices to departments. Process validates the streams, loads the
 * configuration and both documents, and turns each XML/Article node into a CPLU. It then rebuilds
 * departments and groups for every group scale, recreates preset keys on every scale, and inserts
 * or updates the PLUs. The shared ierarchyGoups dictionary is filled during group binding and read
 * by key creation and department lookup, so these steps must run in that order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace ScaleExpert.FileImport.Custom
{
    /************************************************************
    *
    * CImportSeldezo - класс для импортирования данных
    * Добавление весов Seldezo
    *
    * Состоит на данный момент из 2 блоков.
    * 1 - Отвечает за разбор данных в PLU
    * 2 - Отвечает за изменение структуры групп
    *
    *
    *************************************************************/
    public class CImportSeldezo : CImportBase
    {
        /// <summary>
        /// Set by LoadConfiguration at the start of Process; GetPLUFromString reads it for fonts,
        /// barcode prefix, label and barcode formats, so it must be loaded before any article is
        /// parsed.
        /// </summary>
        private ImportConfig _config;

        private Stream _instructionsStream;
        private Stream _importConfigStream;
        /// <summary>
        /// Maps a department key (instruction group Id, plus an array of group name, an empty
        /// second name and the first GroupIndex Num) to every "PWHG{Num}PWG{subgroup}" branch
        /// string listed under that group.
        /// </summary>
        private Dictionary<KeyValuePair<int, string[]>, List<string>> ierarchyGoups = new Dictionary<KeyValuePair<int, string[]>, List<string>>();
        /// <summary>
        /// Loaded from the instructions stream in Process and read by both ParseXmlGroupName and
        /// ParseIerarchyGroups.
        /// </summary>
        private XmlDocument xmlInstruction = new XmlDocument();
        /// <summary>
        /// The base class receives a Windows-1251 reader over the import stream, while Process
        /// loads the XML document from the raw stream itself.
        /// </summary>
        public CImportSeldezo(Stream importFS, Stream instructionsStream, Stream configStream = null) : base(importFS, new StreamReader(importFS, Encoding.GetEncoding(1251)))
        {
            ierarchyGoups.Clear();
            _instructionsStream = instructionsStream;
            _importConfigStream = configStream;
        }

        public override bool Process(ErrorOccurance errorCallBack)
        {
            bool result = false;
            _errorCallback = errorCallBack;
            // Reading Length requires a seekable stream; an empty input stops the import before
            // any state is touched.
            if (_importFS.Length == 0)
            {
                _errorCallback.Invoke("Ошибка! Входной поток не может иметь нулевую длину!");
                return result;
            }

            if (_instructionsStream == null)
            {
                _errorCallback.Invoke("Ошибка! Не создан файл инструкций! ..\\Media\\Groups.xml");
                return result;
            }

            LoadConfiguration();

            // The instructions must be loaded before the article loop, because each article's
            // group name is resolved against this document.
            xmlInstruction.Load(_instructionsStream);

            XmlDocument doc = new XmlDocument();
            doc.Load(_importFS);

            // The PLU reference is loaded under the admin user so that LoadPLUToDataBase can later
            // look up existing PLUs by ID.
            user = ScaleReference.GetUserByLogin("admin");
            pluReference = new ScaleExpertCommon.References.CPLUReference();
            pluReference.Load(connection, user.UserID);
            
            foreach (XmlNode record in doc.SelectNodes("XML/Article"))
            {
                _allPluRows++;
                // A failing article is reported and skipped while the rest are still parsed;
                // _allPluRows counts every article, _applyPluRows counts only the ones that were
                // added.
                try
                {
                    CPLU plu = GetPLUFromString(record);
                    if (plu != null)
                    {
                        _pluList.Add(plu);
                        _applyPluRows++;
                    }
                }
                catch (Exception e)
                {
                    _errorCallback(e.Message + " при парсинге PLU");
                }
            }

            // Group binding fills ierarchyGoups, which RelateImagesAndPresetKeys needs in order to
            // build one key per department.
            SetGropPluToGroupScale();

            result = RelateImagesAndPresetKeys();

            if (result)
            {
                _errorCallback("Создание раскладки завершено успешно!");
            }

            // The return value ends up as the database load's result, whatever the keyboard layout
            // step returned.
            if (result = LoadPLUToDataBase())
            {
                _errorCallback("Загрузка данных в БД завершена успешно!");
            }

            return result;
        }

        private void LoadConfiguration()
        {
            // A configuration that fails to load is only reported, and the default is used in its
            // place.
            if (_importConfigStream != null)
            {
                try
                {
                    _config = ImportConfig.Load(_importConfigStream);
                }
                catch (Exception e)
                {
                    _errorCallback?.Invoke(e.Message + " при загрузке конфигурации импорта.");
                }
            }

            if (_config == null)
            {
                _errorCallback?.Invoke("Не удалось загрузить файл конфигурации импорта. Будет использована конфигурация по умолчанию.");
                // Default is built as a base ImportConfig, not ImportConfigSeldezo.
                _config = ImportConfigSeldezo.Default;
            }

            _errorCallback?.Invoke(string.Format("Текущая конфигурации импорта:\n{0}", _config));
        }

        /// <summary>
        /// Finds the first GroupIndex whose Num equals pwhg and returns the Name attribute of its
        /// first child whose text equals pwg. The search stops at that GroupIndex even when no
        /// child matches.
        /// </summary>
        private string ParseXmlGroupName(string pwhg, string pwg)
        {
            string result = "";

            foreach (XmlNode record in xmlInstruction.SelectNodes("Instructions/Group/GroupIndex"))
            {
                if (record.Attributes["Num"].Value == pwhg)
                {
                    foreach (XmlNode node in record.ChildNodes)
                    {
                        if (node.InnerText == pwg)
                        {
                            result = node.Attributes["Name"].Value;
                            break;
                        }
                    }
                    break;
                }
            }

            // With no match the name falls back to the branch form, for example pwhg "3" and pwg
            // "12" give "PWHG3PWG12".
            if (result == "")
            {
                result = "PWHG" + pwhg + "PWG" + pwg;
            }

            return result;
        }

        private CPLU GetPLUFromString(XmlNode record)
        {
            var plu = new CPLU();


            // The configured font number is written twice, separated by a newline, e.g. "13\n13"
            // with the default configuration.
            plu.def_Font = string.Format("{0}\n{1}", _config.Font, _config.Font);

            string group = ParseXmlGroupName(record.SelectSingleNode("GroupIndex").InnerText, record.SelectSingleNode("SubGroupIndex").InnerText);
            // The branch string uses the same "PWHG…PWG…" form that ParseIerarchyGroups builds,
            // which is how a PLU's group is later matched to a department.
            string branch = "PWHG" + record.SelectSingleNode("GroupIndex").InnerText + "PWG" + record.SelectSingleNode("SubGroupIndex").InnerText;
            plu.f_GroupPLU = SetGroupForPlu(-1, group, branch); // Устанавливаем группу


            // int.Parse throws on a missing or non-numeric PLU, and Process catches that and skips
            // the article.
            plu.def_PLU = int.Parse(record.SelectSingleNode("PLU").InnerText); // id товара
            if (int.TryParse(record.SelectSingleNode("ItemParam1").InnerText, out var packId))
            {
                plu.container_No = packId; // id упаковки
            }
            plu.PLUID = plu.def_PLU.Value; // почему-то не проставляется из конструктора def_PLU
            // The first two barcode characters become the flag and the remainder the EAN, so
            // "2812345" gives "28" and "12345"; a barcode shorter than two characters throws.
            plu.BarcodeFlag = record.SelectSingleNode("Barcode").InnerText.Substring(0, 2);
            plu.EAN = record.SelectSingleNode("Barcode").InnerText.Substring(2);


            // Commas are turned into dots and parsed with the invariant culture, so "12,50"
            // becomes 12.50 whatever the machine locale is.
            plu.Price = Convert.ToDecimal(record.SelectSingleNode("Price").InnerText.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture); // цена товара

            // Each text line is cut to 51 characters before the two lines are joined with a
            // newline into the name.
            string itemName1 = record.SelectSingleNode("ItemText1").InnerText.Length > 51
                                   ? record.SelectSingleNode("ItemText1").InnerText.Substring(0, 51)
                                   : record.SelectSingleNode("ItemText1").InnerText;
            string itemName2 = record.SelectSingleNode("ItemText2").InnerText.Length > 51
                                   ? record.SelectSingleNode("ItemText2").InnerText.Substring(0, 51)
                                   : record.SelectSingleNode("ItemText2").InnerText;

            plu.Name = itemName1 + "\n" + itemName2; // имя товара

            var packDate = new DateTime();
            plu.PackedDate = 0;
            plu.InputPackedTime = 0;
            // An empty ItemParam2 leaves SaleByDate null; any other value must be an integer, or
            // Convert throws and the article is skipped.
            plu.SaleByDate = record.SelectSingleNode("ItemParam2").InnerText == ""
                                 ? null
                                 : (int?)Convert.ToInt32(
                                                         record.SelectSingleNode("ItemParam2").InnerText);
            // packDate is the default DateTime, so PackedTime always holds that default date at
            // midnight.
            plu.PackedTime = new DateTime(packDate.Year, packDate.Month, packDate.Day, 0, 0, 0);
            //weight
            if (record.SelectSingleNode("Weight") != null)
            {
                // When a Weight element exists, any value other than "0" marks the item as
                // weighed.
                plu.Weighed = record.SelectSingleNode("Weight").InnerText != "0" ? 1 : 0;
            }
            else
            {
                // Without a Weight element, the item counts as weighed only when its barcode flag
                // equals the configured prefix, "28" by default.
                plu.Weighed = Convert.ToInt32(plu.BarcodeFlag.Equals(_config.BarcodePrefix));
            }

            //Состав
            int i = 1;
            plu.def_IngredientFont = string.Empty;
            // Ingredient1, Ingredient2 and so on are read in order until the first missing number,
            // so a gap ends the list.
            while (record.SelectSingleNode(string.Format("Ingredient{0}", i)) != null)
            {
                FillIngridient(plu, record.SelectSingleNode(string.Format("Ingredient{0}", i)).InnerText, _config.SplitBy, _config.IngridientFont.ToString());
                i++;
            }

            plu.NameStatus = 128; //по умолчанию 128s
            plu.def_Label1 = _config.LabelFormat; //по умолчанию 1
            plu.def_BarcodeFormat = _config.BarcodeType; //по умолчанию 4
            plu.PackedDate = 0;
            // The image key is offset from the PLU number, e.g. PLU 42 gives 1000042.
            plu.def_ImageKey = 1000000 + plu.PLUID;

            return plu;
        }

        private bool LoadPLUToDataBase()
        {
            bool result = false;
            int inserted = 0;
            int updated = 0;
            _errorCallback("Загрузка товаров в БД.");
            try
            {
                // Each PLU is updated when the reference already has its ID and inserted with that
                // ID otherwise; it is then linked to group scales through setPLUIntoGSPLU.
                foreach (CPLU plu in _pluList)
                {
                    CPLU existing = pluReference.GetPLUByID(plu.PLUID);
                    if (existing != null)
                    {
                        pluReference.UpdatePLU(plu, existing.PLUID, false, null, _errorCallback);
                        updated++;
                    }
                    else
                    {
                        pluReference.InsertPLUWithID(plu, _errorCallback);
                        inserted++;
                    }
                    result = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, -1);
                }
                // Runs only after every PLU was stored; an exception part way through skips the
                // remaining PLUs and this step, and the method returns false.
                SetGS_PluDownload();
                _errorCallback(string.Format("Обновлено:{0}; Вставлено:{1}; записей.", updated, inserted));
                // Success is reported as true whatever the individual setPLUIntoGSPLU calls
                // returned.
                result = true;
            }
            catch (Exception e)
            {
                _errorCallback(e.Message + "при загрузке в БД");
            }
            return result;
        }

        /// <summary>
        /// Creates department 97, "ОСНОВНОЙ", in the given group scale only when it does not exist
        /// yet.
        /// </summary>
        private void TryCreateDefaultDepartment(int groupScaleId)
        {
            const int defaultDepartId = 97; 
            var exist = ScaleReference.GetDepartByIDAndGroupScale(defaultDepartId, groupScaleId);
            if (exist == null)
            {
                var department = new CDepart
                {
                    DepartID = defaultDepartId,
                    f_GroupScale = groupScaleId,
                    Name = "ОСНОВНОЙ",
                    Name1 = ""
                };
                ScaleReference.InsertDepartWithID(department);
            }
        }

        /// <summary>
        /// Removes department 97 from the group scale when it exists.
        /// </summary>
        private void TryDeleteDefaultDepartment(int groupScaleId)
        {
            var exist = ScaleReference.GetDepartByIDAndGroupScale(97, groupScaleId);
            if(exist != null)
                ScaleReference.DeleteDepart(exist);
        }

        /// <summary>
        /// Создает отделы по файлу инструкций и привязывает к ним товары, так же расфасовывает товары по группам
        /// </summary>
        private void SetGropPluToGroupScale()
        {
            //Парсим иерархию групп и сохраняем в массив\список
            void ParseIerarchyGroups()
            {
                // Clearing makes the parse rebuild the hierarchy from the current instructions, so
                // repeated calls do not add duplicates.
                ierarchyGoups.Clear();

                foreach (XmlNode record in xmlInstruction.SelectNodes("Instructions/Group"))
                {
                    // Only the first child's Num is stored as the department's import code, even
                    // though a group can list several GroupIndex nodes.
                    string pwhg = record.FirstChild.Attributes["Num"].Value;

                    string[] departName = new string[] {record.Attributes["GroupName"].Value, "", pwhg};
                    int PWDG = Convert.ToInt32(record.Attributes["Id"].Value);

                    KeyValuePair<int, string[]> ip = new KeyValuePair<int, string[]>(PWDG, departName);

                    ierarchyGoups.Add(ip, new List<string>());

                    foreach (XmlNode node in record.ChildNodes)
                    {
                        foreach (XmlNode textNode in node.ChildNodes)
                        {
                            // Each subgroup text under each GroupIndex becomes one branch string,
                            // e.g. Num "3" with subgroup "12" gives "PWHG3PWG12".
                            ierarchyGoups[ip].Add("PWHG" + node.Attributes["Num"].Value + "PWG" + textNode.InnerText);
                        }
                    }
                }
            }
            try
            {
                //Создаем массив иерархии групп
                ParseIerarchyGroups();


                //Привязка отделов к структуре весов
                foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    // Every step below is repeated for each group scale, so departments, import
                    // codes and groups are kept in step across all of them.
                    CGroupScale cgroupScale = ScaleReference.GetGroupScaleByID(groupScaleRow.NUM, false);

                    //Для Seldezo создадим доп отдел, с ID = 97, туда поместим все группы, которые не были найдены
                    TryCreateDefaultDepartment(cgroupScale.GroupScaleID);
                    //КОСТЫЛЬ. Присваивает ID отдела напрямую и создает сами отделы по файлу инструкций
                    foreach (var key in ierarchyGoups.Keys)
                    {
                        CDepart d = ScaleReference.GetDepartByIDAndGroupScale(key.Key, cgroupScale.GroupScaleID);
                        string sh = key.Value.ElementAtOrDefault(2);
                        // The department's import code is kept at number Id + 100: it is inserted
                        // when absent and overwritten when it differs from the first GroupIndex
                        // Num.
                        string importKey = ScaleReference.GetImportCodeByNum(key.Key+100);
                        if (importKey is null)
                        {
                            importKey = sh;
                            ScaleReference.InsertImportCode(100+key.Key, importKey);
                        }
                        else if( importKey != sh)
                        {
                            ScaleReference.UpdateImportCode(100 + key.Key, sh);
                        }
                        // Departments use the instruction group Id directly as their ID; an
                        // existing one is only rewritten when its names differ.
                        if (d == null)
                        {
                            d = new CDepart();
                            d.DepartID = key.Key;
                            d.f_GroupScale = cgroupScale.GroupScaleID;
                            d.Name = key.Value[0];
                            d.Name1 = key.Value[1];

                            ScaleReference.InsertDepartWithID(d);
                        }
                        else if (d.Name != key.Value[0] || d.Name1 != key.Value[1])
                        {
                            d.Name = key.Value[0];
                            d.Name1 = key.Value[1];

                            ScaleReference.UpdateDepart(d);
                        }
                    }


                    // Departments and group PLUs are saved before groups are bound, so the bound
                    // groups can refer to departments that already exist.
                    ScaleReference.UpdateDepart();
                    ScaleReference.UpdateGroupPLUAll();
                    

                    bool defaultDepartUsed = false;
                    // Each group PLU row gets a group in this group scale, created or updated,
                    // with its department chosen by GetDepartmentByGroupId.
                    foreach (ScaleDataSet.T_GROUPPLURow groupPLURow in ScaleReference.DataSet.T_GROUPPLU.Rows)
                    {
                        ScaleExpertCommon.BusinessEntities.CGroup grp = ScaleReference.GetGroupByIDAndGroupScale(groupPLURow.NUM, cgroupScale.GroupScaleID);

                        if (grp == null)
                        {
                            grp = new ScaleExpertCommon.BusinessEntities.CGroup();
                            grp.f_Depart = GetDepartmentByGroupId(groupPLURow.NUM);
                            grp.f_GroupScale = cgroupScale.GroupScaleID;
                            grp.GroupID = groupPLURow.NUM;
                            grp.Name = groupPLURow.NAME;

                            ScaleReference.InsertGroupWithID(grp);
                            if (grp.f_Depart == 97)
                                defaultDepartUsed = true;
                        }
                        else
                        {
                            grp.f_Depart = GetDepartmentByGroupId(groupPLURow.NUM); 
                            grp.f_GroupScale = cgroupScale.GroupScaleID;
                            grp.GroupID = groupPLURow.NUM;
                            grp.Name = groupPLURow.NAME;

                            ScaleReference.UpdateGroup(grp, groupPLURow.NUM);
                            if (grp.f_Depart == 97)
                                defaultDepartUsed = true;
                        }
                    }
                    // The default department is removed after groups are bound only when no group
                    // was assigned to 97 by GetDepartmentByGroupId.
                    if (!defaultDepartUsed)
                        TryDeleteDefaultDepartment(cgroupScale.GroupScaleID);
                    // Saves the removal of the default department when it was not used.
                    ScaleReference.UpdateDepart();
                }

                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();
            }
            catch (Exception ex)
            {
                // Any exception stops binding for the remaining group scales, and the saves at the
                // end are skipped.
                _errorCallback.Invoke(ex.Message + " в привязке групп к весам ");
            }
        }

        /// <summary>
        /// Reads the group's import code at number groupId + 1000 and returns the first department
        /// whose branch list contains it. A missing code, no match (which yields key 0) or a key
        /// outside 1..96 gives 97; for example a code "PWHG3PWG12" listed under group Id 4 returns
        /// 4.
        /// </summary>
        private int GetDepartmentByGroupId(int groupId)
        {
            var opCode = ScaleReference.GetImportCodeByNum(groupId+1000);
            if(opCode != null)
            {
                var department = ierarchyGoups.FirstOrDefault(kvp => kvp.Value.Contains(opCode)).Key;
                if(department.Key > 0 && department.Key  < 97)
                    return department.Key;
            }
            return 97; //ОСНОВНОЙ отдел, которого нет в файле инструкций.
        }

        /// <summary>
        /// Marks the PLU data of every group scale for download once the database load has
        /// finished.
        /// </summary>
        private void SetGS_PluDownload()
        {
            foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                ScaleReference.UpdateGS_PLUSetDownload(true, groupScaleRow.NUM);
            }
        }

        /// <summary>
        /// Создаем клавиши на весах и привязываем каждую клавишу к каждой картинке.
        /// Необходимо чтобы отображалось на весах.
        /// </summary>
        /// <returns></returns>
        private bool RelateImagesAndPresetKeys()
        {
            // One key is built per department in dictionary order, with KeyID 10001, 10002 and so
            // on, and image 100 + department Id.
            List<CKey> keys = new List<CKey>();
            int keyId = 1;
            foreach (var key in ierarchyGoups.Keys)
            {
                CKey cKey = new CKey();
                cKey.f_Depart = key.Key;
                cKey.f_Image = 100 + key.Key;
                cKey.KeyID = 10000 + keyId++;
                keys.Add(cKey);
            }
            

            try
            {
                // The existing keys of every scale are deleted first, and the same key objects are
                // then inserted with f_Scale set to that scale, so each scale gets the identical
                // layout.
                foreach (ScaleDataSet.T_SCALERow scaleRow in ScaleReference.DataSet.T_SCALE.Rows)
                {
                    ScaleReference.DeleteKeysByScaleID(scaleRow.NUM);
                    foreach (var cKey in keys)
                    {
                        cKey.f_Scale = scaleRow.NUM;
                        ScaleReference.InsertKey(cKey);
                    }
                }
                ScaleReference.UpdateKeys();
            }
            catch (Exception e)
            {
                // A failure is reported and returns false, which skips the success message in
                // Process, though the database load still runs.
                _errorCallback(e.Message + " при создании раскладки клавиатуры");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Configuration type for this import; its Default holds the values used when no
        /// configuration stream could be loaded.
        /// </summary>
        public class ImportConfigSeldezo : ImportConfig
        {
            public ImportConfigSeldezo(IDictionary<string, string> keyValues) : base(keyValues)
            { }

            /// <summary>
            /// Default values: barcode prefix "28", barcode type 4, label format 1, font and
            /// ingredient font 13, SplitBy 40, line size 30, EAN length 0, mode None, with
            /// container numbers enabled.
            /// </summary>
            public static readonly ImportConfig Default = new ImportConfig(new Dictionary<string, string>() {
                { "BarcodePrefix", "28" },
                { "BarcodeType", "4" },
                { "LabelFormat", "1" },
                { "LineSize", "30" },
                { "Font", "13" },
                { "IngridientFont", "13" },
                { "SplitBy", "40" },
                { "EANLength", "0" },
                { "Mode", "None" },
                { "UseContainerNumber", "true" }
            });
        }
    }
}

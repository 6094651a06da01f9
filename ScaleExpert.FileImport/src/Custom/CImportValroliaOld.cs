/*
 * Imports a scale-data XML export: each Record becomes a PLU with its group, barcode, price,
 * two-line name and ingredient text filled from the record's fields, while a record whose
 * WeightFlag is 0 deletes the matching stored PLU instead. A second XML of instructions, listing
 * departments, their PWHG groups and PWG subgroup lists, drives both group naming and the
 * department hierarchy. Process runs the steps in a fixed order: load both documents, parse all
 * records, build departments and groups for every group scale, replace the preset keys on counter
 * scales, then write the PLUs and flag them for download. The hierarchy dictionary built in the
 * group step is shared state that the department lookup and the key builders read afterwards.
 */
using ScaleExpert.FileImport.Custom;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;

namespace ScaleExpert.FileImport.Custom
{
        public class CImportValroliaOld : CImportBase
        {
                /// <summary>
                /// Instruction XML stream; it is read only in Process, where a null value stops the
                /// import before either document is loaded.
                /// </summary>
                private Stream _instructionsStream;
                /// <summary>
                /// Department hierarchy from the instructions: each key pairs a department Id with
                /// a two-element name array (DepName and an empty second name), and each value
                /// holds every PWHG/PWG import code of that department. It is filled by
                /// SetGropPluToGroupScale; until then GetDepartmentByGroupId falls back to 97 and
                /// the key builders produce no department keys.
                /// </summary>
                Dictionary<KeyValuePair<int, string[]>, List<string>> ierarchyGoups = new Dictionary<KeyValuePair<int, string[]>, List<string>>();
                /// <summary>
                /// Parsed instructions, loaded in Process before any record is parsed because
                /// ParseXmlGroupName queries this document for every record.
                /// </summary>
                private XmlDocument xmlInstruction = new XmlDocument();

                /// <summary>
                /// The base receives the stream together with a reader that decodes Windows code
                /// page 1251.
                /// </summary>
                public CImportValroliaOld(Stream importFS, Stream instructionsStream) : base(importFS, new StreamReader(importFS, System.Text.Encoding.GetEncoding(1251)))
                {
                        ierarchyGoups.Clear();          // Обнуляем группы иерархии меток и привязку товаров PLU к меткам раскладки

                        _instructionsStream = instructionsStream;
                }
                /// <summary>
                /// Returns only the outcome of the database load: the layout result is reported
                /// through the callback and then overwritten, and the load runs even when the
                /// layout failed. A zero-length import or a missing instructions stream reports an
                /// error and returns false before anything is loaded.
                /// </summary>
                public override bool Process(ErrorOccurance errorCallBack)
                {
                        var processed = false;
                        _errorCallback = errorCallBack;

                        if (_importFS.Length == 0)
                        {
                                _errorCallback("Ошибка! Входной поток не может иметь нулевую длину!");
                                return processed;
                        }
                        if (_instructionsStream == null)
                        {
                                _errorCallback("Ошибка! Не создан файл инструкций! \\Marketing_Share\\Scales\\ValroliaButtons.xml");
                                return processed;
                        }
                        // With the resolver off, external entities and DTDs referenced by either
                        // document are not fetched during Load.
                        xmlInstruction.XmlResolver = null;
                        xmlInstruction.Load(_instructionsStream);
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        xmlDoc.Load(_importFS);

                        // The PLU reference is loaded before the record loop because
                        // GetPLUFromString checks for and deletes existing PLUs through it.
                        user = ScaleReference.GetUserByLogin("admin");
                        pluReference = new CPLUReference();
                        pluReference.Load(connection, user.UserID);

                        // Every record counts toward _allPluRows, and only those that yield a PLU
                        // count toward _applyPluRows. A failing record is reported with its
                        // exception text and the loop moves on, so one bad record does not stop
                        // the import.
                        foreach (XmlNode record in xmlDoc.SelectNodes("/ScaleData/Data/Record"))
                        {
                                _allPluRows++;
                                try
                                {
                                        var cPLU = GetPLUFromString(record);

                                        if (cPLU == null) continue;

                                        _pluList.Add(cPLU);
                                        _applyPluRows++;
                                }
                                catch (Exception e)
                                {
                                        _errorCallback(e.ToString() + " при парсинге PLU");
                                }
                        }
                        // Must run after all records are parsed and before the key layout, because
                        // RelateImagesAndPresetKeys builds one key per department from the
                        // hierarchy this step fills.
                        SetGropPluToGroupScale();  // ✅ВЫПОЛНИТЬ ОДИН РАЗ ДЛЯ СОЗДАНИЯ ИЕРАРХИИ

                        processed = RelateImagesAndPresetKeys();
                        if (processed) _errorCallback("Создание раскладки завершено успешно!");

                        // Assignment, not comparison: processed takes the load result and discards
                        // the layout result above.
                        if (processed = LoadPLUToDataBase())
                                _errorCallback("Загрузка данных в БД завершена успешно!");

                        return processed;
                }
                /// <summary>
                /// Cоздание объекта PLU и заполнение полей из строки record файла импорта
                /// </summary>
                /// <param name="record"></param>
                /// <returns></returns>
                private CPLU GetPLUFromString(XmlNode record)
                {
                        // DataContent children are addressed by position: slots 0–3 composition,
                        // 4–5 manufacturer, 6–7 and 10 onward importer, 8–9 nutrition, 19
                        // container number. A record with fewer than 20 children, or missing one
                        // of the named elements, ends in an exception that the loop in Process
                        // reports before skipping the record.
                        var dataContent = record.SelectSingleNode("DataContent").ChildNodes;

                        // An inactive record deletes any stored PLU with the same SubsystemItemNo
                        // and yields nothing, so it counts in _allPluRows but not in
                        // _applyPluRows.
                        if (record.SelectSingleNode("WeightFlag").InnerText == "0")      // Проверка активности PLU
                        {
                                var pluId = Convert.ToInt32(record.SelectSingleNode("SubsystemItemNo").InnerText);
                                if (pluReference.IsPLUExists(pluId))
                                        pluReference.DeletePLU(pluId);
                                return null;
                        }
                        var cPLU = new CPLU();
                        cPLU.def_Font = "11\n11";


                        // For example PWHG 30 with PWG 93, listed in an instruction node reading
                        // "92;93", gives code PWHG30PWG92_93 and that node's Name; an unlisted
                        // pair falls back to PWHG30PWG93 as both name and code.
                        var (GroupName, GroupCode) = ParseXmlGroupName(record.SelectSingleNode("PWHG").InnerText, record.SelectSingleNode("PWG").InnerText);

                        // A BlockingCode of 0 overrides whatever the instructions gave, sending
                        // the PLU to the fixed group PWHG999.
                        if (record.SelectSingleNode("BlockingCode").InnerText == "0")
                        {
                                GroupName = "BlockingCode";
                                GroupCode = "PWHG999";
                        }

                        cPLU.f_GroupPLU = SetGroupForPlu(-1, GroupName, GroupCode);     // Создаем группу например PWHG30PWG92_93

                        // PLUID mirrors def_PLU, and LoadPLUToDataBase matches stored rows by
                        // PLUID, so SubsystemItemNo is what decides update versus insert.
                        cPLU.def_PLU = Convert.ToInt32(record.SelectSingleNode("SubsystemItemNo").InnerText);
                        cPLU.PLUID = (int)cPLU.def_PLU;

                        // For example "2212345678901" gives BarcodeFlag "22" and EAN
                        // "12345678901"; a value shorter than two characters throws and the record
                        // is skipped.
                        cPLU.BarcodeFlag = record.SelectSingleNode("EAN").InnerText.Substring(0, 2);  // Удаляет в EAN длина 13 символов первые 2
                        cPLU.EAN = record.SelectSingleNode("EAN").InnerText.Substring(2);
                        // The price is read with the invariant culture after turning a comma into
                        // a point, so either decimal separator in the file is accepted.
                        cPLU.Price = Convert.ToDecimal(record.SelectSingleNode("KolliSellPriceGross").InnerText.Replace(',', '.'), CultureInfo.InvariantCulture);
                        // The two text fields become the two lines of the name.
                        cPLU.Name = record.SelectSingleNode("ItemText").InnerText + "\n" + record.SelectSingleNode("ItemText2").InnerText;
                        cPLU.NameStatus = 128;
                        cPLU.Weighed = 1;
                        cPLU.def_Label1 = 1;                            //Код метки 1
                        cPLU.def_BarcodeFormat = 5;                     // Формат штрихкода: EAN13 =5
                        cPLU.PackedDate = 0;                            //Дата упаковки
                        cPLU.InputPackedTime = 0;    // Штамповать время и дату упаковки НЕТ
                        // A time-only string parses to midnight of the current date.
                        cPLU.PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture);

                        int startInix = 44;
                        // A section is written only when at least one of its slots holds text. Its
                        // header adds a line to Ingredient and a matching "9" entry to
                        // def_IngredientFont, but is left out once def_IngredientFont reaches 95
                        // characters (98 for the later sections); the section's slots are still
                        // passed to FillIngridient.
                        if (!IngridientsEmpty(0, 4, dataContent))
                        {
                                if (string.IsNullOrEmpty(cPLU.def_IngredientFont) || cPLU.def_IngredientFont.Length < 95)
                                {
                                        cPLU.Ingredient += "Құрамы/Состав:" + "\n";
                                        cPLU.def_IngredientFont += "9" + "\n";
                                }
                                for (int i = 0; i < 4; i++)
                                {
                                        FillIngridient(cPLU, dataContent[i].InnerText, startInix, "9");
                                }
                        }

                        // Nutrition comes from slots 8–9 and is written before the manufacturer,
                        // so label order differs from slot order; its header takes two lines and
                        // two font entries.
                        if (!IngridientsEmpty(8, 10, dataContent))
                        {
                                if (string.IsNullOrEmpty(cPLU.def_IngredientFont) || cPLU.def_IngredientFont.Length < 95)
                                {
                                        cPLU.Ingredient += "Тағамдық және энергетикалық құндылығы/" + "\n";
                                        cPLU.def_IngredientFont += "9" + "\n";
                                        cPLU.Ingredient += "Пищевая и энергетическая ценность:" + "\n";
                                        cPLU.def_IngredientFont += "9" + "\n";
                                }
                                for (int i = 8; i < 10; i++)
                                {
                                        FillIngridient(cPLU, dataContent[i].InnerText, startInix, "9");
                                }
                        }
                        // Manufacturer section from slots 4–5.
                        if (!IngridientsEmpty(4, 6, dataContent))
                        {
                                if (string.IsNullOrEmpty(cPLU.def_IngredientFont) || cPLU.def_IngredientFont.Length < 98)
                                {
                                        cPLU.Ingredient += "Өндіруші/Производитель:" + "\n";
                                        cPLU.def_IngredientFont += "9" + "\n";
                                }
                                for (int i = 4; i < 6; i++)
                                {
                                        FillIngridient(cPLU, dataContent[i].InnerText, startInix, "9");
                                }
                        }

                        // The importer header appears when any of slots 6–7 or 10–18 holds text.
                        if (!IngridientsEmpty(6, 8, dataContent) || !IngridientsEmpty(10, 19, dataContent))
                        {
                                if (string.IsNullOrEmpty(cPLU.def_IngredientFont) || cPLU.def_IngredientFont.Length < 98)
                                {
                                        cPLU.Ingredient += "Импортер/Импортер:" + "\n";
                                        cPLU.def_IngredientFont += "9" + "\n";
                                }
                                for (int i = 6; i < 8; i++)
                                {
                                        FillIngridient(cPLU, dataContent[i].InnerText, startInix, "9");
                                }
                                for (int i = 10; i < 17; i++)
                                {
                                        FillIngridient(cPLU, dataContent[i].InnerText, startInix, "9");
                                }
                        }
                        // The image key is the PLU number plus one million, e.g. PLU 42 gives
                        // 1000042.
                        cPLU.def_ImageKey = 1000000 + cPLU.def_PLU;

                        // The container number is set only when slot 19 parses as an integer;
                        // otherwise the CPLU keeps its own value.
                        if (Int32.TryParse(dataContent[19].InnerText, out int x))
                                cPLU.container_No = x;

                        return cPLU;
                }
                /// <summary>
                /// Checks slots start through end-1: returns false at the first slot with text, and
                /// true when all are empty or when start is not below end. A null node in the range
                /// throws.
                /// </summary>
                private bool IngridientsEmpty(int start, int end, XmlNodeList xmlNodeList)
                {
                        bool empty = true;
                        for (int i = start; i < end; i++)
                        {
                                if (xmlNodeList[i].InnerText.Length > 0)
                                        return false;
                        }
                        return empty;
                }
                /// <summary>
                /// Методом UPDATE OR INSERT загружаем PLU в Firebird
                /// </summary>
                /// <returns>Результат операции</returns>
                private bool LoadPLUToDataBase()
                {
                        var isProcessed = false;
                        int inserted = 0;
                        int updated = 0;

                        _errorCallback("Загрузка товаров в БД.");

                        try
                        {
                                // Each PLU is updated when a row with its PLUID exists and
                                // otherwise inserted with that ID. An exception stops the loop:
                                // PLUs already written stay written, the rest are skipped, no
                                // download flag is set and false is returned.
                                foreach (var plu in _pluList)
                                {
                                        var oldPLU = pluReference.GetPLUByID(plu.PLUID);

                                        if (oldPLU != null)
                                        {
                                                pluReference.UpdatePLU(plu, oldPLU.PLUID, false, (CScaleReference)null, _errorCallback);

                                                updated++;
                                        }
                                        else
                                        {
                                                pluReference.InsertPLUWithID(plu, _errorCallback);
                                                inserted++;
                                        }

                                        // Links the PLU to the group scales; the result is
                                        // overwritten with true after the loop, so the method
                                        // reports success whenever no exception occurs.
                                        isProcessed = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, -1);
                                }
                                // Runs once after all PLUs are written, flagging every group scale
                                // for download.
                                SetGS_PluDownload();
                                _errorCallback($"Обновлено:{updated}; Вставлено:{inserted}; записей.");
                                isProcessed = true;
                        }
                        catch (Exception e)
                        {
                                _errorCallback(e.Message + "при загрузке в БД");
                        }
                        return isProcessed;
                }
                // ФОРМИРОВАНИЕ ИЕРАРХИИ МЕТОК
                private (string GroupName, string GroupCode) ParseXmlGroupName(string pwhg, string pwg)
                {
                        string groupName = "";
                        string groupCode = "";
                        // The XPath selects PWHG elements across all departments; only the first
                        // one whose Num equals pwhg is searched, since the outer break runs
                        // whether or not a subgroup matched.
                        foreach (XmlNode deptNode in xmlInstruction.SelectNodes("Instructions/Department/PWHG"))
                        {
                                if (deptNode.Attributes["Num"].Value != pwhg)
                                        continue;

                                foreach (XmlNode pwgNode in deptNode.ChildNodes)
                                {
                                        // A subgroup node's text lists PWG codes separated by
                                        // commas or semicolons, trimmed and with blanks dropped,
                                        // e.g. "92; 93," gives 92 and 93.
                                        var ss = pwgNode.InnerText.Split(',', ';').Select(p => p.Trim()).Where(p => !string.IsNullOrEmpty(p));

                                        if (ss.Contains(pwg))
                                        {
                                                groupName = pwgNode.Attributes["Name"].Value;
                                                // The code joins every PWG of the matched node, not
                                                // only the one asked for.
                                                groupCode = "PWHG" + pwhg + "PWG" + string.Join("_", ss);
                                                break;
                                        }
                                }
                                break;
                        }
                        // The fallback also applies when the matched node's Name attribute is
                        // empty.
                        if (groupName == "")
                        {
                                groupName = $"PWHG{pwhg}PWG{pwg}";
                                groupCode = groupName;
                        }
                        return (groupName, groupCode);
                }
                // ИЗВЛЕЧЕНИЕ ОТДЕЛА ДЛЯ УКАЗАННОЙ ГРУППЫ
                private int GetDepartmentByGroupId(int groupId)
                {
                        // The import code is looked up at number groupId + 1000. Department 97 is
                        // returned when there is none, when no department lists that code, or when
                        // the Id falls outside 1–96; FirstOrDefault yields a default pair with Id
                        // 0 when nothing matches, which lands on 97. Example: group 5 whose code
                        // at 1005 is PWHG30PWG92_93, listed under department 3, returns 3.
                        string importCode = ScaleReference.GetImportCodeByNum(groupId + 1000);
                        if (importCode is null) return 97;

                        var department = ierarchyGoups.Where(kvp => kvp.Value.Contains(importCode)).FirstOrDefault().Key;
                        if (department.Key > 0 && department.Key < 97) return department.Key;
                        return 97;
                }
                private void SetGropPluToGroupScale()
                {
                        // Rebuilds the hierarchy from scratch; each department Id attribute must
                        // parse as an integer. For a PWHG 30 subgroup node reading "92,93" the
                        // department's list gets PWHG30PWG92_93, PWHG30PWG92 and PWHG30PWG93, so
                        // both the combined codes and the single fallback codes from
                        // ParseXmlGroupName can be matched.
                        void ParseIerarchyGroups()
                        {
                                //Ассортиментная матрица имеет древовидную структуру:
                                //отделы -> группы PWHG -> PWG подгруппы

                                ierarchyGoups.Clear();
                                foreach (XmlNode deptNode in xmlInstruction.SelectNodes("Instructions/Department"))
                                {
                                        var pares = new[] { deptNode.Attributes["DepName"].Value, "" }; // Отделы и Группы 
                                        var cod = Convert.ToInt32(deptNode.Attributes["Id"].Value);     // Id отдела

                                        var department = new KeyValuePair<int, string[]>(cod, pares);    // формируем отделы

                                        ierarchyGoups.Add(department, new List<string>());
                                        foreach (XmlNode pwhgNode in deptNode.ChildNodes)
                                        {
                                                var pwhg = pwhgNode.Attributes["Num"].Value;    // формируем группы

                                                foreach (XmlNode xmlNode in pwhgNode.ChildNodes)
                                                {
                                                        var ss = xmlNode.InnerText.Split(',', ';').Select(p => p.Trim()).Where(p => !string.IsNullOrEmpty(p));
                                                        ierarchyGoups[department].Add("PWHG" + pwhg + "PWG" + string.Join("_", ss));    // формируем подгруппы с кодом А_В для иерархии
                                                        ierarchyGoups[department].AddRange(ss.Select(pwg => "PWHG" + pwhg + "PWG" + pwg));  // каждую подгруппу формируем , каждая из них будет иметь свой код
                                                }
                                        }
                                }
                        }
                        try
                        {
                                ParseIerarchyGroups(); // Создаем словарь групп для привязки ПОДГРУПП

                                // For each group scale, departments are written and saved before
                                // its groups; the group and group-scale saves run once after all
                                // scales.
                                foreach (ScaleDataSet.T_GROUPSCALERow scaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                                {
                                        var groupScale = ScaleReference.GetGroupScaleByID(scaleRow.NUM, false);

                                        foreach (var pair in ierarchyGoups)
                                        {
                                                var Id = pair.Key.Key;
                                                var pws = pair.Key.Value;
                                                var GrupName = "Department" + Id.ToString();
                                                // Department import codes live at number Id + 100
                                                // with the text "Department" plus the Id, e.g.
                                                // Department3 at 103; an existing code with other
                                                // text is overwritten.
                                                var curGn = ScaleReference.GetImportCodeByNum(Id + 100);
                                                if (curGn == null)
                                                {
                                                        curGn = GrupName;
                                                        ScaleReference.InsertImportCode(100 + Id, curGn);          //  Запись кодов отделов в ImportCodes для привязки PLU к группам
                                                }
                                                else if (curGn != GrupName)
                                                        ScaleReference.UpdateImportCode(100 + Id, GrupName);
                                                // Departments are kept per group scale: a missing
                                                // one is inserted with its Id, an existing one is
                                                // updated only when a name differs. Name1 always
                                                // comes from the empty second array element.
                                                var curDep = ScaleReference.GetDepartByIDAndGroupScale(Id, groupScale.GroupScaleID);
                                                if (curDep == null)
                                                {
                                                        curDep = new CDepart { DepartID = Id, f_GroupScale = groupScale.GroupScaleID, Name = pws[0], Name1 = pws[1] };
                                                        ScaleReference.InsertDepartWithID(curDep);
                                                }
                                                else if (curDep.Name != pws[0] || curDep.Name1 != pws[1])
                                                {
                                                        curDep.Name = pws[0];
                                                        curDep.Name1 = pws[1];
                                                        ScaleReference.UpdateDepart(curDep);
                                                }
                                        }
                                        ScaleReference.UpdateDepart();

                                        ScaleReference.UpdateGroupPLUAll();

                                        // Every PLU group is mirrored into this group scale with
                                        // the same number and name, and its department is
                                        // recomputed each run, so editing the instructions moves
                                        // existing groups.
                                        foreach (ScaleDataSet.T_GROUPPLURow groupRow in ScaleReference.DataSet.T_GROUPPLU.Rows)
                                        {
                                                var cGroup = ScaleReference.GetGroupByIDAndGroupScale(groupRow.NUM, groupScale.GroupScaleID);
                                                if (cGroup == null)
                                                {
                                                        cGroup = new CGroup { f_Depart = GetDepartmentByGroupId(groupRow.NUM), f_GroupScale = groupScale.GroupScaleID, GroupID = groupRow.NUM, Name = groupRow.NAME };
                                                        ScaleReference.InsertGroupWithID(cGroup);
                                                }
                                                else
                                                {
                                                        cGroup.f_Depart = GetDepartmentByGroupId(groupRow.NUM);
                                                        cGroup.f_GroupScale = groupScale.GroupScaleID;
                                                        cGroup.GroupID = groupRow.NUM;
                                                        cGroup.Name = groupRow.NAME;
                                                        ScaleReference.UpdateGroup(cGroup, groupRow.NUM);
                                                }
                                        }
                                }
                                ScaleReference.UpdateGroup();
                                ScaleReference.UpdateGroupScale();
                        }
                        catch (Exception e)
                        {
                                _errorCallback(e.ToString() + " в привязке групп к весам ");
                        }
                }
                /// <summary>
                /// Выставлем флаг загрузки всех товаров на загрузку
                /// </summary>
                private void SetGS_PluDownload()
                {
                        // Every group scale row is flagged, whichever PLUs actually changed.
                        foreach (ScaleDataSet.T_GROUPSCALERow groupScaleRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                        {
                                ScaleReference.UpdateGS_PLUSetDownload(true, groupScaleRow.NUM);
                        }
                }
                /// <summary>
                /// Функция получения языков в раскладку
                /// </summary>
                /// <returns></returns>
                private bool AddLanguage()
                {
                        // Department keys start at 10003 because 10001 and 10002 go to the two
                        // language keys; departments take 10003, 10004 and so on in dictionary
                        // order, with no image set.
                        List<CKey> keys = new List<CKey>();

                        int _id = 3;
                        foreach (var pair in ierarchyGoups.Keys)
                        {
                                CKey key = new CKey();
                                key.f_Depart = pair.Key;
                                key.KeyID = 10000 + _id;
                                _id++;
                                keys.Add(key);
                        }

                        keys.Add(new CKey { Funct = 10005, KeyID = 10001, Name = "32", f_Image = 10000001 }); // rus
                        keys.Add(new CKey { Funct = 10005, KeyID = 10002, Name = "21", f_Image = 10000002 }); // kz

                        try
                        {
                                // Only scales of type 5 get keys; their existing keys are deleted
                                // first, so the set is replaced rather than merged. The same CKey
                                // objects are reused for every scale, with f_Scale reset before
                                // each insert.
                                foreach (ScaleDataSet.T_SCALERow scaleRow in ScaleReference.DataSet.T_SCALE.Rows)
                                {
                                        if (scaleRow.F_SCALETYPE == 5) // Прилавочные весы
                                        {
                                                ScaleReference.DeleteKeysByScaleID(scaleRow.NUM);

                                                foreach (var key in keys)
                                                {
                                                        key.f_Scale = scaleRow.NUM;
                                                        ScaleReference.InsertKey(key);
                                                }
                                        }
                                }
                                ScaleReference.UpdateKeys();
                        }
                        catch (Exception e)
                        {
                                // On failure the message is reported and false is returned.
                                _errorCallback(e.Message + " при создании раскладки клавиатуры языка");
                                return false;
                        }
                        return true;
                }
                /// <summary>
                /// Функция привязки кнопок раскладки к картинкам пользовательской библиотеке и создании раскладки
                /// </summary>
                /// <returns></returns>
                private bool RelateImagesAndPresetKeys()
                {
                        // Keys are numbered from 10001 in dictionary order, each with image 100
                        // plus the department Id; e.g. department 3 as the first entry gets KeyID
                        // 10001 and image 103. With an empty hierarchy no keys are built, yet
                        // counter scales still have their keys deleted.
                        List<CKey> keys = new List<CKey>();

                        int _id = 1;
                        foreach (var pair in ierarchyGoups.Keys)
                        {
                                CKey key = new CKey();
                                key.f_Depart = pair.Key;
                                key.f_Image = 100 + pair.Key;
                                key.KeyID = 10000 + _id;
                                _id++;
                                keys.Add(key);
                        }

                        // Сохраняем в базу данных
                        try
                        {
                                foreach (ScaleDataSet.T_SCALERow scaleRow in ScaleReference.DataSet.T_SCALE.Rows)
                                {
                                        if (scaleRow.F_SCALETYPE == 5) // Прилавочные весы
                                        {
                                                ScaleReference.DeleteKeysByScaleID(scaleRow.NUM);

                                                foreach (var key in keys)
                                                {
                                                        key.f_Scale = scaleRow.NUM;
                                                        ScaleReference.InsertKey(key);
                                                }
                                        }
                                }
                                // UpdateKeys runs once after every scale has been handled.
                                ScaleReference.UpdateKeys();
                        }
                        catch (Exception e)
                        {
                                // Returning false makes Process skip the layout success message,
                                // but it still loads the PLUs.
                                _errorCallback(e.Message + " при создании раскладки клавиатуры");
                                return false;
                        }
                        return true;
                }
        }
}

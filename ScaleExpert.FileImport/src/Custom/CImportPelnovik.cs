/*
 * Imports PLU records from a semicolon-separated text stream read as Windows code page 1251.
 * Process reads the stream line by line: lines whose first field is "0" only pass group data to
 * SetGroupForPlu, and every other line becomes a CPLU collected in _pluList. Groups are then bound
 * to every group scale. After that, each collected PLU is updated or inserted and linked to
 * scales, and all group scales are flagged for download. Caught exceptions are reported as text
 * through the error callback.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Data;
using System.Globalization;

using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;
using static ScaleExpertCommon.Data.ScaleDataSet;

namespace ScaleExpert.FileImport.Custom
{
    public class CImportPelnovik : CImportBase
    {
        private Dictionary<KeyValuePair<int, string>, List<string>> ierarchyGoups = new Dictionary<KeyValuePair<int, string>, List<string>>();

        public CImportPelnovik(Stream importFS): 
            base(importFS, new StreamReader(importFS, Encoding.GetEncoding(1251))) 
        {
            ierarchyGoups.Clear();
        }

        public override bool Process(ErrorOccurance errorCallBack)
        {
            bool retValue = false;

            _errorCallback = errorCallBack;

            // An empty stream is rejected before any reference data is loaded, and the method
            // returns false.
            if (_importFS.Length == 0)
            {
                _errorCallback("Ошибка! Входной поток не может иметь нулевую длину!");
                return retValue;
            }

            //загружаем USER
            user = ScaleReference.GetUserByLogin("admin");

            //Загружаем свои данные о PLU
            pluReference = new CPLUReference();
            // LoadPLUToDataBase looks up each PLUID in this reference to choose between update and
            // insert.
            pluReference.Load(connection, user.UserID);

            while (!_sr.EndOfStream)
            {
                string record = _sr.ReadLine();

                // Every line is counted here, including group lines and failed lines;
                // _applyPluRows counts only the PLUs actually collected.
                _allPluRows++;

                try
                {
                    var plu = GetPLUFromString(record);
                    if (plu != null)
                    {
                        _pluList.Add(plu);
                        _applyPluRows++;
                    }
                }
                catch (Exception e)
                {
                    // A bad line is reported twice, first as its raw text and then as the message,
                    // and reading goes on with the next line.
                    _errorCallback(record);
                    _errorCallback(e.Message + " при парсинге PLU");
                    continue;
                }
            }

            //Привязываем группы PLU к весам
            SetGropPluToGroupScale();

            //Загружаем PLU
            if (retValue = LoadPLUToDataBase())
                _errorCallback("Загрузка данных в БД завершена успешно!");

            return retValue;
        }

        /// <summary>
        /// Парсинг одной строки данных об одном PLU
        /// </summary>
        /// <param name="record">
        /// 0 Go;1  Article; 2 GroupID ;3 Name;4 GroupPlu;
        /// 5 Packed;6 Price;7 PackedDate;8 PackedTime;9 UsedByDate;10 Alergene;11 Container No.
        /// </param>
        private CPLU GetPLUFromString(string record)
        {
            CPLU tPLU;
            // Fields follow the layout in the summary; a line with too few fields throws
            // IndexOutOfRangeException, which Process reports for that line alone.
            string[] args = record.Split(new[] { ';' });

            //Устанавливаем группу запакованного товара
            if (args[0] == "0")
            {
                // Group lines pass field 1 where PLU lines pass field 2, each together with field
                // 4, and they produce no CPLU.
                SetGroupForPlu(int.Parse(args[1]), args[4]);

                //Выходим из парсинга, так как пришли данные о группе 
                return null;
            }

            tPLU = new CPLU();

            //задаем группы PLU
            tPLU.f_GroupPLU = SetGroupForPlu(int.Parse(args[2]), args[4]);

            // An empty or "0" last field selects font "10", and any other value is copied as is;
            // with exactly twelve fields this is the same cell that is later read as container_No.
            if (args[args.Length - 1] == "0" || args[args.Length - 1] == string.Empty)
            {
                tPLU.def_Font = "10";
            }
            else
            {
                tPLU.def_Font = args[args.Length - 1];
            }

            DateTime date = new DateTime();
            tPLU.PackedTime = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);

            // Field 1 holds a two-character barcode flag followed by the code. For example,
            // "2200123" gives BarcodeFlag "22", EAN "00123" and PLUID 123, because the EAN keeps
            // leading zeros; int.Parse throws on non-digits.
            tPLU.def_PLU = tPLU.PLUID = int.Parse(args[1].Substring(2));
            tPLU.BarcodeFlag = args[1].Substring(0, 2);
            tPLU.EAN = args[1].Substring(2);                        
            tPLU.Price = Convert.ToDecimal(args[6], NumberFormatInfo.InvariantInfo);
            tPLU.Name = args[3];
            tPLU.Weighed = 1;
            tPLU.def_Label1 = 1;
            tPLU.PackedDate = 0;
            
            int useByDate;
            // An empty or non-numeric field 7 leaves UsedByDate at 0 instead of failing the line.
            tPLU.UsedByDate = int.TryParse(args[7], out useByDate) ? useByDate : 0;

            // Unlike field 7, a missing or non-numeric container number throws, and the whole line
            // is dropped.
            tPLU.container_No = int.Parse(args[11]);

            return tPLU;
        }

        private bool LoadPLUToDataBase()
        {
            Boolean retValue = false;
            int insertDBRecords = 0;
            int updateDBRecords = 0;

            _errorCallback("Загрузка товаров в БД.");
            try
            {
                CPLU tPLUFromDB = null;
                
                // PLUs are written one by one: an existing PLUID is updated, and otherwise the PLU
                // is inserted with its own id.
                foreach (CPLU tPLU in _pluList)
                {
                    tPLUFromDB = pluReference.GetPLUByID(tPLU.PLUID);
                    if (tPLUFromDB != null)
                    {
                        pluReference.UpdatePLU(tPLU, tPLUFromDB.PLUID, false, null, _errorCallback);
                        updateDBRecords++;
                    }
                    else
                    {
                        pluReference.InsertPLUWithID(tPLU, _errorCallback);
                        insertDBRecords++;
                    }

                    // связываем товары с весами
                    retValue = setPLUIntoGSPLU(tPLU, ScaleReference, _errorCallback);
                }

                //ставим на загрузку весов
                SetGS_PluDownload();

                _errorCallback(string.Format("Обновлено:{0}; Вставлено:{1}; записей.", updateDBRecords, insertDBRecords));

                // True means only that no exception escaped the loop or the download flagging.
                retValue = true;
            }
            catch (Exception e)
            {
                // An exception stops the remaining PLUs; those already written stay written, and
                // the count message is never sent.
                _errorCallback(e.Message + "при загрузке в БД");
            }

            return retValue;
        }

        /// <summary>
        /// Устанавливаем группы PLU для весов
        /// </summary>
        private void SetGropPluToGroupScale()
        {
            // Any exception ends binding for all remaining scales and is only reported, so Process
            // still goes on to load PLUs afterwards.
            try
            {
                //Берем каждую строку в таблице весов
                foreach (T_GROUPSCALERow gsRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    CGroupScale sc = ScaleReference.GetGroupScaleByID(gsRow.NUM, false);
                    // Department 1 is created for this scale when it is missing; every group
                    // written below points to f_Depart 1.
                    CDepart ddDepart = ScaleReference.GetDepartByIDAndGroupScale(1, sc.GroupScaleID);
                    if (ddDepart == null)
                    {
                        ddDepart = new CDepart();
                        ddDepart.DepartID = 1;
                        ddDepart.f_GroupScale = sc.GroupScaleID;
                        ddDepart.Name = "Основной";
                        ScaleReference.InsertDepartWithID(ddDepart);
                    }
                    ScaleReference.UpdateDepart();
                    //берем таблицу  T_GROUPPLU и грузим всв группы с T_GROUPPLU в T_GROUP
                    ScaleReference.UpdateGroupPLUAll();

                    // Every T_GROUPPLU row is inserted or updated under this scale with the same
                    // id and name, so each scale receives every group listed there.
                    foreach (T_GROUPPLURow gPLUrow in ScaleReference.DataSet.T_GROUPPLU.Rows)
                    {
                        CGroup group = ScaleReference.GetGroupByIDAndGroupScale(gPLUrow.NUM, sc.GroupScaleID);
                        if (group == null)
                        {
                            group = new CGroup();
                            group.f_Depart = 1;
                            group.f_GroupScale = sc.GroupScaleID;
                            group.GroupID = gPLUrow.NUM;
                            group.Name = gPLUrow.NAME;
                            ScaleReference.InsertGroupWithID(group);
                        }
                        else
                        {
                            group.f_Depart = 1;
                            group.f_GroupScale = sc.GroupScaleID;
                            group.GroupID = gPLUrow.NUM;
                            group.Name = gPLUrow.NAME;

                            ScaleReference.UpdateGroup(group, gPLUrow.NUM);
                        }
                    }
                }

                // UpdateGroup and UpdateGroupScale run once, after all scales have been handled,
                // whereas departments are updated inside the loop.
                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();
            }
            catch (Exception e)
            {
                _errorCallback(e.Message + " в привязке групп к весам ");
            }
        }

        /// <summary>
        /// Задаем для всех весов загрузку в конфигах, 
        /// то есть записываем новую конфигурацию в бд с соответствующим флагом.
        /// </summary>
        private void SetGS_PluDownload()
        {
            // Exceptions are not caught here; they reach the catch in LoadPLUToDataBase.
            foreach (T_GROUPSCALERow row in ScaleReference.DataSet.T_GROUPSCALE.Rows) //Для каждых весов
            {
                ScaleReference.UpdateGS_PLUSetDownload(true, row.NUM);
            }
        }

        /// <summary>
        /// Загружаем в раскладку изображения
        /// </summary>
        private Boolean RelateImagesAndPresetKeys()
        {
            // One key is built per PLU row; when DEF_IMAGEKEY is set, it serves as both the image
            // and the key id.
            List<CKey> keys = new List<CKey>();
            ScaleReference.UpdatePLUAll();

            //Создаем набор данных для клавиатуры
            foreach (T_PLURow plu in ScaleReference.DataSet.T_PLU.Rows)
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
                //Заливаем данные для каждых весов
                foreach (T_SCALERow sc_row in ScaleReference.DataSet.T_SCALE.Rows)
                {
                    // Each scale's existing keys are deleted before the whole key list is inserted
                    // for it, with f_Scale set to that scale.
                    ScaleReference.DeleteKeysByScaleID(sc_row.NUM);
                    foreach (CKey key in keys)
                    {
                        key.f_Scale = sc_row.NUM;
                        ScaleReference.InsertKey(key);
                    }
                }
                ScaleReference.UpdateKeys();
            }
            catch (Exception e)
            {
                // A failure reports the message and returns false.
                _errorCallback(e.Message + " при создании раскладки клавиатуры");
                return false;
            }

            return true;
        }
    }
}

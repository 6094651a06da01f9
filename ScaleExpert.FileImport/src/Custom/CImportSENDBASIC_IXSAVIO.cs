/*
 * Reads a pipe-separated product file in code page 1251 and, depending on the file type given to
 * the constructor, either parses every line into PLU objects or deletes all PLUs. Process drives
 * the run. It checks the stream, loads the PLU reference for the "admin" user and dispatches on
 * the file type. It then links PLU groups to every scale group and finally writes the parsed PLUs
 * to the database. Parsed PLUs are collected in the shared _pluList, and the row counters are
 * shared with the base class.
 */
using System;
using System.IO;
using ScaleExpertCommon;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;
using System.Globalization;
using ScaleExpertCommon.BusinessEntities;
using System.Text;

namespace ScaleExpert.FileImport.Custom
{
    public class CImportSENDBASIC_IXSAVIO : CImportBase
    {
        /// <summary>
        /// Selects which branch Process runs; SEDBASIC parses nothing but still runs group linking
        /// and a database load over an empty list.
        /// </summary>
        public enum FileType
        {
            ITEMS,
            SEDBASIC,
            DELETE
        }

        private readonly FileType _fileType;
        /// <summary>
        /// Scale group number passed to setPLUIntoGSPLU for every imported PLU; the constructor
        /// always replaces the -1 initializer.
        /// </summary>
        int groupScaleForImport = -1;
        public CImportSENDBASIC_IXSAVIO(Stream importFS, FileType fileType, int _groupScaleNo) : base(importFS, new StreamReader(importFS, Encoding.GetEncoding(1251))) {
            _fileType = fileType;
            groupScaleForImport = _groupScaleNo;
        }

        public override bool Process(ErrorOccurance errorCallBack)
        {
            bool result = false;

            _errorCallback = errorCallBack;

            // Length needs a stream that reports its size; an empty stream ends the import with
            // false before any reference data is loaded.
            if (_importFS.Length == 0)
            {
                _errorCallback("Ошибка! Входной поток не может иметь нулевую длину!");
                return result;
            }

            // The admin user's ID is used to load the PLU reference, which must happen before
            // DeleteItems or the database load use pluReference.
            user = ScaleReference.GetUserByLogin("admin");

            pluReference = new CPLUReference();
            pluReference.Load(connection, user.UserID);

            _errorCallback(string.Format("Начат парсинг файла импорта {0}", _fileType));
            switch (_fileType)
            {
                case FileType.ITEMS:
                    ImportItems();
                    break;
                case FileType.DELETE:
                    DeleteItems();
                    break;
                case FileType.SEDBASIC:
                    break;
                // An unknown type returns false without linking groups or touching the database.
                default:
                    return false;
            }

            // Groups are linked before PLUs are written; errors there are only reported, so the
            // load still goes ahead.
            SetGropPluToGroupScale();
            if (result = LoadPLUToDataBase())
            {
                _errorCallback("Загрузка данных в БД завершена успешно!");
            }
            return result;
        }

        private void DeleteItems()
        {
            // After all PLUs are removed, _pluList stays empty, so the later load writes nothing.
            pluReference.DeleteAllPLU();
        }

        /// <summary>
        /// Загрузка из файла в память
        /// </summary>
        private void ImportItems()
        {
            while (!_sr.EndOfStream)
            {
                string readLine = _sr.ReadLine();
                // Every line counts toward _allPluRows, but only parsed lines count toward
                // _applyPluRows; a failing line is reported and skipped, and reading continues.
                _allPluRows++;
                try
                {
                    CPLU plu = GetPLUFromString(readLine);
                    if (plu == null)
                        continue;
    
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
        /// получает товар
        /// </summary>
        /// <param name="record">строка из файла импорта</param>
        private CPLU GetPLUFromString(string record)
        {
            // Empty fields still count, so a blank line yields one field and is rejected by the
            // 39-field check.
            var items = record.Split('|');

            if (items.Length != 39)
                throw new Exception(record + " имеет не правильный размер: " + items.Length);

            CPLU plu = new CPLU
            {
                def_Font = "14",
                f_GroupPLU = SetGroupForPlu(int.Parse(items[4]), null, null),
                def_PLU = int.Parse(items[2]),
            };
            // The PLU ID is the same as the PLU number from column 2.
            plu.PLUID = plu.def_PLU.Value;
            // Column 5 gives, for example, "0221234567" → flag "22", EAN "1234567"; a value
            // shorter than three characters throws and the line is reported.
            plu.BarcodeFlag = items[5].Substring(1, 2);
            plu.EAN = items[5].Substring(3);
            // The price is stored in hundredths with invariant parsing: "1250" → 12.50.
            plu.Price = Convert.ToDecimal(items[6], NumberFormatInfo.InvariantInfo) / 100;
            plu.Name = items[25];
            // Column 20 is inverted, so "1" gives 0 and "0" gives 1; any other number gives values
            // outside 0..1.
            plu.Weighed = 1 - int.Parse(items[20]);
            plu.PackedDate = 0;
            plu.InputPackedTime = 0;
            plu.PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture);
            plu.UsedByDate = int.Parse(items[11]);
            plu.container_No = int.Parse(items[8]);

            // Only an exact "1" in column 0 marks the PLU for deletion; otherwise the flag is not
            // set here.
            if(items[0]== "1")
            {
                plu.DeleteFromImport = true;               
            }
            

            return plu;
        }

        /// <summary>
        /// Загрузка обработанных из памяти в БД
        /// </summary>
        private bool LoadPLUToDataBase()
        {
            bool result = false;
            int pluInsered = 0, pluUpdated = 0;
            _errorCallback("Загрузка товаров в БД.");
            try
            {
                foreach (CPLU plu in _pluList)
                {
                    // An existing PLU keeps its stored image key and is updated; an unknown one is
                    // inserted under the file's ID.
                    CPLU existingPlu = pluReference.GetPLUByID(plu.PLUID);
                    if (existingPlu != null)
                    {
                        plu.def_ImageKey = existingPlu.def_ImageKey;
                        pluReference.UpdatePLU(plu, existingPlu.PLUID, false,
                            null, _errorCallback);
                        pluUpdated++;
                    }
                    else
                    {
                        pluReference.InsertPLUWithID(plu, _errorCallback);
                        pluInsered++;
                    }
                    result = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, groupScaleForImport);
                }
                _errorCallback($"Обновлено:{pluUpdated}; Вставлено:{pluInsered}; записей.");
                // Returns true whenever the loop finishes; an exception stops the remaining PLUs,
                // but earlier writes stay and the result is false.
                result = true;
            }
            catch (Exception ex)
            {
                _errorCallback(ex.Message + "при загрузке в БД");
            }
            return result;
        }

        /// <summary>
        /// группы из PLU привязываем к группе весов
        /// </summary>
        private void SetGropPluToGroupScale()
        {
            try
            {
                foreach (ScaleDataSet.T_GROUPSCALERow gsRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    CGroupScale groupScale = ScaleReference.GetGroupScaleByID(gsRow.NUM, false);

                    // Each scale group gets department 1, named "Основной", if it is missing.
                    CDepart depart = ScaleReference.GetDepartByIDAndGroupScale(1, groupScale.GroupScaleID);
                    if (depart == null)
                    {
                        depart = new CDepart();
                        depart.DepartID = 1;
                        depart.f_GroupScale = groupScale.GroupScaleID;
                        depart.Name = "Основной";
                        ScaleReference.InsertDepartWithID(depart);
                    }
                    ScaleReference.UpdateDepart();

                    ScaleReference.UpdateGroupPLUAll();
                    foreach (ScaleDataSet.T_GROUPPLURow grRow in ScaleReference.DataSet.T_GROUPPLU.Rows)
                    {
                        // Each PLU group row becomes a group with the same number and name under
                        // department 1 in this scale group. Missing groups are inserted and
                        // existing ones are overwritten, so names follow T_GROUPPLU.
                        CGroup group = ScaleReference.GetGroupByIDAndGroupScale(grRow.NUM, groupScale.GroupScaleID);
                        if (group == null)
                        {
                            group = new CGroup();
                            group.f_Depart = 1;
                            group.f_GroupScale = groupScale.GroupScaleID;
                            group.GroupID = grRow.NUM;
                            group.Name = grRow.NAME;
                            ScaleReference.InsertGroupWithID(group);
                        }
                        else
                        {
                            group.f_Depart = 1;
                            group.f_GroupScale = groupScale.GroupScaleID;
                            group.GroupID = grRow.NUM;
                            group.Name = grRow.NAME;
                            ScaleReference.UpdateGroup(group, grRow.NUM);
                        }
                    }                    
                }
                // UpdateGroup and UpdateGroupScale run once after all scale groups, not per scale
                // group.
                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();
            }
            catch (Exception ex)
            {
                // Any exception ends linking for the remaining scale groups; it is reported but
                // not rethrown.
                _errorCallback(ex.Message + " в привязке групп к весам ");
            }
        }
    }
}

/*
 * Imports PLUs from an Excel workbook read with EPPlus, row by row on every worksheet, and writes
 * them to the database. Process fills _pluList from the cells. SetGropPluToGroupScale then sets up
 * departments, import codes and groups for every group scale from the ierarchyGoups entries, and
 * RelateImagesAndPresetKeys rebuilds the keys of every scale. Finally LoadPLUToDataBase inserts or
 * updates the PLUs and flags all group scales for download. A row that fails is reported through
 * the error callback and skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using OfficeOpenXml;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.References;

namespace ScaleExpert.FileImport.Custom
{
    /// <summary>
    /// Класс для обработки PLU-файла
    /// </summary>
    public class CImportSyravex : CImportBase
    {
        /// <summary>
        /// Each key's number is used as a department ID and its text as the department name; the
        /// string lists are not read in this class.
        /// </summary>
        private Dictionary<KeyValuePair<Int32, String>, List<String>> ierarchyGoups = new Dictionary<KeyValuePair<Int32, String>, List<String>>();
        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="importFS">исходный поток данных</param>
        public CImportSyravex(Stream importFS)
            : base(importFS, new StreamReader(importFS, Encoding.GetEncoding(1251)))
        {
            ierarchyGoups.Clear();
        }

        /// <summary>
        /// Переопределенный метод, предназначенный для обработки файла сети, на основании которого будет сгенерированно новое ПО для весов
        /// </summary>
        /// <returns></returns>
        public override Boolean Process(ErrorOccurance errorCallBack)
        {
            Boolean retVal = false;
            this._errorCallback = errorCallBack;
            // An empty stream is rejected before the PLU reference or the workbook is loaded.
            if (_importFS.Length == 0)
            {
                this._errorCallback($@"Ошибка! Входной поток не может иметь нулевую длину!");
                return retVal;
            }
            this.user = ScaleReference.GetUserByLogin(@"admin");
            this.pluReference = new CPLUReference();
            pluReference.Load(this.connection, user.UserID);
            // The same input stream is opened as an xlsx package; Process does not read through
            // the StreamReader created in the constructor.
            ExcelPackage pck = new ExcelPackage(_importFS);
            var @book = pck.Workbook;
            foreach (var sheet in @book.Worksheets)
            {
                // Row 1 of each sheet is skipped; rows run from 2 to the last used row.
                Int32 start = 2;
                // Dimension is null on an empty sheet, so such a sheet is skipped.
                if (sheet.Dimension == null) continue;
                ExcelCellAddress @end = sheet.Dimension.End;
                for (Int32 i = start; i <= @end.Row; i++)
                {
                    try
                    {
                        // A row with an empty column 3, the PLU number, is skipped without a
                        // message and without being counted.
                        if(String.IsNullOrEmpty(sheet.Cells[i,3].Text))continue;
                        CPLU plu = new CPLU();
                        plu.def_Font = "11\n11";
                        plu.f_GroupPLU = this.SetGroupForPlu(1, @"Syravex");
                        // Column layout: 2 barcode flag, 3 PLU number, 5 name, 6 ingredients, 7
                        // price, 8 used-by days, 9 weighed flag.
                        plu.def_PLU = Int32.Parse(sheet.Cells[i, 3].Text);
                        plu.PLUID = plu.def_PLU.Value;
                        plu.BarcodeFlag = sheet.Cells[i, 2].Text;
                        // The EAN is the PLU number padded to five digits, so 42 becomes "00042";
                        // longer numbers stay as they are.
                        plu.EAN = sheet.Cells[i, 3].Text.PadLeft(5, '0');
                        // The price is parsed with the invariant culture from the cell's displayed
                        // text, so "1.50" reads as 1.50.
                        plu.Price = Convert.ToDecimal(sheet.Cells[i, 7].Text, System.Globalization.CultureInfo.InvariantCulture);
                        plu.Name = sheet.Cells[i, 5].Text;
                        this.FillIngridient(plu, sheet.Cells[i, 6].Text, 50, @"9");
                        plu.UsedByDate = Int32.Parse(sheet.Cells[i, 8].Text);
                        // Column 9 is inverted: 0 gives Weighed 1 and 1 gives Weighed 0. Any parse
                        // failure in the row drops the whole row.
                        plu.Weighed = 1 - Int32.Parse(sheet.Cells[i, 9].Text);
                        plu.def_Label1 = 1;
                        plu.def_BarcodeFormat = 5;
                        plu.PackedDate = 0;
                        // The image key is 1000000 plus the PLU number, for example 1000042.
                        plu.def_ImageKey = 1000000 + plu.PLUID;
                        _pluList.Add(plu);
                        _applyPluRows++;
                    }
                    catch (System.Exception ex)
                    {
                        // The message carries the exception text only, not the row number.
                        _errorCallback(ex.Message + @" при парсинге PLU");
                        continue;
                    }
                }
            }
            SetGropPluToGroupScale();
            // Keys are rebuilt before the PLUs are written. This result only decides the layout
            // success message, because retVal is then replaced by the database result.
            retVal = RelateImagesAndPresetKeys();
            if (retVal)
            {
                _errorCallback($@"Создание раскладки завершено успешно!");
            }
            if (retVal = LoadPLUToDataBase())
            {
                this._errorCallback($@"Загрузка данных в БД завершена успешно!");
            }

            return retVal;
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
                foreach (var p in this._pluList)
                {
                    CPLU plu = pluReference.GetPLUByID(p.PLUID);
                    if (plu != null)
                    {
                        // The parsed PLU is written as built from the sheet, with no fields copied
                        // from the stored record.
                        this.pluReference.UpdatePLU(p, plu.PLUID, false, null, this._errorCallback);
                        updated++;
                    }
                    else
                    {
                        this.pluReference.InsertPLUWithID(p, this._errorCallback);
                        inserted++;
                    }
                    // retVal is overwritten per PLU and set true after the loop, so only an
                    // exception gives false.
                    retVal = this.setPLUIntoGSPLU(p, this.ScaleReference, this._errorCallback);
                }
                // After all PLUs are written, every group scale is flagged for download; an
                // earlier exception skips this step.
                this.SetGS_PluDownload();
                this._errorCallback($@"Обновлено:{updated}; Вставлено:{inserted}; записей.");
                retVal = true;
            }
            catch (System.Exception ex)
            {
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
                    CGroupScale groupscale = this.ScaleReference.GetGroupScaleByID(groupsc.NUM, false);
                    // For each hierarchy entry N, import code number 100+N must hold the text
                    // "DepartmentN"; entry 3, for example, gives code 103 "Department3". A missing
                    // code is inserted and a code with other text is updated.
                    foreach (var grouphierarhy in ierarchyGoups.Keys)
                    {
                        CDepart depart = this.ScaleReference.GetDepartByIDAndGroupScale(grouphierarhy.Key, groupscale.GroupScaleID);
                        var importcode = this.ScaleReference.GetImportCodeByNum(grouphierarhy.Key + 100);
                        if (importcode == null)
                        {
                            importcode = @"Department" + grouphierarhy.Key;
                            this.ScaleReference.InsertImportCode(100 + grouphierarhy.Key, importcode);
                        }
                        else
                        {
                            if (importcode != @"Department" + grouphierarhy.Key)
                            {
                                this.ScaleReference.UpdateImportCode(100 + grouphierarhy.Key, @"Department" + grouphierarhy.Key);
                            }
                        }
                        // A missing department is inserted with the entry's name; an existing one
                        // is renamed only when its name differs.
                        if (depart == null)
                        {
                            depart = new CDepart();
                            depart.DepartID = grouphierarhy.Key;
                            depart.f_GroupScale = groupscale.GroupScaleID;
                            depart.Name = grouphierarhy.Value;
                            this.ScaleReference.InsertDepartWithID(depart);
                        }
                        else if (depart.Name != grouphierarhy.Value)
                        {
                            depart.Name = grouphierarhy.Value;
                            this.ScaleReference.UpdateDepart(depart);
                        }
                    }
                    this.ScaleReference.UpdateDepart();
                    this.ScaleReference.UpdateGroupPLUAll();
                    // Every group row is attached to department 1, whatever departments the
                    // hierarchy entries created.
                    foreach (ScaleDataSet.T_GROUPPLURow grplu in this.ScaleReference.DataSet.T_GROUPPLU.Rows)
                    {
                        CGroup group = this.ScaleReference.GetGroupByIDAndGroupScale(grplu.NUM, groupscale.GroupScaleID);
                        if (group == null)
                        {
                            group = new CGroup();
                            group.f_Depart = 1;
                            group.f_GroupScale = groupscale.GroupScaleID;
                            group.GroupID = grplu.NUM;
                            group.Name = grplu.NAME;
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
                // Saved once after all group scales; an exception is reported and the import
                // continues.
                this.ScaleReference.UpdateGroup();
                this.ScaleReference.UpdateGroupScale();
            }
            catch (System.Exception ex)
            {
                this._errorCallback(ex.Message + @" в привязке групп к весам ");
            }
        }

        /// <summary>
        /// Метод включает файл PLU.TXT для загрузки на весы
        /// </summary>
        private void SetGS_PluDownload()
        {

            foreach (ScaleDataSet.T_GROUPSCALERow groupsc in this.ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                this.ScaleReference.UpdateGS_PLUSetDownload(true, groupsc.NUM);
            }

        }
        
        /// <summary>
        /// Метод для связывания изображений с раскладками ()функциональных клавиш на весах
        /// </summary>
        private Boolean RelateImagesAndPresetKeys()
        {
            List<CKey> keys = new List<CKey>();
            Int32 keyid = 1;
            // One key per hierarchy entry: department N, image 100+N, and key ids counted from
            // 10001 in the dictionary's enumeration order.
            foreach (var grouphierarhy in ierarchyGoups.Keys)
            {
                CKey key = new CKey();
                key.f_Depart = grouphierarhy.Key;
                key.f_Image = 100 + grouphierarhy.Key;
                key.KeyID = 10000 + keyid;
                keyid++;
                keys.Add(key);
            }

            try
            {
                // With no hierarchy entries, every scale's keys are deleted and none are inserted.
                foreach (ScaleDataSet.T_SCALERow scale in this.ScaleReference.DataSet.T_SCALE.Rows)
                {
                    // The same key objects are reused for each scale, with only f_Scale changed.
                    this.ScaleReference.DeleteKeysByScaleID(scale.NUM);
                    foreach (CKey key in keys)
                    {
                        key.f_Scale = scale.NUM;
                        this.ScaleReference.InsertKey(key);
                    }
                }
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

/// <summary>
/// Общий обработчик для установки значений в объект CPLU
/// </summary>
internal delegate void CPLUSetterAction(ref CPLU p, string v);

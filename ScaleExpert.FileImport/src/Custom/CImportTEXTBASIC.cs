/*
 * Reads a UTF-8 text file of '|'-separated lines, each adding one ingredient line to a PLU, and
 * writes the collected text onto PLUs that already exist. Process gathers the lines per PLU number
 * in _ingridients through GetTextFromString. For each number found in the PLU reference, it joins
 * the lines into Ingredient with font "9" per line and queues the PLU in _pluList.
 * SetGropPluToGroupScale then sets up department 1 and groups for every group scale, and
 * LoadPLUToDataBase saves the PLUs. Lines that fail to parse are reported and skipped.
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
    /// Класс обработки текстового файла формата TEXTBASIC
    /// </summary>
    public class CImportTEXTBASIC : CImportBase
    {
        /// <summary>
        /// Created and loaded from the base connection on the first access to TextReference, then
        /// reused.
        /// </summary>
        private CTextReference _textReference;
        /// <summary>
        /// Maps a PLU number to its ingredient lines in file order.
        /// </summary>
        private Dictionary<Int32, List<String>> _ingridients;
        public CTextReference TextReference
        {
            get
            {
                if (_textReference == null)
                {
                    _textReference = new CTextReference();
                    _textReference.Load(connection);
                }
                return _textReference;
            }
        }

        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="importFS">исходный поток данных</param>
        public CImportTEXTBASIC(Stream importFS)
            : base(importFS, new StreamReader(importFS, Encoding.UTF8))
        {
            _ingridients = new Dictionary<Int32, List<String>>();
        }

        /// <summary>
        /// Переопределенный метод, предназначенный для обработки текстового файла TEXTBASIC, на основании которого будет сгенерированно новое ПО для весов
        /// </summary>
        /// <returns></returns>
        public override Boolean Process(ErrorOccurance errorCallBack)
        {
            Boolean retVal = false;
            this._errorCallback = errorCallBack;
            if (_importFS.Length == 0)
            {
                this._errorCallback($@"Ошибка! Входной поток не может иметь нулевую длину!");
                return retVal;
            }
            this.user = ScaleReference.GetUserByLogin(@"admin");
            this.pluReference = new CPLUReference();
            pluReference.Load(this.connection, user.UserID);
            while (!_sr.EndOfStream)
            {
                string  str = _sr.ReadLine();
                // _allPluRows counts text lines, not PLUs; _applyPluRows counts PLUs that received
                // text.
                _allPluRows++;
                try
                {
                    GetTextFromString(str);
                }
                catch (System.Exception ex)
                {
                    _errorCallback(ex.Message + @" при парсинге PLU");
                    continue;
                }
            }
            // Numbers with no PLU in the reference are skipped without a message.
            foreach (var ingr in _ingridients)
            {
                var plu = pluReference.GetPLUByID(ingr.Key);
                if (plu != null)
                {
                    // Stored ingredient text is replaced, not appended to.
                    plu.Ingredient = String.Empty;
                    plu.def_IngredientFont = String.Empty;
                    foreach (var s in ingr.Value)
                    {
                        // Lines "Flour" and "Salt" give Ingredient "Flour\nSalt" and font "9\n9"
                        // once the trailing newline is trimmed.
                        plu.Ingredient = plu.Ingredient + s + "\n";
                        plu.def_IngredientFont += "9\n";
                    }
                    // Trim also strips leading spaces from the first line and trailing spaces from
                    // the last one.
                    plu.Ingredient = plu.Ingredient.Trim();
                    plu.def_IngredientFont = plu.def_IngredientFont.Trim();
                    _pluList.Add(plu);
                    _applyPluRows++;
                }
            }
            SetGropPluToGroupScale();
            if (retVal = LoadPLUToDataBase())
            {
                this._errorCallback($@"Загрузка данных в БД завершена успешно!");
            }

            return retVal;
        }

        private void GetTextFromString(string record)
        {
            // Needs at least three '|' fields: field 1 is the PLU code and field 2 the text line.
            // A shorter line throws, and Process reports that.
            string[] field = record.Split('|');
            string prefix = field[1];
            // When there is text and the code starts with "1", its first three characters are
            // dropped, so "100042" becomes "042", which parses to 42. With empty text the code is
            // kept whole.
            if (field[2].Length > 0 && field[1].StartsWith("1") )
                 prefix = new String(prefix.Skip(3).ToArray());
            List<String> values;
            // A non-numeric code throws here. The first line for a number creates its list and
            // later lines append to it, which keeps file order.
            if (!_ingridients.TryGetValue(Int32.Parse(prefix), out values))
            {
                 _ingridients.Add(Int32.Parse(prefix),new List<string>{field[2]});
            }
            else
            {
                values.Add(field[2]);
            }
        }

        /// <summary>
        /// Метод загружает PLU данные в БД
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
                        // The stored image key is kept; the rest of the PLU, including the new
                        // ingredient text, is written by UpdatePLU.
                        p.def_ImageKey = plu.def_ImageKey;
                        this.pluReference.UpdatePLU(p, plu.PLUID, false, null, this._errorCallback);
                        updated++;
                    }
                    if (plu == null)
                    {
                        this.pluReference.InsertPLUWithID(p, this._errorCallback);
                        inserted++;
                    }
                    // retVal is overwritten per PLU and set true after the loop, so only an
                    // exception returns false.
                    retVal = this.setPLUIntoGSPLU(p, this.ScaleReference, this._errorCallback);
                }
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
                    // Department 1 "Основной" is created in every group scale when missing, and
                    // every T_GROUPPLU row becomes a group under it, either inserted or
                    // overwritten.
                    CDepart depart = this.ScaleReference.GetDepartByIDAndGroupScale(1, groupscale.GroupScaleID);
                    if (depart == null)
                    {
                        depart = new CDepart();
                        depart.DepartID = 1;
                        depart.f_GroupScale = groupscale.GroupScaleID;
                        depart.Name = "Основной";
                        this.ScaleReference.InsertDepartWithID(depart);
                    }
                    this.ScaleReference.UpdateDepart();
                    this.ScaleReference.UpdateGroupPLUAll();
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
                // Saved once after all group scales; an exception is only reported.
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
            // Sets the download flag on every group scale.
            foreach (ScaleDataSet.T_GROUPSCALERow groupsc in this.ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                this.ScaleReference.UpdateGS_PLUSetDownload(true, groupsc.NUM);
            }
        }

        /// <summary>
        /// Связывает изображения с раскладками клавиатур
        /// </summary>
        private Boolean RelateImagesAndPresetKeys()
        {
            List<CKey> keys = new List<CKey>();
            // Builds one key per PLU row, taking image and key id from the PLU's image key when it
            // has one. It then replaces every scale's keys with that list, reusing the same
            // objects with f_Scale changed.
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
                    this.ScaleReference.DeleteKeysByScaleID(scale.NUM);
                    foreach (CKey key in keys)
                    {
                        key.f_Scale = scale.NUM;
                        this.ScaleReference.InsertKey(key);
                    }
                }
                // Keys are saved once; any exception sends a message and returns false.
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

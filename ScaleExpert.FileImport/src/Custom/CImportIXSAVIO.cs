/*
 * Imports semicolon-separated product records from a UTF-8 stream into the PLU reference, writing
 * any line that parses to null to the feedback stream. Process rejects an empty stream, loads the
 * PLU reference and then makes sure the group with ID -111 exists. It then parses each line into a
 * CPLU collected in _pluList, and finally loadToDataBase updates or inserts each PLU and hands it
 * to setPLUIntoGSPLU. The group must be ready before parsing, because every parsed PLU takes
 * _groupPlu's ID.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Extension_methods;
using ScaleExpertCommon.References;
using System;
using System.Text;
using System.IO;

namespace ScaleExpert.FileImport.Custom
{
    public class CImportIXSAVIO : CImportBase
    {
        /// <summary>
        /// Set by initGroupPLU; getPLUFromString reads its GroupPLUID, so it must be non-null
        /// before any line is parsed.
        /// </summary>
        private CGroupPLU _groupPlu;
        /// <summary>
        /// The reader decodes the import as UTF-8, and the writer over feedbackFS receives the
        /// lines that parse to null.
        /// </summary>
        public CImportIXSAVIO(Stream importFS, FileStream feedbackFS) : base(importFS, 
            new StreamReader(importFS, Encoding.GetEncoding("UTF-8")), 
            new StreamWriter(feedbackFS), 
            feedbackFS) { }

        public override bool Process(ScaleExpertCommon.ErrorOccurance errorCallBack)
        {
            bool res = false;
            // The stream is checked before any database work, so an empty file leaves the
            // reference untouched.
            if (_importFS.Length == 0)
            {
                errorCallBack("Ошибка! Входной поток не может иметь нулевую длину!");
                return res;
            }

            pluReference = new CPLUReference();
            pluReference.LoadAll(connection);

            if (initGroupPLU(pluReference, errorCallBack) == false)
            {
                errorCallBack("Ошибка инициализации группы товаров по-умолчанию.");
                return res;
            }

            while (!_sr.EndOfStream)
            {
                // The try covers one line, so a malformed line is reported through the callback
                // and the loop goes on; that line is neither collected nor written to feedback.
                try
                {
                    string rec = _sr.ReadLine();

                    CPLU ixsavio = getPLUFromString(rec);
                    if (ixsavio == null)
                    {
                        _sw.WriteLine(rec + "   004");
                        continue;
                    }
                    _pluList.Add(ixsavio);
                    _applyPluRows ++;
                }
                catch (Exception ex)
                {
                    errorCallBack(ex.Message);
                }
            }

            // The database load runs even when some lines failed to parse; the success message is
            // sent only when loadToDataBase returns true.
            if((res = loadToDataBase(pluReference, errorCallBack)))
            {
                errorCallBack("Загрузка данных в БД завершена успешно!");
            }

            return res;
        }

        private CPLU getPLUFromString(string record)
        {
            // An empty line throws, so Process reports it as an error and skips it.
            if (record == string.Empty || record == "")
            {
                throw new Exception("Empty PLU record.");
            }

            CPLU plu = new CPLU();
            plu.def_Font = "30";

            plu.f_GroupPLU = _groupPlu.GroupPLUID;

            //Код, Штрих код(EAN), Русское наименование, Цена, СГ, Весовой, Состав
            string[] values = record.Split(new string[] { ";" }, StringSplitOptions.None);

            // The PLU number in field 0 also becomes PLUID, which loadToDataBase uses to find an
            // existing record.
            plu.def_PLU = Convert.ToInt32(values[0]);
            plu.PLUID = (int)plu.def_PLU;
            plu.EAN = values[1];
            // Invariant culture makes the dot the decimal separator whatever the machine locale,
            // so "45.90" gives 45.90.
            plu.Price = decimal.Parse(values[3], System.Globalization.CultureInfo.InvariantCulture);
            plu.Name = values[2];
            plu.UsedByDate = Convert.ToInt32(values[4]);
            // The flag is inverted: 0 in the file gives Weighed = 1, and any other integer gives
            // 0.
            plu.Weighed = Convert.ToInt32(values[5]) == 0 ? 1 : 0;
            plu.def_BarcodeFormat = 0;

            // The first and last characters of field 6 are dropped and commas become line breaks,
            // so "[milk,sugar]" gives "milk\nsugar"; a field shorter than two characters throws.
            plu.Ingredient = values[6].Substring(1, values[6].Length - 2).Replace(",", "\n");
            // The ingredient font value is built from "8" and the number of line-separated parts
            // of Ingredient, using the ScaleExpertCommon extension methods.
            plu.def_IngredientFont = "8".Multiplication(plu.Ingredient.WordCount("\n"), "\n");

            return plu;
        }

        /// <summary>
        /// Creates group -111 owned by the "admin" user if it is missing, otherwise reads it.
        /// Returns true only when _groupPlu ends up non-null; exceptions are reported and give
        /// false.
        /// </summary>
        private bool initGroupPLU(CPLUReference pluRef, ScaleExpertCommon.ErrorOccurance errorCallback)
        {
            bool res = false;
            int groupPluID = -111;
            try
            {
                if (pluRef.IsGroupPLUExists(groupPluID) == false)
                {
                    _groupPlu = new CGroupPLU();
                    _groupPlu.GroupPLUID = -111;
                    _groupPlu.Name = "Сеть Альфа";

                    // Users are reloaded from the connection before the "admin" lookup.
                    ScaleReference.LoadUsers(connection);
                    CUser defaultUser = ScaleReference.GetUserByLogin("admin");
                    if (defaultUser == null)
                    {
                        errorCallback("Ошибка! Пользователь по-умолчанию не найдем.");
                        return res;
                    }
                    pluRef.InsertGroupPLUWithID(_groupPlu, defaultUser, errorCallback);
                }
                else
                {
                    _groupPlu = pluRef.GetGroupPLUByID(groupPluID);
                }
                res = _groupPlu != null;
            }
            catch (Exception ex)
            {
                errorCallback(ex.Message);
            }

            return res;
        }

        /// <summary>
        /// Each parsed PLU is looked up by PLUID: a match is updated and a miss is inserted with
        /// its own ID. An exception ends the loop and returns false, leaving the PLUs already
        /// written in place.
        /// </summary>
        private bool loadToDataBase(CPLUReference pluRef, ScaleExpertCommon.ErrorOccurance errorCallBack)
        {
            bool res = false;
            int inserted = 0;
            int updated = 0;
            errorCallBack("Загрузка товаров в БД.");

            try
            {
                foreach (CPLU plu in _pluList)
                {
                    CPLU p = pluRef.GetPLUByID(plu.PLUID);
                    if (p != null)
                    {
                        plu.PLUID = p.PLUID;
                        // Existing PLUs keep their current group instead of being moved to group
                        // -111.
                        plu.f_GroupPLU = p.f_GroupPLU;
                        pluRef.UpdatePLU(plu, p.PLUID, false, null, errorCallBack);
                        updated++;
                    }
                    else
                    {
                        pluRef.InsertPLUWithID(plu, errorCallBack);
                        inserted++;
                    }

                    setPLUIntoGSPLU(plu, ScaleReference, errorCallBack);
                }
                errorCallBack(String.Format("Обновлено:{0}; Вставлено:{1}; записей.", updated, inserted));

                res = true;
            }
            catch (Exception ex)
            {
                errorCallBack(ex.Message);
            }

            return res;
        }
    }
}

/*
 * Imports tab-separated product records from a Windows-1251 stream into the PLU reference, with
 * the same flow as the semicolon importer. Process rejects an empty stream, loads the reference,
 * ensures group -111 exists, parses each line into _pluList and then updates or inserts every PLU
 * in loadToDataBase. It differs in counting every line read in _allPluRows, taking the EAN from
 * the code field, reading prices in hundredths and setting no ingredients.
 */
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using System;
using System.Text;
using System.IO;

namespace ScaleExpert.FileImport.Custom
{
    public class CImportQualara : CImportBase
    {
        private CGroupPLU _groupPlu;
        /// <summary>
        /// Code page 1251 is used to decode the import file.
        /// </summary>
        public CImportQualara(Stream importFS, FileStream feedbackFS) : base(importFS, 
            new StreamReader(importFS, Encoding.GetEncoding(1251)), 
            new StreamWriter(feedbackFS), 
            feedbackFS) { }

        public override bool Process(ScaleExpertCommon.ErrorOccurance errorCallBack)
        {
            bool res = false;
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
                string rec = _sr.ReadLine();
                // The counter is raised before parsing, so it includes lines that later fail or
                // are skipped.
                _allPluRows++;
                // A failing line is reported and skipped without stopping the loop.
                try
                {
                    CPLU f99 = getPLUFromString(rec);
                    if (f99 == null)
                    {
                        _sw.WriteLine(rec + "   004");
                        continue;
                    }
                    _pluList.Add(f99);
                    _applyPluRows ++;
                }
                catch (Exception ex)
                {
                    errorCallBack(ex.Message);
                }
            }

            if((res = loadToDataBase(pluReference, errorCallBack)))
            {
                errorCallBack("Загрузка данных в БД завершена успешно!");
            }
            
            return res;
        }

        private CPLU getPLUFromString(string record)
        {
            if (record == string.Empty || record == "")
            {
                throw new Exception("Empty PLU record.");
            }

            CPLU PLU = new CPLU();
            PLU.def_Font = "30";
            
            PLU.f_GroupPLU = _groupPlu.GroupPLUID;

            // Fields used are 0 code, 2 name, 3 price, 4 used-by, 5 weighed flag; field 1 is not
            // read.
            string[] values = record.Split(new string[] { "\t" }, StringSplitOptions.None);

            PLU.def_PLU = Convert.ToInt32(values[0]);
            PLU.PLUID = (int)PLU.def_PLU;
            // The EAN is set to the same text as the PLU code from field 0.
            PLU.EAN = values[0];
            // The file holds the price in hundredths, so "4590" becomes 45.90; Convert.ToDecimal
            // parses with the current culture.
            PLU.Price = Convert.ToDecimal(values[3]) / 100.0M;
            PLU.Name = values[2];
            PLU.UsedByDate = Convert.ToInt32(values[4]);
            // Inverted flag: 0 gives Weighed = 1, and any other integer gives 0.
            PLU.Weighed = Convert.ToInt32(values[5]) == 0 ? 1 : 0;
            PLU.def_BarcodeFormat = 0;

            return PLU;
        }

        /// <summary>
        /// Same group setup as the semicolon importer, except that "admin" is looked up in
        /// ScaleReference without reloading its users first.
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
                    // A found PLU is updated and keeps its existing group; otherwise the parsed
                    // PLU is inserted under its own ID.
                    CPLU p = pluRef.GetPLUByID(plu.PLUID);
                    if (p != null)
                    {
                        plu.PLUID = p.PLUID;
                        plu.f_GroupPLU = p.f_GroupPLU;
                        pluRef.UpdatePLU(plu, p.PLUID, false, null, errorCallBack);
                        updated++;
                    }
                    else
                    {
                        pluRef.InsertPLUWithID(plu, errorCallBack);
                        inserted++;
                    }

                    // The result is replaced by true after the loop, so the method returns false
                    // only when an exception is caught.
                    res = setPLUIntoGSPLU(plu, ScaleReference, errorCallBack);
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

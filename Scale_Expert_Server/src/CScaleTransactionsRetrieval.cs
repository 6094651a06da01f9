/*
 * Pulls transaction records from every scale whose type is listed in
 * Globals.ScaleTypesSupportingTransactions, delegating the read to that scale's group object.
 * Errors are collected per scale, so one failing scale does not stop the others. The caller
 * receives them as a single text.
 */
using System;
using System.Linq;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert_Server
{
    public class CScaleTransactionsRetrieval
    {
        /// <summary>
        /// Выгружает данные о транзакциях со всех весов, с которых выгрузка
        /// поддерживается. Возвращает сообщения с описанием ошибок
        /// с весов с которых данные выгрузить не удалось
        /// </summary>
        public static string GetScaleTransactions()
        {
            try
            {
                string retVal = "";
                Globals.ScaleReference.UpdateScale();

                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_SCALERow tmpRow in Globals.ScaleReference.DataSet.T_SCALE.Rows)
                {
                    try
                    {
                        // Scales of other types are skipped silently and add nothing to the
                        // result.
                        if (Globals.ScaleTypesSupportingTransactions.Contains(tmpRow.F_SCALETYPE))
                        {
                            // Unlike the data retrieval job, the scale is looked up by the row's
                            // NUM column.
                            CScale scale = Globals.ScaleReference.GetScaleByID(tmpRow.NUM);
                            Globals.ScaleReference.GetGroupScaleByID(scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP,
                                ref Globals.ScaleReference, Globals.connection,
                                Globals.WriteToLogM300Con, Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Globals.WriteToLog,
                                Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder).GetScaleTransactions(scale);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Each failure adds one line naming the scale's PROPERTY value; an empty
                        // result means every supported scale was read without an exception.
                        retVal += string.Format("Ошибка при выгрузке транзакций с весов \"{0}\": {1}\r\n", tmpRow.PROPERTY, ex.Message);
                    }
                }
                return retVal;
            }
            catch (Exception ex)
            {
                // Reached only when something outside the per-scale handling fails, such as
                // UpdateScale; only this case is logged, while per-scale errors are just returned.
                Globals.WriteToLog($"Ошибка выгрузки транзакций: {ex.Message}({ex.Source})[{ex.TargetSite}]", true);
                return string.Format("Ошибка выгрузки транзакций: {0}", ex.Message);
            }
        }

    }
}

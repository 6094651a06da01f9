/*
 * Runs an endless background loop that, after each configured pause, refreshes the scale reference
 * and has each scale's group object read that scale's data. It shares Globals.ServerState with the
 * other background jobs. It waits until the state is Idle, claims it, does the work and sets it
 * back to Idle, also after an error, so only one job works at a time. A period of zero, or one
 * that cannot be converted, stops the loop before it starts. A thread abort ends it.
 */
using System;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon;

namespace Scale_Expert_Server
{
    public class CScaleDataRetrieval
    {
        /// <summary>
        /// Запускает цикл получения данных о товарах на весах.
        /// Данные получаются через период, указанный в конфигурациии (ScaleDataRetrievalPeriod).
        /// </summary>
        public static void StartScaleDataRetrieval()
        {
            int period = 0;
            try
            {
                // Zero disables retrieval entirely; a value Convert.ToInt32 rejects lands in the
                // catch below and also disables it.
                period = Convert.ToInt32(Scale_Expert_Server.Properties.Settings.Default.ScaleDataRetrievalPeriod);
                if (period == 0)
                {
                    return;
                }
            }
            catch
            {
                Globals.WriteToLog("Ошибка: период выгрузки данных весов задан неверно. Выгрузка данных не будет производится.", true);
                return;
            }

            while (true)
            {
                try
                {
                    // Polls every 5 seconds until whichever job holds the shared state releases
                    // it.
                    while (Globals.ServerState != Globals.State.Idle)
                    {
                        System.Threading.Thread.Sleep(5000);
                    }
                    Globals.ServerState = Globals.State.ScaleDataRetrievalExecuted;
                    GetScaleData();
                    Globals.ServerState = Globals.State.Idle;
                    // The period is in minutes: 5 gives 5 * 60 * 1000 = 300000 ms. The state is
                    // already back to Idle, so other jobs can run during the pause.
                    System.Threading.Thread.Sleep(period * 60 * 1000);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    // Resets the state so a failure in GetScaleData does not leave the other jobs
                    // waiting forever; the same pause follows as after success.
                    Globals.ServerState = Globals.State.Idle;
                    Globals.WriteToLog($"Ошибка выгрузки данных весов:\r\n{ex.Message}({ex.Source})[{ex.TargetSite}]", true);
                    System.Threading.Thread.Sleep(period * 60 * 1000);
                }
            }
        }

        public static void GetScaleData()
        {
            // Refreshes the reference before its T_SCALEDATA_DIGISM rows are walked.
            Globals.ScaleReference.UpdateScale();

            foreach (ScaleExpertCommon.Data.ScaleDataSet.T_SCALEDATA_DIGISMRow r in Globals.ScaleReference.DataSet.T_SCALEDATA_DIGISM.Rows)
            {

                // An exception on any row ends the whole pass, so later rows are skipped until the
                // next period.
                CScale scale = Globals.ScaleReference.GetScaleByID(r.F_SCALE);
                Globals.ScaleReference.GetGroupScaleByID( scale.f_GroupScale, false, Scale_Expert_Server.Properties.Settings.Default.ServerIP,
                    ref Globals.ScaleReference, Globals.connection,
                    Globals.WriteToLogM300Con, Globals.WriteToLog, Globals.WriteToDataLog, Globals.ClearDataLog, Globals.WriteToLog,
                    Scale_Expert_Server.Properties.Settings.Default.RetailConnectFolder, Globals.MetlerDriverFolder).GetScaleData(scale);
            }
        }

    }
}

/*
 * Periodically pings every scale flagged for download and logs each one that does not answer. Like
 * the other background loops, it waits for Globals.ServerState to be Idle, sets it to Ping, and
 * returns it to Idle after the round or after an error. Pings to all scales run concurrently as
 * tasks. Their failure texts collect in a shared thread-safe bag and are written to the log only
 * after every task has finished, so log writes happen from this one thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Collections.Concurrent;
using System.Threading.Tasks;

namespace Scale_Expert_Server
{
    class CScalePing
    {
        /// <summary>
        /// Per-attempt timeout in milliseconds passed to SendPingAsync.
        /// </summary>
        private const int timeout = 4000;
        private static int period = 0;

        /// <summary>
        /// Filled concurrently by the ping tasks and drained by the loop after Task.WaitAll.
        /// </summary>
        private static ConcurrentBag<string> Log = new ConcurrentBag<string>();

        private class PingScaleClass
        {
            public async Task PingScalesAsync(string property, string name, int timeout)
            {
                using (Ping pingSender = new Ping())
                {
                    StringBuilder error = new StringBuilder();
                    // Makes up to four attempts and stops at the first success. Earlier failures
                    // stay in the text: success on the third attempt still leaves two failure
                    // messages to be logged.
                    for (int counter = 0; counter < 4; counter++)
                    {
                        PingReply reply = await pingSender.SendPingAsync(property, timeout);
                        if (reply.Status == IPStatus.Success)
                        {
                            break;
                        }
                        else
                        {
                            error.AppendLine($"Связь с весами {name}:{property} потеряна!" + Environment.NewLine + $"Status: {reply.Status}");
                        }
                    }
                    // Empty when the first attempt succeeds, so nothing is queued.
                    if (!string.IsNullOrWhiteSpace(error.ToString()))
                    {
                        Log.Add(error.ToString());
                    }
                }
            }
        }

        public static void StartScalePing()
        {
            PingScaleClass PingScale = new PingScaleClass();
            try
            {
                period = Convert.ToInt32(Scale_Expert_Server.Properties.Settings.Default.PingPeriod);
                if (period == 0)
                {
                    return;
                }
            }
            catch
            {
                Globals.WriteToLog("Ошибка: период ping весов задан неверно. Ping не будет производится.", true);
                return;
            }
            
            while (true)
            {
                try
                {
                    while (Globals.ServerState != Globals.State.Idle)
                    {
                        System.Threading.Thread.Sleep(5000);
                    }
                    Globals.ServerState = Globals.State.Ping;
                    // Only the scale table is refreshed here before rows with DOWNLOAD equal to 1
                    // are pinged.
                    Globals.ScaleReference.UpdateT_Scale();

                    var tasks = new List<Task>();
                    //asynchronous
                    foreach (ScaleExpertCommon.Data.ScaleDataSet.T_SCALERow i in Globals.ScaleReference.DataSet.T_SCALE.Rows)
                    {
                        if (i.DOWNLOAD == 1)
                        {
                            tasks.Add(PingScale.PingScalesAsync(i.PROPERTY, i.NAME, timeout));
                        }
                    }
                    // Blocks until every ping finishes; a task that throws surfaces as an
                    // AggregateException and is handled by the generic catch below.
                    Task.WaitAll(tasks.ToArray());

                    // ConcurrentBag gives no ordering, so entries from different scales may reach
                    // the log in any order.
                    while (!Log.IsEmpty)
                    {
                        Log.TryTake(out string logText);
                        Globals.WriteToLog(logText, true);
                    }

                    Globals.ServerState = Globals.State.Idle;
                    System.Threading.Thread.Sleep(period * 60 * 1000);
                }
                catch (System.Threading.ThreadAbortException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    Globals.ServerState = Globals.State.Idle;
                    Globals.WriteToLog($"Ошибка ping весов:\r\n{ex.Message}({ex.Source})[{ex.TargetSite}]", true);
                    System.Threading.Thread.Sleep(period * 60 * 1000);
                }
            }
        }

    }
}

/*
 * Reads a semicolon-separated article file in code page 1251 and checks each line. Every line is
 * written back to a timestamped feedback file with a result code: 000 when clean, 101 to 105 for
 * lines that are skipped, and 106 to 110 appended to lines that are still imported. Accepted
 * articles are collected in memory. After the input is closed and renamed, missing groups are
 * created, each article is inserted or updated through CPLUReference, counts are stored, and a
 * summary line is appended to ImportFeedback.txt. AutoUploadArticles runs inside a configured time
 * window, marks changed articles for download and loads every scale group flagged for download.
 */
#region Import

using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.SyncData;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using FirebirdSql.Data.FirebirdClient;
using System.IO.Ports;
using System.Data;
using System.ServiceProcess;

#endregion
namespace ScaleExpertCommon
{
    #region Import

    /// <summary>
    /// Holds only static methods and keeps no state between calls.
    /// </summary>
    public class Import
    {
        #region Загрузка товаров из файла

        /// <summary>
        /// Returns the distinct group IDs seen in valid lines. filePath must contain a folder, split
        /// off at its last backslash or slash. The file is moved to a timestamped name after reading,
        /// so a second run on the same path fails to open it.
        /// </summary>
        public static Collection<int> ImportArticles(string filePath, CScaleReference ScaleReference, FbConnection Connection, ErrorOccurance ErrorCallBack)
        {
            // For "C:\in\plu.csv" (or "/in/plu.csv") the folder is "C:\in" and the file name is "plu.csv".
            string importFolder = filePath.Substring(0, filePath.LastIndexOfAny(new[] { '\\', '/' }));
            // The + 1 skips the separator itself, so the file name carries no leading slash.
            string fileName = filePath.Substring(importFolder.Length + 1);

            // ScaleReference is refreshed before anything is read; the same instance is passed to
            // UpdatePLU later and refreshed again with UpdatePLUAll at the end.
            ScaleReference.UpdateAll();

            // Collects the warning codes 106 to 110 for the current line; it is emptied after
            // being written, so codes never carry over into the next line.
            string errCodeImport = string.Empty;

            Collection<CPLU> PLUImportList = new Collection<CPLU>();
            Collection<int> GroupImportList = new Collection<int>();
            // PLUIDList serves two purposes: while reading it marks IDs already seen in the file
            // for code 110, and after being cleared it marks IDs inserted during the write phase.
            Collection<int> PLUIDList = new Collection<int>();

            //Вложенный метод, выполняющий перебор записей в загружаемом файле
            Collection<int> ImportArticlesInner(Stream stream)
            {
                string PLURecordStr;
                string[] PLURecord;
                FileStream filstr = null;
                StreamReader streamRead = null;
                FileStream fs1 = null;
                StreamWriter SW1 = null;

                try
                {
                    int NumberOfRecords = 0;
                    int NumberOfImportedRecords = 0;

                    // The cast needs a FileStream, which is what ImportArticles passes in.
                    filstr = (FileStream)stream;
                    // The feedback file is created before the empty-file check, so an empty input
                    // still leaves an empty feedback file, while the input itself is neither
                    // imported nor moved.
                    fs1 = new FileStream(String.Format("{0}\\feedback - {1:yyyy-MM-dd HH-mm-ss} - {2}", importFolder,
                                                                DateTime.Now, fileName), FileMode.Create,
                                                                FileAccess.ReadWrite, FileShare.None);
                    if (filstr.Length == 0)
                    {
                        //Если строк нет, выходим, ничего не делая
                        filstr.Close();
                        return GroupImportList;
                    }

                    CPLUReference PLUReference = new CPLUReference();

                    // Loads the reference data that GetGroupPLUByID and GetPLUByID consult after
                    // reading.
                    PLUReference.LoadAll(Connection);

                    streamRead = new StreamReader(filstr, Encoding.GetEncoding(1251));
                    SW1 = new StreamWriter(fs1, Encoding.GetEncoding(1251));

                    //Перебор позиций в файле
                    while (!streamRead.EndOfStream)
                    {
                        PLURecordStr = streamRead.ReadLine();
                        PLURecord = PLURecordStr.Split(';');
                        NumberOfRecords++;

                        // A line needs 29 or 30 fields; the 30th, when present, is the container
                        // number. For example, a line with 28 semicolons gives 29 fields.
                        if (PLURecord.Length != 29 && PLURecord.Length != 30)
                        {
                            //Слишком маленькое или большое количество столбцов
                            SW1.WriteLine(PLURecordStr + "   101");
                            continue;
                        }
                        CPLU newPLU = new CPLU();

                        //ID товара
                        try
                        {
                            // Only FormatException is handled here; an ID outside the int range
                            // throws OverflowException, which reaches the outer catch and stops
                            // the whole import.
                            newPLU.PLUID = Convert.ToInt32(PLURecord[0]);
                        }
                        catch (FormatException)
                        {
                            SW1.WriteLine(PLURecordStr + "   102");
                            continue;
                        }

                        if (newPLU.PLUID == 0)
                        {
                            //ID=0 запрещено
                            SW1.WriteLine(PLURecordStr + "   102");
                            continue;
                        }

                        try
                        {
                            //Группа товара
                            newPLU.f_GroupPLU = PLURecord[1] == "" ? null : (int?)Convert.ToInt32(PLURecord[1]);

                            // An empty group field gives null and is rejected with 104, the same
                            // as zero or non-numeric text.
                            if (!newPLU.f_GroupPLU.HasValue)
                            {
                                SW1.WriteLine(PLURecordStr + "   104");
                                continue;
                            }

                            if (newPLU.f_GroupPLU.Value == 0)
                            {
                                //Группа = 0 запрещено
                                SW1.WriteLine(PLURecordStr + "   104");
                                continue;
                            }    
                        }
                        catch (FormatException)
                        {
                            SW1.WriteLine(PLURecordStr + "   104");
                            continue;
                        }


                        //Наименование
                        newPLU.Name = PLURecord[2].Replace("\t\t", "\n \n").Replace('\t', '\n');

                        // Tabs in the name become line breaks, and a double tab gives a blank
                        // line: "Milk\t\t1L" becomes "Milk\n \n1L". A name made only of spaces or
                        // tabs trims to empty and is rejected with 103.
                        if (newPLU.Name.Trim() == "")
                        {
                            //Пустое имя
                            SW1.WriteLine(PLURecordStr + "   103");
                            continue;
                        }

                        //Цена
                        try
                        {
                            // Dots are turned into commas before parsing with the current culture,
                            // which must use a comma as its decimal separator for "12.50" to
                            // become 12.5. A zero price is rejected with 105, like unparseable
                            // text.
                            newPLU.Price = Convert.ToDecimal(PLURecord[3].Replace('.', ','));
                        }
                        catch (FormatException)
                        {
                            SW1.WriteLine(PLURecordStr + "   105");
                            continue;
                        }

                        if (newPLU.Price == 0)
                        {
                            //Цена = 0
                            SW1.WriteLine(PLURecordStr + "   105");
                            continue;
                        }

                        // Flag fields count as set only for the exact text "1"; any other text,
                        // including empty, gives 0. Columns 7, 10, 13 and 14 follow the same rule.
                        newPLU.InputPrice = PLURecord[4] == "1" ? 1 : 0;

                        // From here on, a non-numeric value in an optional number or date field
                        // throws past the per-field handlers into the outer catch. One such line
                        // therefore stops the import and leaves the input file where it is.
                        newPLU.def_BarcodeFormat = PLURecord[5] == "" ? null : (int?)Convert.ToInt32(PLURecord[5]);

                        // A missing barcode format only adds warning 108; the line is still
                        // imported.
                        if (newPLU.def_BarcodeFormat == null)
                        {
                            //Пустой формат штрихкода
                            errCodeImport += " 108";
                        }

                        // A 13-character barcode is split into a two-character flag and the
                        // remaining 11 characters: "2112345678901" gives flag "21" and code
                        // "12345678901". Any other length leaves both unset and adds 107.
                        if (PLURecord[6].Length != 13)
                        {
                            //Неверная длина штрихкода
                            errCodeImport += " 107";
                        }
                        else
                        {
                            newPLU.BarcodeFlag = PLURecord[6].Substring(0, 2);
                            newPLU.EANCode = PLURecord[6].Substring(2);
                        }

                        newPLU.Weighed = PLURecord[7] == "1" ? 1 : 0;
                        newPLU.SaleByDate = PLURecord[8] == "" ? null : (int?)Convert.ToInt32(PLURecord[8]);
                        // Date and time fields are parsed by Convert.ToDateTime using the current
                        // culture.
                        newPLU.SaleByTime = PLURecord[9] == "" ? null : (DateTime?)Convert.ToDateTime(PLURecord[9]);

                        newPLU.InputSaleByTime = PLURecord[10] == "1" ? 1 : 0;
                        
                        newPLU.PackedDate = PLURecord[11] == "" ? null : (int?)Convert.ToInt32(PLURecord[11]);
                        newPLU.PackedTime = PLURecord[12] == "" ? null : (DateTime?)Convert.ToDateTime(PLURecord[12]);
                        
                        newPLU.InputPackedTime = PLURecord[13] == "1" ? 1 : 0;

                        newPLU.UsePDateForSDate = PLURecord[14] == "1" ? 1 : 0;

                        newPLU.UsedByDate = PLURecord[15] == "" ? null : (int?)Convert.ToInt32(PLURecord[15]);

                        newPLU.Cost = PLURecord[16] == "" ? null : (decimal?)Convert.ToDecimal(PLURecord[16].Replace('.', ','));

                        newPLU.Tare = PLURecord[17] == "" ? null : (decimal?)Convert.ToDecimal(PLURecord[17].Replace('.', ','));
                        newPLU.Quantity = PLURecord[18] == "" ? null : (decimal?)Convert.ToDecimal(PLURecord[18].Replace('.', ','));
                        
                        newPLU.def_QuanSymbol = PLURecord[19] == "" ? null : (int?)Convert.ToInt32(PLURecord[19]);

                        //Ингридиенты
                        newPLU.Ingredient = PLURecord[20] == "" ? "" : PLURecord[20].Replace("\t\t", "\n \n").Replace('\t', '\n');

                        //Контейнер
                        if (PLURecord.Length == 30)
                        {
                            // On 29-field lines container_No is not assigned here.
                            newPLU.container_No = PLURecord[29] == "" ? null : (int?)Convert.ToInt32(PLURecord[29]);
                        }

                        //Количество шрифтов
                        if (newPLU.Ingredient != null)
                        {
                            // One font size "8" is stored per ingredient line, joined by line
                            // breaks: "a\tb" becomes "a\nb", which has two lines, so the font
                            // becomes "8\n8". An empty ingredient still splits into one part and
                            // gets "8".
                            int fontCount = (newPLU.Ingredient.Split('\n')).Length;

                            newPLU.def_IngredientFont = "8";
                            for (int i = 1; i < fontCount; i++)
                            {
                                newPLU.def_IngredientFont += "\n8";
                            }
                        }

                        //Спец сообщения
                        newPLU.SpecMessage = PLURecord[21] == "" ? "" : PLURecord[21].Replace("\t\t", "\n \n").Replace('\t', '\n');

                        //Количество шрифтов
                        if (newPLU.SpecMessage != null)
                        {
                            // Builds the same per-line list for the special message: "x\t\ty"
                            // becomes three lines and gives "8\n8\n8".
                            int fontCount2 = (newPLU.SpecMessage.Split('\n')).Length;

                            newPLU.def_SpecMessageFont = "8";
                            for (int i = 1; i < fontCount2; i++)
                            {
                                if (newPLU.def_SpecMessageFont != null && newPLU.def_SpecMessageFont != string.Empty)
                                {
                                    newPLU.def_SpecMessageFont += "\n";
                                }

                                newPLU.def_SpecMessageFont += "8";
                            }
                        }

                        //Группа 2
                        newPLU.def_Group = string.IsNullOrEmpty(PLURecord[23]) ? null : (int?)Convert.ToInt32(PLURecord[23]);


                        newPLU.def_Label1 = PLURecord[25] == "" ? null : (int?)Convert.ToInt32(PLURecord[25]);

                        // A missing main label adds warning 109 but keeps the line.
                        if (newPLU.def_Label1 == null)
                        {
                            //Пустой основной ценник
                            errCodeImport += " 109";
                        }

                        newPLU.def_Label2 = PLURecord[26] == "" ? null : (int?)Convert.ToInt32(PLURecord[26]);

                        //Шрифт
                        
                        if(PLURecord[27] != "")
                        {
                            // Each character of the font code picks one size, and sizes are joined
                            // by line breaks: "05" gives "2\n15". Characters other than 0-9, A and
                            // B add no size.
                            newPLU.def_Font = "";

                            for (int i = 0; i < PLURecord[27].Length; i++)
                            {
                                if (newPLU.def_Font != null && newPLU.def_Font != string.Empty)
                                {
                                    newPLU.def_Font += "\n";
                                }

                                switch (PLURecord[27][i])
                                {
                                    case '0':
                                        newPLU.def_Font += "2";
                                        break;
                                    case '1':
                                        newPLU.def_Font += "6";
                                        break;
                                    case '2':
                                        newPLU.def_Font += "8";
                                        break;
                                    case '3':
                                        newPLU.def_Font += "9";
                                        break;
                                    case '4':
                                        newPLU.def_Font += "11";
                                        break;
                                    case '5':
                                        newPLU.def_Font += "15";
                                        break;
                                    case '6':
                                        newPLU.def_Font += "17";
                                        break;
                                    case '7':
                                        newPLU.def_Font += "25";
                                        break;
                                    case '8':
                                        newPLU.def_Font += "31";
                                        break;
                                    case '9':
                                        newPLU.def_Font += "41";
                                        break;
                                    case 'A':
                                        newPLU.def_Font += "72";
                                        break;
                                    case 'B':
                                        newPLU.def_Font += "14";
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // An empty font field adds warning 106 and leaves def_Font unset.
                            errCodeImport += " 106";
                        }


                        // A later line with an ID already read from this file adds warning 110;
                        // both lines are still kept, in file order.
                        if (PLUIDList.Contains(newPLU.PLUID))
                        {
                            //Дублирование ID
                            errCodeImport += " 110";
                        }

                        // Warning codes each start with a space, so a line with 108 and 109 ends
                        // in "   108 109", matching the three-space layout of the other codes.
                        if (errCodeImport != "")
                        {

                            SW1.WriteLine(PLURecordStr + "  " + errCodeImport);
                            errCodeImport = "";
                        }
                        else
                        {
                            SW1.WriteLine(PLURecordStr + "   000");
                        }

                        // Every accepted article, with or without warnings, gets Updated = 1 and
                        // is counted as imported.
                        newPLU.Updated = 1;

                        PLUImportList.Add(newPLU);
                        if (!PLUIDList.Contains(newPLU.PLUID))
                        {
                            PLUIDList.Add(newPLU.PLUID);
                        }

                        // The cast cannot meet null, because lines with no group were already
                        // skipped with 104.
                        if (!GroupImportList.Contains((int)newPLU.f_GroupPLU))
                        {
                            GroupImportList.Add((int)newPLU.f_GroupPLU);
                        }

                        NumberOfImportedRecords++;
                    }

                    // Cleared so the write phase can reuse the list for IDs inserted in this run.
                    PLUIDList.Clear();

                    // The input was opened with FileShare.None, so it must be closed before
                    // File.Move can rename it.
                    streamRead.Close();
                    filstr.Close();

                    SW1.Close();
                    fs1.Close();
                    File.Move(filePath, String.Format("{0}\\{1:yyyy-MM-dd HH-mm-ss} - {2}", importFolder, DateTime.Now, fileName));

                    // Each group named in the file but absent from the reference is created with
                    // its ID as both key and name, for example group 7 named "7"; the group list
                    // is reloaded after each insert.
                    for (int i = 0; i < GroupImportList.Count; i++)
                    {
                        if (PLUReference.GetGroupPLUByID(GroupImportList[i]) == null)
                        {
                            CGroupPLU NewGroup = new CGroupPLU();
                            NewGroup.GroupPLUID = GroupImportList[i];
                            NewGroup.Name = GroupImportList[i].ToString();
                            PLUReference.InsertGroupPLUWithID(NewGroup, ErrorCallBack);
                            PLUReference.UpdateGroupPLUAll();
                        }
                    }

                    foreach (var PLUtoImport in PLUImportList)
                    {
                        // An article is updated when it already exists or was inserted earlier in
                        // this loop from a duplicate line; otherwise it is inserted and then
                        // updated. With duplicate IDs, the last such line in the file is written
                        // last.
                        if (PLUIDList.Contains(PLUtoImport.PLUID) | PLUReference.GetPLUByID(PLUtoImport.PLUID) != null)
                        {
                            PLUReference.UpdatePLU(PLUtoImport, PLUtoImport.PLUID, true, ScaleReference, ErrorCallBack);
                        }
                        else
                        {
                            PLUReference.InsertPLUWithID(PLUtoImport, ErrorCallBack);
                            PLUReference.UpdatePLU(PLUtoImport, PLUtoImport.PLUID, true, ScaleReference, ErrorCallBack);
                            PLUIDList.Add(PLUtoImport.PLUID);
                        }
                    }

                    PLUIDList.Clear();

                    // NumberOfRecords counts every line read and NumberOfImportedRecords only the
                    // kept ones, so 10 lines with 2 rejected store 10 and 8.
                    PLUReference.InsertImportStat(DateTime.Now, NumberOfRecords, NumberOfImportedRecords);

                    FileStream fs = new FileStream(importFolder + "\\ImportFeedback.txt", FileMode.Append, FileAccess.Write, FileShare.None);
                    StreamWriter SW = new StreamWriter(fs, Encoding.GetEncoding(866));
                    // The summary text is placed in NewLine, so the empty WriteLine call writes
                    // exactly that one line, in code page 866.
                    SW.NewLine = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + "  PLUinBase=" + PLUReference.DataSet.T_PLU.Rows.Count.ToString() + "  PLUforImport=" + NumberOfRecords.ToString() + "  PLUImported=" + NumberOfImportedRecords.ToString() + "\n";
                    SW.WriteLine();

                    SW.Close();
                    fs.Close();


                    // Reloads ScaleReference's article data after the writes above.
                    ScaleReference.UpdatePLUAll();
                }
                catch (Exception Exception)
                {
                    // An exception raised while reading leaves the input file in place, because
                    // File.Move has not yet run.
                    if (streamRead != null)
                    {
                        streamRead.Close();
                    }

                    if (filstr != null)
                    {
                        filstr.Close();
                    }

                    // Closing SW1 also closes fs1, so fs1 is closed directly only when the writer
                    // was never created.
                    if (SW1 != null)
                    {
                        SW1.Close();
                    }
                    else if (fs1 != null)
                    {
                        fs1.Close();
                    }

                    // The rethrow resets the stack trace. The feedback writer is closed on
                    // this path.
                    throw Exception;
                }

                return GroupImportList;
            }
            
            //Привязка вложенного метода к открываемому файлу
            return ImportArticlesInner(new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None));
        }

        #endregion

        #region Автоматическая загрузка товаров
        
        /// <summary>
        /// Does work only when autoUpload is set and the current time lies strictly inside the
        /// window; equal start and end mean the whole day. For example, with a window of 08:00 to
        /// 20:00 it runs at 12:00 but not at 08:00.
        /// </summary>
        public static void AutoUploadArticles(LogMessageSM300Con logMessageSM300Con, bool autoUpload, TimeSpan autoUploadStart, TimeSpan autoUploadEnd,
            CScaleReference ScaleReference, FbConnection Connection, ref string ErrorMessage, ErrorOccurance ErrorCallback,
            LogMessageOccurance WriteToLog, DataLogMessageOccurance WriteToDataLog, DataLogClearOccurance ClearDataLog, 
            string ServerIP, string RetailConnectFolder, string metlerDriverFolder)
        {
            WriteToLog(string.Format("Параметры автоматической загрузки: {0}/{1}/{2}", autoUpload, autoUploadStart, autoUploadEnd), true);
            
            if (autoUpload)
            {
                TimeSpan dt2 = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
                TimeSpan dt3 = autoUploadEnd;
                // The window crosses midnight, for example 22:00 to 02:00. The end becomes 26:00
                // and the current time is shifted by one day when it is before the start.
                if (autoUploadStart > autoUploadEnd)
                {
                    dt3 = autoUploadEnd.Add(new TimeSpan(1, 0, 0, 0));
                    if (dt2 < autoUploadStart)
                    {
                        dt2 = dt2.Add(new TimeSpan(1, 0, 0, 0));
                    }
                }
                                    
                if (autoUploadStart == dt3 || (autoUploadStart < dt2 && dt2 < dt3))
                {
                    WriteToLog("Автоматическая загрузка начата", true);
                    // Step one clears the Download flag on every article-to-scale-group link.
                    foreach (ScaleDataSet.T_GS_PLURow row in ScaleReference.DataSet.T_GS_PLU)
                    {
                        CGS_PLU GS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(row.NUM, row.F_GROUPSCALE);
                                            
                        GS_PLU.Download = 0;
                        ScaleReference.UpdateGS_PLU(GS_PLU);
                    }
                    ScaleReference.UpdatePLUAll();
                    
                    // Step two sets Download on the existing links of every article with a
                    // positive number and a non-zero UPDATED value, in every scale group.
                    foreach (ScaleDataSet.T_PLURow rowPLU in ScaleReference.DataSet.T_PLU)
                    {
                        if (!rowPLU.IsUPDATEDNull() && rowPLU.NUM > 0 && rowPLU.UPDATED != 0)
                        {
                            foreach (ScaleDataSet.T_GROUPSCALERow rowGS in ScaleReference.DataSet.T_GROUPSCALE)
                            {
                                CGS_PLU GS_PLU = ScaleReference.GetGS_PLUByIDAndGroupScale(rowPLU.NUM, rowGS.NUM);
                                if (GS_PLU != null)
                                {
                                    GS_PLU.Download = 1;
                                    ScaleReference.UpdateGS_PLU(GS_PLU);
                                }
                            }
                        }
                    }
                    ScaleReference.UpdatePLUAll();
                
                    // Step three loads only groups whose DOWNLOAD is set. Each group overwrites
                    // ErrorMessage, so it ends up holding the last group's result.
                    foreach (ScaleDataSet.T_GROUPSCALERow rowGS in ScaleReference.DataSet.T_GROUPSCALE)
                    {
                        if (!rowGS.IsDOWNLOADNull() && rowGS.DOWNLOAD != 0)
                        {
                            // The group is fetched outside the try, so an exception here ends the
                            // whole run; a failure inside LoadScales is logged and the loop moves
                            // on to the next group.
                            CGroupScale GroupScale = ScaleReference.GetGroupScaleByID(rowGS.NUM, false, ServerIP,
                                ref ScaleReference, Connection, logMessageSM300Con, 
                                WriteToLog, WriteToDataLog, ClearDataLog, 
                                ErrorCallback, RetailConnectFolder, metlerDriverFolder);
    
                            try
                            {
                                WriteToLog("Загружается группа весов номер " + GroupScale.GroupScaleID.ToString(), true);
                                ErrorMessage = GroupScale.LoadScales(0, "System");
                                WriteToLog(String.Format("Загрузка группы весов {0} завершена", GroupScale.GroupScaleID), true);
                            }
                            catch (Exception Exception)
                            {
                                WriteToLog(String.Format("Ошибка при загрузке группы весов {0} - {1}", GroupScale.GroupScaleID, Exception.Message), true);
                            }
                        }
                    }
                    WriteToLog("Автоматическая загрузка закончена", true);
                }
            }
        }

        #endregion
    }
    #endregion
}

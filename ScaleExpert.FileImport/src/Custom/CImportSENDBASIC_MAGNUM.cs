/*
 * Imports pipe-separated product data in one of three shapes: full item records, ingredient text
 * lines keyed by PLU number, or container assignments keyed by PLU ID. Process loads the PLU
 * reference for the "admin" user, parses the input into the shared _pluList and then creates any
 * missing departments and groups on every scale group. Finally it inserts or updates each
 * collected PLU and its scale-group link. Item parsing also fills _importedGroups, which
 * SetGropPluToGroupScale reads, so parsing must run before linking. Text and container imports
 * start from PLUs already in the reference, so only the fields they carry change.
 */
using System;
using System.IO;
using System.Linq;
using ScaleExpertCommon;
using ScaleExpertCommon.Data;
using System.Collections.Generic;
using ScaleExpertCommon.References;
using ScaleExpertCommon.BusinessEntities;
using System.Globalization;
using System.Text;

namespace ScaleExpert.FileImport.Custom
{
    public class CImportSENDBASIC_MAGNUM : CImportBase
    {
        /// <summary>
        /// Chooses the parse branch in Process; SEDBASIC parses nothing and goes straight to
        /// linking and an empty load.
        /// </summary>
        public enum FileType
        {
            ITEMS,
            TEXTS,
            CONTAINERS,
            SEDBASIC
        }

        private readonly Stream _importFileStream;
        private readonly StreamReader _importStreamReader;
        private readonly FileType _fileType;
        private readonly StreamWriter _feedBackStreamWriter;
        private readonly FileStream _feedBackFileStream;
        /// <summary>
        /// Distinct (group, department) pairs seen while parsing items; text and container imports
        /// leave it empty.
        /// </summary>
        private readonly List<(int GroupPluId, int DepartId)> _importedGroups;

        public CImportSENDBASIC_MAGNUM(Stream importFileStream, StreamReader importStreamReader, FileType fileType)
            : base(importFileStream, importStreamReader)
        {
            _fileType = fileType;
            _importFileStream = importFileStream;
            _importStreamReader = importStreamReader;
            // This constructor opens or creates a log file at a fixed path, shared for reading and
            // writing, and wraps it in a UTF-8 writer; the other constructor takes both from the
            // caller.
            _feedBackFileStream = File.Open("C:\\Program Files (x86)\\Scale Expert\\Server\\Log\\Magnum_import_feedBack.log", FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            _feedBackStreamWriter = new StreamWriter(_feedBackFileStream, Encoding.UTF8);
            _importedGroups = new List<(int GroupPluId, int DepartId)>();
        }

        public CImportSENDBASIC_MAGNUM(Stream importFileStream, StreamReader importStreamReader, StreamWriter feedBackStreamWriter, FileStream feedBackFileStream, FileType fileType)
            : base(importFileStream, importStreamReader, feedBackStreamWriter, feedBackFileStream)
        {
            _fileType = fileType;
            _importFileStream = importFileStream;
            _importStreamReader = importStreamReader;
            _feedBackStreamWriter = feedBackStreamWriter;
            _feedBackFileStream = feedBackFileStream;
            _importedGroups = new List<(int GroupPluId, int DepartId)>();
        }

        public override bool Process(ErrorOccurance errorCallBack)
        {
            _errorCallback = errorCallBack;

            // Unlike CImportSENDBASIC_IXSAVIO, there is no check for an empty stream here; empty
            // input simply yields no PLUs.
            user = ScaleReference.GetUserByLogin("admin");

            pluReference = new CPLUReference();
            pluReference.Load(connection, user.UserID);

            switch (_fileType)
            {
                case FileType.ITEMS:
                    ImportItems();
                    break;
                case FileType.TEXTS:
                    ImportTexts();
                    break;
                case FileType.CONTAINERS:
                    ImportContainers();
                    break;
                case FileType.SEDBASIC:
                    break;
                default:
                    // An unknown type returns false before any linking or database work.
                    return false;
            }

            // Linking runs before the load, and for texts and containers it also sets each PLU's
            // delete flag that the load then writes.
            SetGropPluToGroupScale();
            return LoadPLUToDataBase();
        }
        
        private void ImportContainers()
        {
            while (!_sr.EndOfStream)
            {
                var readLine = _sr.ReadLine();

                // Blank or whitespace-only lines are skipped before counting, so they affect
                // neither counter.
                if (string.IsNullOrEmpty(readLine) || string.IsNullOrWhiteSpace(readLine)) continue;

                _allPluRows++;
                try
                {
                    var (delete, pluGroupId, pluId, containerId) = GetContainerFromString(readLine);

                    // Only PLUs already known by ID are changed; unknown IDs are skipped without
                    // an error and not counted as applied.
                    var plu = pluReference.GetPLUByID(pluId);

                    if (plu == null)
                        continue;

                    plu.container_No = containerId;

                    if (delete)
                    {
                        // A delete flag of "1" clears the container instead of setting the number
                        // from the file.
                        plu.container_No = null;
                    }

                    _pluList.Add(plu);
                    _applyPluRows++;
                }
                catch (Exception ex)
                {
                    _errorCallback("When Container parsed: " + ex.Message + " - " + readLine);
                }
            }
        }

        private void ImportTexts()
        {
            // Text lines are gathered per PLU number in file order, so several lines for one PLU
            // become one multi-line ingredient.
            Dictionary<int, List<string>> importedLines = new Dictionary<int, List<string>>();

            while (!_sr.EndOfStream)
            {
                var readLine = _sr.ReadLine();

                if (string.IsNullOrEmpty(readLine) || string.IsNullOrWhiteSpace(readLine)) continue;

                _allPluRows++;
                try
                {
                    var keyValue = GetTextFromString(readLine);
                    if (importedLines.TryGetValue(keyValue.Key, out var val))
                    {
                        val.Add(keyValue.Value);
                    }
                    else
                    {
                        importedLines.Add(keyValue.Key, new List<string>() { keyValue.Value });
                    }
                }
                catch (Exception ex)
                {
                    _errorCallback("When Text parsed: " + ex.Message + " - " + readLine);
                }
            }

            foreach (var item in importedLines)
            {
                // PLUs are looked up by PLU number here, not by PLU ID as in container import;
                // numbers with no PLU are dropped silently.
                var plu = pluReference.GetPLUByDefPLU(item.Key);
                if (plu != null)
                {
                    plu.Ingredient = string.Empty;
                    plu.def_IngredientFont = string.Empty;
                    // Each text line adds a line to the ingredient and a matching font line "9".
                    // For example, "Salt" and "Water" give "Salt\nWater" and "9\n9" after Trim
                    // removes the trailing newline.
                    foreach (var text in item.Value)
                    {
                        plu.Ingredient += text + "\n";
                        plu.def_IngredientFont += "9\n";
                    }

                    plu.Ingredient = plu.Ingredient.Trim();
                    plu.def_IngredientFont = plu.def_IngredientFont.Trim();

                    _pluList.Add(plu);
                    _applyPluRows++;
                }
            }
        }

        private void ImportItems()
        {
            while (!_sr.EndOfStream)
            {
                var readLine = _sr.ReadLine();
                _allPluRows++;
                try
                {
                    // Blank lines are not skipped here; they fail the 39-field check and are
                    // reported like any bad line.
                    _pluList.Add(GetPLUFromString(readLine));
                    _applyPluRows++;
                }
                catch (Exception ex)
                {
                    _errorCallback("Where PLU parse: " + ex.Message);
                }
            }
        }

        private CPLU GetPLUFromString(string pluString)
        {
            var items = pluString.Split('|');

            if (items.Length != 39)
                throw new Exception("String have wrong lenght: " + pluString);

            // Empty group or department columns default to 1; non-numeric text throws and the line
            // is reported.
            int pluGroupId = (string.IsNullOrEmpty(items[4]) ? 1: int.Parse(items[4]));
            int departId = (string.IsNullOrEmpty(items[3]) ? 1: int.Parse(items[3]));

            CPLU plu = new CPLU
            {
                def_Font = "14\r\n14\r\n14",
                f_GroupPLU = pluGroupId,
                DeleteFromImport = items[0].Equals("1"),
                def_PLU = int.Parse(items[1]),
                PLUID = int.Parse(items[2]),
                BarcodeFlag = items[5].Substring(1, 2),
                EAN = items[5].Substring(3),
                Price = int.Parse(items[6]),
                Name = items[25] + "\r\n\r\n" + items[26],
                Weighed = 1 - int.Parse(items[20]),
                PackedDate = 0,
                InputPackedTime = 0,
                PackedTime = DateTime.ParseExact("00:00:00", "HH:mm:ss", CultureInfo.InvariantCulture),
                UsedByDate = int.Parse(items[11]),
            };

            // The image key is the PLU ID plus 1000000, so 42 gives 1000042. The load replaces it
            // with the stored key for PLUs that already exist.
            plu.def_ImageKey = plu.PLUID + 1000000;
            
            plu.Tare = int.Parse(items[10]);

            // A pair is added only once, so each department and group is created at most once per
            // scale group later.
            if (!_importedGroups.Contains((pluGroupId, departId)))
            {
                _importedGroups.Add((pluGroupId, departId));
            }
            return plu;
        }

        private (bool delete, int pluGroupId, int pluId, int containerId) GetContainerFromString(string record)
        {
            // Columns in file:
            // T_DELETE - 0
            // F_GROUP - 1
            // F_PLU - 2
            // F_CONTAINER - 3

            var items = record.Split('|');

            // A line with fewer than four fields throws IndexOutOfRangeException, and non-numeric
            // fields throw FormatException; both are reported by ImportContainers.
            return (items[0].Equals("1"), Convert.ToInt32(items[1]), Convert.ToInt32(items[2]), Convert.ToInt32(items[3]));
        }

        private KeyValuePair<int, string> GetTextFromString(string record)
        {
            // Columns in file:
            // DELETEFLAG - 0
            // NUM - 1
            // TEXT - 2
            // NOTTRANSLATABLE - 3

            var items = record.Split('|');

            string def_PLU = items[1];

            // When the text is non-empty and the number starts with "1", the first three
            // characters are dropped: "100123" becomes 123. An empty text keeps the full number,
            // 100123.
            if (items[2].Length > 0 && items[1].StartsWith("1"))
            {
                def_PLU = new string(def_PLU.Skip(3).ToArray());
            }

            // Only the number and text columns are read; the delete flag and column 3 are ignored.
            return new KeyValuePair<int, string>(int.Parse(def_PLU), items[2]);
        }

        private void SetGropPluToGroupScale()
        {
            try
            {
                ScaleReference.UpdateAll();

                foreach (ScaleDataSet.T_GROUPSCALERow gsRow in ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    CGroupScale groupScale = ScaleReference.GetGroupScaleByID(gsRow.NUM, false);
                    // Every imported department missing from this scale group is created with the
                    // name "Department N".
                    foreach (var (groupPluId, departId) in _importedGroups)
                    {
                        if (ScaleReference.GetDepartByIDAndGroupScale(departId, groupScale.GroupScaleID) == null)
                        {
                            ScaleReference.InsertDepartWithID(new CDepart() { DepartID = departId, f_GroupScale = groupScale.GroupScaleID, Name = $"Department {departId}" });
                        }
                    }

                    ScaleReference.UpdateDepart();

                    ScaleReference.UpdateGroupPLUAll();
                    foreach (var (groupPluId, departId) in _importedGroups)
                    {
                        var group = ScaleReference.GetGroupByIDAndGroupScale(groupPluId, groupScale.GroupScaleID);

                        // A missing global PLU group is created with image key group number plus
                        // 1000 (7 → 1007) and the name "Group N". The insert uses the user loaded
                        // in Process.
                        if (pluReference.GetGroupPLUByID(groupPluId) == null)
                        {
                            pluReference.InsertGroupPLUWithID(new CGroupPLU() { GroupPLUID = groupPluId, Def_ImageKey = groupPluId + 1000, Name = $"Group {groupPluId}" }, user, _errorCallback);
                        }

                        // A missing scale-group group is created under its imported department;
                        // existing groups are left unchanged.
                        if (group == null)
                        {
                            ScaleReference.InsertGroupWithID(new CGroup() { GroupID = int.Parse($"{groupPluId}"), f_Depart = departId, f_GroupScale = groupScale.GroupScaleID, Name = $"Group {groupPluId}" });
                        }
                    }

                    if (_fileType == FileType.TEXTS || _fileType == FileType.CONTAINERS)
                    {
                        foreach(var plu in _pluList)
                        {
                            // A PLU with no group throws here, and the outer handler then stops
                            // linking for all remaining scale groups.
                            if(ScaleReference.GetGroupByIDAndGroupScale(plu.f_GroupPLU.Value, groupScale.GroupScaleID) != null)
                            {
                                // For text and container updates, the delete flag follows the
                                // product's current download state on this scale group: 3 means
                                // deletion. With several scale groups, the last one that holds the
                                // group decides; a group without a GS_PLU row for the product
                                // counts as no deletion.
                                plu.DeleteFromImport = ScaleReference.GetGS_PLUByIDAndGroupScale(plu.PLUID, gsRow.NUM)?.Download == 3;
                            }
                        }
                    }
                }
                // UpdateGroup and UpdateGroupScale run once after all scale groups are processed.
                ScaleReference.UpdateGroup();
                ScaleReference.UpdateGroupScale();
            }
            catch (Exception ex)
            {
                // Failures are reported but not rethrown, so Process still loads the PLUs.
                _errorCallback(ex.Message + " в привязке групп к весам ");
            }
        }
        private bool LoadPLUToDataBase()
        {
            bool result = false;
            int pluInsered = 0, pluUpdated = 0;
            _errorCallback("Загрузка товаров в БД.");
            try
            {
                foreach (CPLU plu in _pluList)
                {
                    CPLU existingPlu = pluReference.GetPLUByID(plu.PLUID);
                    if (existingPlu != null)
                    {
                        // An existing PLU keeps its stored image key, so the computed key applies
                        // only to newly inserted PLUs.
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
                    // Passes -1 as the scale group argument for every PLU.
                    result = setPLUIntoGSPLU(plu, ScaleReference, _errorCallback, -1);
                }
                _errorCallback($"Обновлено:{pluUpdated}; Вставлено:{pluInsered}; записей.");
                // Returns true whenever the loop finishes; an exception stops the remaining PLUs,
                // keeps the earlier writes and gives false.
                result = true;
            }
            catch (Exception ex)
            {
                _errorCallback("Load to DB: " + ex.Message);
            }
            return result;
        }
    }
}

/*
 * Provides the shared base for importers that read PLU data from a stream, with the file-specific
 * parsing left to the abstract Process in subclasses. It holds the input and feedback streams,
 * working collections of PLUs, EANs and groups, and a map from group ID to name that
 * SetGroupForPlu consults before falling back to InitGroupPLU. The helpers rely on ScaleReference,
 * pluReference, user and _errorCallback, which no constructor here assigns, so these must be set
 * before the helpers run. Dispose releases the streams.
 */
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.References;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.Data;
using System.Transactions;

namespace ScaleExpert.FileImport.Custom
{
    public abstract class CImportBase : IDisposable
    {
        public CScaleReference ScaleReference;
        public FbConnection connection;

        protected Collection<CPLU> _pluList;
        protected Collection<string> _eanList;


        protected Collection<int> _groupList;
        /// <summary>
        /// Holds each resolved group ID with the name it was last recorded under, so that later
        /// rows with the same name within one import reuse that ID.
        /// </summary>
        protected Dictionary<int, string> groupsAndNames;

        protected StreamReader _sr;
        protected Stream _importFS;
        protected FileStream _feedbackFS;
        protected StreamWriter _sw;

        protected CPLUReference pluReference;
        protected ErrorOccurance _errorCallback;
        protected CUser user;
        protected int _allPluRows;
        protected int _applyPluRows;

        /// <summary>
        /// This constructor leaves every stream field null, so Dispose has nothing to release.
        /// </summary>
        internal CImportBase()
        {
            _pluList = new Collection<CPLU>();
            _groupList = new Collection<int>();
            groupsAndNames = new Dictionary<int, string>();

            _eanList = new Collection<string>();
        }

        public CImportBase(Stream importfs, StreamReader sr, StreamWriter sw, FileStream feedbackfs)
        {
            _sr = sr;
            _importFS = importfs;
            _feedbackFS = feedbackfs;
            _sw = sw;
            _pluList = new Collection<CPLU>();

            _groupList = new Collection<int>();
            groupsAndNames = new Dictionary<int, string>();
            _eanList = new Collection<string>();
        }

        /// <summary>
        /// Passes a null writer and feedback stream, so Dispose disposes the reader instead.
        /// </summary>
        public CImportBase(Stream importfs, StreamReader sr) : this(importfs, sr, null, null)
        { }

        public abstract bool Process(ErrorOccurance errorCallBack);

        /// <summary>
        /// Walks every group-scale row, or only the row whose NUM equals onlyOneGroupScale when
        /// that is positive. Where the PLU's group exists in that scale, the PLU's link is
        /// rewritten there; otherwise any existing link is removed. Returns true only if all rows
        /// finish; the first exception stops the loop and its message goes to toLog.
        /// </summary>
        public virtual bool setPLUIntoGSPLU(CPLU plu, CScaleReference reference, ErrorOccurance toLog, int onlyOneGroupScale = -1)
        {
            bool result = false;
            try
            {
                foreach (ScaleDataSet.T_GROUPSCALERow gsRow in reference.DataSet.T_GROUPSCALE.Rows)
                {
                    if (onlyOneGroupScale > 0 && onlyOneGroupScale != gsRow.NUM)
                        continue;
                    
                    var plugroup = reference.GetGroupByIDAndGroupScale(plu.f_GroupPLU.Value, gsRow.NUM);

                    if (plugroup != null)
                    {
                        var gs_plu = reference.GetGS_PLUByIDAndGroupScale(plu.PLUID, gsRow.NUM);
                        int status = plu.DeleteFromImport ? 3 : 1; // // 0- boot, 1-zap 2-zTom 3-OnScale 4-cGr 
                        decimal? price = null;
                        // A price is carried only when a single scale is targeted; otherwise the
                        // link gets a null price.
                        if (onlyOneGroupScale > 0)
                            price = plu.Price;
                        // je v dané váze, ale bylo změněno
                        if (gs_plu != null)
                        {
                            // The existing link is deleted and inserted again, not updated, so the
                            // status and price come from the current PLU.
                            reference.DeleteGS_PLU(gs_plu);
                            reference.InsertGS_PLUWithID(new CGS_PLU(plu, gsRow.NUM, plugroup.GroupID, status, price));
                        }
                        // není v dané váze, ale je ve skupině, do které patří
                        else
                        {
                            reference.InsertGS_PLUWithID(new CGS_PLU(plu, gsRow.NUM, plugroup.GroupID, status, price));
                        }
                    }
                    // neni ani ve skupine do ktere patri - slazeni
                    else
                    {
                        var gspluList = reference.GetGS_PLUByIDAndGroupScale(plu.PLUID, gsRow.NUM);
                        if (gspluList != null)
                        {
                            reference.DeleteGS_PLU(gspluList);
                        }
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                toLog(ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Cuts the text into chunks of lenght characters and returns the chunks and a matching
        /// column of size values, one line each. For example, "ABCDEFG" with 3 and "S" gives
        /// "ABC\nDEF\nG\n" and "S\nS\nS\n". An empty text gives a single "\n" in each, and lenght
        /// must be positive for the loop to advance.
        /// </summary>
        protected string[] LineBreak(string innerText, int lenght, string size)
        {

            string textSplit = "";
            string widthSplit = "";
            List<string> splits = new List<string>();
            int index = 0;
            for (index = 0; index + lenght < innerText.Length; index += lenght)
            {
                splits.Add(innerText.Substring(index, lenght));
            }
            splits.Add(innerText.Substring(index));

            foreach (var part in splits)
            {
                textSplit = string.Format("{0}{1}\n", textSplit, part);
                widthSplit = string.Format("{0}{1}\n", widthSplit, size);
            }
            return new string[] { textSplit, widthSplit };
        }

        /// <summary>
        /// Keeps groupIndex when it is at least 1 and already in the map. Otherwise it reuses the
        /// ID of an earlier group with the same name, or creates one through InitGroupPLU. For
        /// example, index 0 with name "Bakery" already stored under 7 returns 7. The name falls
        /// back from groupName to importCode to the index text, and it always overwrites the entry
        /// for the result.
        /// </summary>
        protected int SetGroupForPlu(int groupIndex, string groupName = null, string importCode = null)
        {
            int res = groupIndex;
            string name = groupName ?? importCode ?? groupIndex.ToString();
            // skupina nemá vyplněn GroupPLU nebo se nenachází ve slovníku                
            if (res < 1 || !groupsAndNames.ContainsKey(res))
            {
                // najde GroupPLU předchozí podle jména
                if (groupsAndNames.ContainsValue(name))
                {
                    // If several IDs share the name, the first in dictionary enumeration order
                    // wins.
                    res = groupsAndNames.First(el => el.Value == name).Key;
                }
                // nevyplien GroupPLu zcela nova skupina do slovniku                
                else
                {
                    res = this.InitGroupPLU(groupIndex, groupName, importCode);
                }
            }
            groupsAndNames[res] = name;

            return res;
        }

        /// <summary>
        /// Resolves or creates the group and records its import code. With no usable index, a
        /// stored import-code number above 1000 yields the ID by subtraction (1005 gives 5); any
        /// other number makes a new group through InsertGroupPLU. If no group exists under the ID,
        /// one is inserted with that exact ID.
        /// </summary>
        protected int InitGroupPLU(int groupIndex, string groupName = null, string importCode = null)
        {
            int groupPLUID = groupIndex;
            int imgKey = 0;
            CGroupPLU groupPLU = null;
            importCode = importCode ?? groupIndex.ToString();

            if (groupPLUID < 1)
            {
                imgKey = ScaleReference.GetNumByImportCode(importCode);
                if (imgKey > 1000)
                {
                    groupPLUID = imgKey - 1000;
                }
                else
                {
                    groupPLU = new CGroupPLU();
                    groupPLU.Name = groupName ?? importCode ?? groupIndex.ToString();
                    groupPLUID = pluReference.InsertGroupPLU(groupPLU, user.UserID, _errorCallback);
                }
            }

            groupPLU = pluReference.GetGroupPLUByID(groupPLUID);
            if (groupPLU == null)
            {
                groupPLU = new CGroupPLU();
                groupPLU.Name = groupName ?? importCode ?? groupIndex.ToString();
                groupPLU.GroupPLUID = groupPLUID;
                pluReference.InsertGroupPLUWithID(groupPLU, user, _errorCallback);
                groupPLU = pluReference.GetGroupPLUByID(groupPLUID);
            }

            imgKey = groupPLUID + 1000;
            if (ScaleReference.GetImportCodeByNum(imgKey) != null)
            {
                ScaleReference.UpdateImportCode(imgKey, importCode);
            }
            else
            {
                ScaleReference.InsertImportCode(imgKey, importCode);
            }
            // The name is only replaced when the caller supplied one, so fallback names do not
            // overwrite an existing group's name.
            if (groupName != null)
            {
                groupPLU.Name = groupName;
            }
            groupPLU.Def_ImageKey = imgKey;
            pluReference.UpdateGroupPLU(groupPLU, ScaleReference, _errorCallback);

            return groupPLU.GroupPLUID;
        }

        /// <summary>
        /// Applies the same chunking as LineBreak, but appends each chunk to plu.Ingredient and one
        /// font line per chunk to def_IngredientFont. A null or empty text leaves the PLU
        /// unchanged.
        /// </summary>
        protected void FillIngridient(CPLU plu, string innerText, int lenght, string font)
        {
            if (string.IsNullOrEmpty(innerText))
                return;

            List<string> splits = new List<string>();
            int index = 0;
            for (index = 0; index+ lenght < innerText.Length; index += lenght)
            {
                splits.Add(innerText.Substring(index, lenght));
            }
            splits.Add(innerText.Substring(index));

            foreach (var part in splits)
            {
                // The font text is cleared before a chunk is appended whenever it is empty or
                // longer than 100 characters. Font lines stored earlier and longer than that are
                // dropped, and the text restarts if it grows past 100 within this loop.
                if (string.IsNullOrEmpty(plu.def_IngredientFont) || plu.def_IngredientFont?.Length > 100)
                {
                    plu.def_IngredientFont = string.Empty;
                }
                plu.Ingredient =  string.Format("{0}{1}\n", plu.Ingredient, part);
                plu.def_IngredientFont = string.Format("{0}{1}\n", plu.def_IngredientFont, font);
            }
        }



        #region IDisposable Support
        private bool disposedValue = false;

        /// <summary>
        /// disposedValue makes every call after the first a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    try
                    {
                        if(_importFS != null)
                        _importFS.Dispose();
                        if (_feedbackFS != null)
                            _feedbackFS.Dispose();
                        // The writer is flushed and disposed only while its base stream is still
                        // writable. The reader is disposed only when that branch is not taken. Any
                        // exception goes to _errorCallback, which therefore must be assigned.
                        if (_sw != null && _sw.BaseStream.CanWrite)
                        {
                            _sw.Flush();
                            _sw.Dispose();
                        }
                        else if (_sr != null)
                            _sr.Dispose();

                    }
                    catch (Exception ex)
                    {
                        _errorCallback(ex.Message);
                    }
                }
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Tells the garbage collector that no finalization is needed once disposal has run
            // explicitly.
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

/*
 * Caches HTML documents from T_HTML in a private ScaleDataSet and writes them, and their
 * attachments, straight to the database through two table adapters sharing the Firebird connection
 * given to Load. Load must come first, since it creates the dataset and both adapters. Attachments
 * are not loaded with the documents; UpdateAttachments fills them for one document at a time.
 * Writes never refresh the cache by themselves, except that InsertHTML calls Update before looking
 * up the new number by name.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.References
{
    
    public class CHTMLReference
    {
        public ScaleDataSet DataSet;
        private T_HTMLTableAdapter t_HTML_adapter;
        private T_HTML_ATTACHMENTTableAdapter t_HTML_Attachment_adapter;

        public void Load(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_HTML_adapter = new T_HTMLTableAdapter();
            t_HTML_Attachment_adapter = new T_HTML_ATTACHMENTTableAdapter();
            
            t_HTML_adapter.Connection = con;
            t_HTML_Attachment_adapter.Connection = con;
            
            // Only T_HTML is filled here; T_HTML_ATTACHMENT stays empty until UpdateAttachments is
            // called.
            t_HTML_adapter.Fill(DataSet.T_HTML);
        }

        public void Update()
        {
            t_HTML_adapter.Fill(DataSet.T_HTML);
        }
        public void UpdateAttachments(int HTMLID)
        {
            // Fills the attachment table with the rows of a single document, so the cache holds
            // attachments for whichever document was requested.
            t_HTML_Attachment_adapter.FillByHTMLID(DataSet.T_HTML_ATTACHMENT, HTMLID);
        }
        
        public CHTML GetHTMLByID(int HTMLID)
        {
            ScaleDataSet.T_HTMLRow f = DataSet.T_HTML.FindByNUM(HTMLID);
            if (f != null)
                return new CHTML(f);
            return null;
        }
        public int GetHTMLIDByName(string HTMLName)
        {
            foreach (ScaleDataSet.T_HTMLRow t in DataSet.T_HTML)
                if (t.NAME == HTMLName)
                    return t.NUM;

            // Returns the number of the first exact name match in table order, or 0 when none
            // matches.
            return 0;
        }
        public int GetHTMLIDByPath(string Path)
        {
            foreach (ScaleDataSet.T_HTMLRow t in DataSet.T_HTML)
                if (!t.IsPATHNull() && t.PATH == Path)
                    return t.NUM;

            return 0;
        }
        public void UpdateHTML(CHTML obj)
        {
            // Keyed by the current HTMLID, so this overload cannot change a document's number; use
            // the four-argument overload for that.
            t_HTML_adapter.Update(obj.Name, obj.Data, obj.Path, obj.HTMLID);
        }
        public void UpdateHTML(CHTML obj, int OriginalHTMLID, bool UpdateGS_HTMLs, CScaleReference ScaleReference)
        {
            // The row is selected by OriginalHTMLID, which lets obj.HTMLID assign a new number;
            // cached links in ScaleReference are rewritten only if UpdateGS_HTMLs is true.
            t_HTML_adapter.Update(obj.HTMLID, obj.Name, obj.Data, obj.Path, OriginalHTMLID);

            if (UpdateGS_HTMLs)
            {
                foreach (ScaleDataSet.T_GS_HTMLRow ga in ScaleReference.DataSet.T_GS_HTML.Rows)
                {
                    if (ga.F_HTML == OriginalHTMLID)
                    {
                        CGS_HTML cga = new CGS_HTML(ga);
                        cga.GS_HTMLID = obj.HTMLID;
                        cga.f_HTML = obj.HTMLID;
                        ScaleReference.UpdateGS_HTML(cga, OriginalHTMLID);
                    }
                }
                ScaleReference.UpdateHTML();
            }
        }
        public int InsertHTML(CHTML obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_HTML_adapter.Insert(obj.Name, obj.Data, obj.Path);
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                // The failure is handed to the callback and not rethrown; the method still
                // refreshes and returns the number of any same-named document, or 0.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }

            Update();

            return GetHTMLIDByName(obj.Name);
        }
        public void DeleteHTML(CHTML obj)
        {
            t_HTML_adapter.Delete(obj.HTMLID);

            int? i = t_HTML_adapter.GetRowCount();
            if (i != null)
                if(i == 0)
                    t_HTML_adapter.ZeroizeIDGenerator();
        }

        public void InsertAttachment(Int32 AttachmentID, Int32 HTMLID, String FileName, Byte[] Data)
        {
            // The caller supplies the attachment number; the cached attachment table is not
            // refreshed.
            t_HTML_Attachment_adapter.Insert(AttachmentID, HTMLID, FileName, Data);
        }
        public void DeleteAttachmentsByID(Int32 HTMLID)
        {
            // Removes every attachment of the document in the database only; call
            // UpdateAttachments to see the result.
            t_HTML_Attachment_adapter.DeleteByHTMLID(HTMLID);
        }
    }
}

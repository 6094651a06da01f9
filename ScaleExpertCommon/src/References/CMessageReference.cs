/*
 * Keeps the message table cached in a typed data set and builds CMessage objects from it. Load
 * creates the data set and an adapter on the given connection, and it must precede every other
 * call. Reads come from the cache, and writes go to the database. Only the two insert methods
 * refill the cache before computing their result. When asked, an ID change is pushed into the
 * group-scale message links held by a CScaleReference, which is refreshed afterwards.
 */
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Data;

namespace ScaleExpertCommon.References
{
    public class CMessageReference
    {
        public ScaleDataSet DataSet;
        private T_MESSAGETableAdapter t_Message_adapter;

        public void Load(FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Message_adapter = new T_MESSAGETableAdapter();
            t_Message_adapter.Connection = con;
            t_Message_adapter.Fill(this.DataSet.T_MESSAGE);
        }
        public void Update()
        {
            t_Message_adapter.Fill(this.DataSet.T_MESSAGE);
        }
        public CMessage GetMessageByID(int MessageID)
        {
            // Returns null when no row has this key.
            ScaleDataSet.T_MESSAGERow row = DataSet.T_MESSAGE.FindByNUM(MessageID);
            if (row != null)
                return new CMessage(DataSet.T_MESSAGE.FindByNUM(MessageID));
            else
                return null;
        }

        public int GetMessageIDByName(string MessageName)
        {
            // Returns the ID of the first row with exactly this name, or 0 when there is none.
            foreach (ScaleDataSet.T_MESSAGERow row in DataSet.T_MESSAGE)
            {
                if (row.NAME == MessageName)
                    return row.NUM;
            }
            return 0;
        }
        
        public void UpdateMessage(CMessage obj, int OriginalMessageID, bool UpdateGS_Messages, CScaleReference ScaleReference)
        {
            // Updates the row keyed by OriginalMessageID, so the message can be renumbered to
            // obj.MessageID.
            t_Message_adapter.Update(obj.MessageID, obj.Name, obj.def_Font, OriginalMessageID);

            //Если требуется обновить в групповых весах, то сначала обновляем, затем обрабатываем
            if (UpdateGS_Messages)
            {
                // Only cached links still pointing at OriginalMessageID are rewritten. For
                // example, moving from 4 to 12 saves each link with F_MESSAGE 4 as 12, keyed by 4.
                foreach (ScaleDataSet.T_GS_MESSAGERow GS_row in ScaleReference.DataSet.T_GS_MESSAGE.Rows)
                {
                    if (GS_row.F_MESSAGE == OriginalMessageID)
                    {
                        BusinessEntities.GroupScaleEntities.CGS_Message new_obj = new BusinessEntities.GroupScaleEntities.CGS_Message(GS_row);
                        new_obj.GS_MessageID = obj.MessageID;
                        new_obj.f_Message = obj.MessageID;
                        ScaleReference.UpdateGS_Message(new_obj, OriginalMessageID);
                    }
                }
                ScaleReference.UpdateMessage();
            }
        }

        public int InsertMessage(CMessage obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Message_adapter.Insert(obj.Name, obj.def_Font);
            }
            catch(FbException ex)
            {
                // The exception is reported through the callback and not rethrown, so the method
                // still returns a lookup result.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);            
            }
            Update();
            return GetMessageIDByName(obj.Name);
        }
        
        public int InsertMessageWithID(CMessage obj, ErrorOccurance errorCallback1)
        {
            try
            {
                // Uses the caller's MessageID rather than a generated key.
                t_Message_adapter.InsertWithID(obj.MessageID, obj.Name, obj.def_Font);
            }
            catch (FbException ex)
            {
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }
            Update();
            // The given number is returned when that row now holds the name; otherwise the name lookup decides.
            ScaleDataSet.T_MESSAGERow inserted = DataSet.T_MESSAGE.FindByNUM(obj.MessageID);
            // For example, inserting ID 7 named A returns 7 when row 7 now reads A. If row 7
            // already held B, the result is the first row named A, or 0.
            if (inserted != null && inserted.NAME == obj.Name)
                return obj.MessageID;
            return GetMessageIDByName(obj.Name);
        }

        public void DeleteMessage(CMessage obj)
        {
            this.t_Message_adapter.Delete(obj.MessageID);
            // If the table is now empty, the ID generator is reset. A null count skips this.
            int? cntn = this.t_Message_adapter.GetRowCount();
            if (cntn.HasValue && cntn == 0)
                this.t_Message_adapter.ZeroizeIDGenerator();
        }
    }
}

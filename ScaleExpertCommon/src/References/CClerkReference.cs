/*
 * Caches the T_CLERK table in a private ScaleDataSet and sends inserts, updates and deletes
 * directly to the database through a table adapter bound to the Firebird connection passed to
 * Load. Load has to be called before any other member, since it builds both the dataset and the
 * adapter. Lookups read only the cache, so after a write the cache must be refilled, which the
 * insert methods do themselves. A clerk renumbering can be carried into the group-scale clerk
 * links of a CScaleReference.
 */
using System.Data;
using System.Windows.Forms;

using ScaleExpertCommon.Data;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.BusinessEntities;

namespace ScaleExpertCommon.References
{
    public class CClerkReference
    {
        public ScaleDataSet DataSet;
        private T_CLERKTableAdapter t_Clerk_adapter;

        public void Load(FirebirdSql.Data.FirebirdClient.FbConnection con)
        {
            DataSet = new ScaleDataSet();
            t_Clerk_adapter = new T_CLERKTableAdapter();
            
            t_Clerk_adapter.Connection = con;
            
            t_Clerk_adapter.Fill(DataSet.T_CLERK);
        }

        public void Update()
        {
            t_Clerk_adapter.Fill(DataSet.T_CLERK);
        }
        public CClerk GetClerkByID(int ClerkID)
        {
            // FindByNUM searches only the cached rows, so a clerk added by another writer is
            // missed until Update refills the table.
            ScaleDataSet.T_CLERKRow f = DataSet.T_CLERK.FindByNUM(ClerkID);
            if (f != null)
                return new CClerk(f);
            return null;
        }
        public int GetClerkIDByName(string ClerkName)
        {
            foreach (ScaleDataSet.T_CLERKRow t in DataSet.T_CLERK)
                if (t.NAME == ClerkName)
                    return t.NUM;

            // 0 is returned when no cached clerk has exactly this name; with duplicate names the
            // first row in table order is used.
            return 0;
        }
        public void UpdateClerk(CClerk obj, int OriginalClerkID, bool UpdateGS_Clerks, CScaleReference ScaleReference)
        {
            // OriginalClerkID picks the row to change while obj.ClerkID may give it a new number.
            t_Clerk_adapter.Update(obj.ClerkID, obj.Name, OriginalClerkID);
            if (UpdateGS_Clerks)
            {
                foreach (ScaleDataSet.T_GS_CLERKRow ga in ScaleReference.DataSet.T_GS_CLERK.Rows)
                {
                    // Only link rows still holding the old clerk number are rewritten; each gets
                    // the new number as both its own ID and its clerk reference.
                    if (ga.F_CLERK == OriginalClerkID)
                    {
                        CGS_Clerk cga = new CGS_Clerk(ga);
                        cga.GS_ClerkID = obj.ClerkID;
                        cga.f_Clerk = obj.ClerkID;
                        ScaleReference.UpdateGS_Clerk(cga, OriginalClerkID);
                    }
                }
                ScaleReference.UpdateClerk();
            }
        }
        public int InsertClerk(CClerk obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Clerk_adapter.Insert(obj.Name);
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                // Errors are reported through the callback and swallowed, so execution falls
                // through to the refresh and the lookup by name.
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }

            Update();

            // The new number is recovered by name: if "Anna" already existed as 3 and the insert
            // adds 7, the result is 3.
            return GetClerkIDByName(obj.Name);
        }
        public int InsertClerkWithID(CClerk obj, ErrorOccurance errorCallback1)
        {
            try
            {
                t_Clerk_adapter.InsertWithID(obj.ClerkID, obj.Name);
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                errorCallback1("Ошибка при создании новой записи в базе данных:\r\n" + ex.Message);
            }

            Update();

            return GetClerkIDByName(obj.Name);
        }
        public void DeleteClerk(CClerk obj)
        {
            t_Clerk_adapter.Delete(obj.ClerkID);

            // After a delete leaves the table empty, ZeroizeIDGenerator runs; a null count skips
            // it.
            int? i = t_Clerk_adapter.GetRowCount();
            if (i != null)
                if(i == 0)
                    t_Clerk_adapter.ZeroizeIDGenerator();
        }
    }
}

/*
 * Keeps an in-memory ScaleDataSet copy of the scale-management Firebird database and offers typed
 * lookups and writes over it. Load, LoadAll, LoadUsers, LoadLocalUsers and LoadGroupScales create
 * the table adapters, bind them to the caller's FbConnection and fill the cached tables. The many
 * Update methods later refill those tables through the same adapter fields, so a load method has
 * to run first or those fields are still null. Read methods scan or key-search the cached rows and
 * wrap them in entity objects such as CUser, CScale or CGroupScale. Write methods send their
 * statements through the adapters straight to the database, and only some of them refill a cached
 * table afterwards. Where the database assigns an identifier, several inserts refill the table and
 * look the new row up again by name, so such names have to be unique for the returned number to be
 * right.
 */
using System;
using System.Collections.Generic;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlTypes;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using ScaleExpertCommon.SyncData;
using ScaleExpertCommon;
using System.Security.AccessControl;
using static ScaleExpertCommon.BusinessEntities.CScale;
using ScaleExpertCommon.ScaleTypes;
using static System.Windows.Forms.LinkLabel;
using ScaleExpertCommon.Data.ScaleDataSetTableAdapters;
using System.Runtime.Remoting.Messaging;
using System.Data;

namespace ScaleExpertCommon.References
{
    /// <summary>
    /// The class declares no constructor: the public DataSet and every adapter field start null and
    /// are set only by the load methods. Until one of those has run, the lookup methods have no
    /// data to read and the update and write methods have no adapter to call.
    /// </summary>
    public class CScaleReference
    {
        #region FIELDS

        // DataSet
        public ScaleDataSet DataSet;

        // Адаптеры
        private T_GS_PLU_EDITTableAdapter t_GS_PLU_Edit_adapter;
        /// <summary>
        /// Bound to the connection in Load and LoadAll but never filled there;
        /// GetGS_PLU_EditPermission fills ST_PR_GS_PLU_EDIT through it with a fresh set of ids on
        /// every call.
        /// </summary>
        private ST_PR_GS_PLU_EDITTableAdapter st_pr_GS_PLU_Edit_adapter;

        /// <summary>
        /// Adapters for the main tables. Load and LoadAll create and fill them only after the
        /// reference tables, and Update, UpdateAll and the per-table refresh methods further down
        /// reuse these same instances rather than making new ones.
        /// </summary>
        private T_INGREDIENTTableAdapter t_Ingredient_adapter;
        private T_MESSAGETableAdapter t_Message_adapter;
        private T_PLACETableAdapter t_Place_adapter;
        private T_PLUTableAdapter t_PLU_adapter;
        /// <summary>
        /// LoadUsers and LoadLocalUsers also create and bind this adapter but do not fill with it.
        /// Load, LoadAll and the PLU refresh methods later replace or use it for T_GROUPPLU.
        /// </summary>
        private T_GROUPPLUTableAdapter t_GroupPLU_adapter;
        private T_IMAGETableAdapter t_Image_adapter;
        private T_VIDEOTableAdapter t_Video_adapter;
        private T_HTMLTableAdapter t_HTML_adapter;
        private T_TRAYTableAdapter t_Tray_adapter;
        private T_IMPORT_CODETableAdapter t_Import_Code_adapter;
        private T_USERTableAdapter t_User_adapter;
        /// <summary>
        /// Role reads come only from the cached T_USER_ROLE, while role writes run straight through
        /// this adapter. A role change therefore appears in GetUserRoles only after the next
        /// UpdateUsers call or load.
        /// </summary>
        private T_USER_ROLETableAdapter t_UserRole_adapter;
        private C_USER_GROUPPLUTableAdapter c_User_GroupPLU_adapter;
        /// <summary>
        /// Used two ways: Fill caches every scale-group permission link, while GetUserByID asks the
        /// database directly through GetDataByUserID for one user's links.
        /// </summary>
        private C_USER_GROUPSCALETableAdapter c_User_GroupScale_Adapter;
        /// <summary>
        /// Created and filled only by Load; getDomainByID creates one on demand when it is still
        /// null. LoadAll never touches it, so after LoadAll alone the domain refresh and write
        /// methods find no adapter.
        /// </summary>
        private T_DOMAINTableAdapter t_Domain_adapter;
        /// <summary>
        /// Shared by whole-table fills, per-user FillByUser fills and the group-scoped merge in
        /// RefreshGS_PLUGroup. That merge switches ClearBeforeFill off and back on around its own
        /// call, so every other fill through this adapter runs with the flag on.
        /// </summary>
        private T_GS_PLUTableAdapter t_GS_PLU_adapter;
        private T_GS_CLERKTableAdapter t_GS_Clerk_adapter;
        private T_GS_IMAGETableAdapter t_GS_Image_adapter;
        private T_GS_VIDEOTableAdapter t_GS_Video_adapter;
        private T_GS_HTMLTableAdapter t_GS_HTML_adapter;
        private T_GS_INGREDIENTTableAdapter t_GS_Ingredient_adapter;
        private T_GS_SCROLLMESSAGETableAdapter t_GS_ScrollMessage_adapter;
        private T_GS_SHOPTableAdapter t_GS_Shop_adapter;
        private T_GS_TEXTTableAdapter t_GS_Text_adapter;
        private T_GS_ADVERTTableAdapter t_GS_Advert_adapter;
        private T_GS_PLACETableAdapter t_GS_Place_adapter;
        private T_GS_MESSAGETableAdapter t_GS_Message_adapter;
        private T_GS_LOGOTableAdapter t_GS_Logo_adapter;
        private T_GS_TRAYTableAdapter t_GS_Tray_adapter;
        /// <summary>
        /// T_GROUP rows are keyed by NUM together with F_GROUPSCALE, as the composite
        /// FindByNUMF_GROUPSCALE lookups below show, so a group number repeats across scale groups.
        /// </summary>
        private T_GROUPTableAdapter t_Group_adapter;
        private T_DEPARTTableAdapter t_Depart_adapter;
        private T_GROUPSCALETableAdapter t_GroupScale_adapter;
        private T_SCALETYPETableAdapter t_ScaleType_adapter;
        private T_BARCODETYPETableAdapter t_BarcodeType_adapter;
        private T_COLORTYPETableAdapter t_ColorType_adapter;
        private T_FONTTYPETableAdapter t_FontType_adapter;
        private T_FUNCTIONTYPETableAdapter t_FunctionType_adapter;
        private T_PRESETKEYTYPETableAdapter t_PresetKeyType_adapter;
        private T_CODEPAGETableAdapter t_CodePage_adapter;
        private T_LABELTableAdapter t_Label_adapter;
        private T_VIDEO_LISTTableAdapter t_Video_List_adapter;
        private T_HTML_LISTTableAdapter t_HTML_List_adapter;
        private T_MULTIMEDIATableAdapter t_Multimedia_adapter;
        /// <summary>
        /// Besides filling T_SCALE, this adapter runs the scale writes and the row count that lets
        /// DeleteScale and DeleteGroupScale reset the scale id generator once the table is empty.
        /// </summary>
        private T_SCALETableAdapter t_Scale_adapter;
        /// <summary>
        /// LoadAll sets ClearBeforeFill on this adapter explicitly. SaveKeys pushes the row changes
        /// of a whole DataSet through it and then issues single-key deletes.
        /// </summary>
        private T_KEYTableAdapter t_Key_adapter;
        private T_SCALETRANSACTIONTableAdapter t_ScaleTransaction_adapter;
        private T_SCALEDATA_DIGISMTableAdapter t_ScaleDataDIGISM_adapter;
        private T_PRESETGROUPNAMETableAdapter t_PresetGroupName_adapter;
        private T_IMPORTSTATTableAdapter t_ImportStat_adapter;
        /// <summary>
        /// Filled once at load with the current moment as both period bounds and null status and
        /// role filters. GetReportForLoadScalesByParamsAsync refills it with the caller's filters,
        /// and SetReportForLoadScales inserts new rows through it.
        /// </summary>
        private LOADINGSCALESREPORTTableAdapter loadingScalesReportTableAdapter;

        /// <summary>
        /// Link table between PLU groups and scale groups. FillGroupScaleCollections reads its
        /// cached rows to build GroupPLUList, and UpdateGroupScaleRules rewrites every link of one
        /// scale group before refilling it.
        /// </summary>
        private C_GROUPPLU_GROUPSCALETableAdapter c_GroupPLU_GroupScale_adapter;
        /// <summary>
        /// The three report adapters are created and bound in Load and LoadAll, but only
        /// UpdateReports fills their tables. The insert and delete-by-date methods at the end of
        /// the class write through them directly.
        /// </summary>
        private T_REPORTPLUTableAdapter t_Report_PLU_adapter;
        private T_REPORTGROUPPLUTableAdapter t_Report_GroupPLU_adapter;
        private T_REPORTDEPARTTableAdapter t_Report_Depart_adapter;

        // Класс синхронизации конфигурации весов
        private CSyncData _syncData;
        #endregion

        /// <summary>
        /// Parameterless callback shared by the four update events; subscribers get no arguments
        /// and read the refreshed tables from DataSet themselves.
        /// </summary>
        public delegate void UpdateDelegate();
        /// <summary>
        /// Raised at the end of UpdateScale after T_SCALE, T_SCALEDATA_DIGISM and
        /// T_SCALETRANSACTION have been refilled, so a handler sees all three tables already
        /// reloaded.
        /// </summary>
        public event UpdateDelegate tscaleUpdateEvent;
        public event UpdateDelegate tkeyUpdateEvent;
        public event UpdateDelegate timageUpdateEvent;
        public event UpdateDelegate tgsimageUpdateEvent;

        #region LOAD METHODS

        /// <summary>
        /// Загрузка ТОЛЬКО пользователей
        /// </summary>
        /// <param name="con"></param>
        public void LoadUsers(FbConnection con)
        {
            // Reuses an existing DataSet so users land in the same cache that Load or LoadAll
            // fill; only the first load of any kind creates it.
            if (DataSet == null) { DataSet = new ScaleDataSet(); }
            // Each call replaces the user-related adapters with new instances. Calling again with
            // another connection therefore moves UpdateUsers, UpdateUser, InsertUser and the role
            // methods onto that connection.
            t_User_adapter = new T_USERTableAdapter();
            t_UserRole_adapter = new T_USER_ROLETableAdapter();
            c_User_GroupPLU_adapter = new C_USER_GROUPPLUTableAdapter();
            c_User_GroupScale_Adapter = new C_USER_GROUPSCALETableAdapter();
            t_GroupPLU_adapter = new T_GROUPPLUTableAdapter();

            t_User_adapter.Connection = con;
            t_UserRole_adapter.Connection = con;
            c_User_GroupPLU_adapter.Connection = con;
            c_User_GroupScale_Adapter.Connection = con;
            t_GroupPLU_adapter.Connection = con;

            // Users are filled first, then roles and the two permission link tables. GetUserByID
            // later joins these cached tables in memory by user number, so all four have to be
            // loaded before it is used.
            t_User_adapter.Fill(DataSet.T_USER);
            t_UserRole_adapter.Fill(DataSet.T_USER_ROLE);
            c_User_GroupPLU_adapter.Fill(DataSet.C_USER_GROUPPLU);
            c_User_GroupScale_Adapter.Fill(DataSet.C_USER_GROUPSCALE);
        }

        /// <summary>
        /// Распознование пользователей из БД без обращения к LDAP
        /// </summary>
        /// <param name="con"></param>
        /// <returns></returns>
        public bool LoadLocalUsers(FbConnection con)
        {
            // result becomes true only after every step up to the scale-group fill attempt has
            // completed. Any exception before that is swallowed, and false is the only sign of it.
            bool result = false;
            try
            {
                if (DataSet == null) { DataSet = new ScaleDataSet(); }
                // Same adapter setup as LoadUsers; only the T_USER query differs.
                t_User_adapter = new T_USERTableAdapter();
                t_UserRole_adapter = new T_USER_ROLETableAdapter();
                c_User_GroupPLU_adapter = new C_USER_GROUPPLUTableAdapter();
                c_User_GroupScale_Adapter = new C_USER_GROUPSCALETableAdapter();
                t_GroupPLU_adapter = new T_GROUPPLUTableAdapter();

                t_User_adapter.Connection = con;
                t_UserRole_adapter.Connection = con;
                c_User_GroupPLU_adapter.Connection = con;
                c_User_GroupScale_Adapter.Connection = con;
                t_GroupPLU_adapter.Connection = con;

                // Loads T_USER with the adapter's FillLocalUsers query instead of the plain Fill
                // used by LoadUsers; the rest of the tables are filled the same way.
                t_User_adapter.FillLocalUsers(DataSet.T_USER);
                t_UserRole_adapter.Fill(DataSet.T_USER_ROLE);
                c_User_GroupPLU_adapter.Fill(DataSet.C_USER_GROUPPLU);
                // A failure in this inner fill leaves C_USER_GROUPSCALE as it was and still lets
                // the method return true; only failures outside this block give false.
                try
                {
                    c_User_GroupScale_Adapter.Fill(DataSet.C_USER_GROUPSCALE);
                    // ошибка получения данных от юзера можно посчитать как отказ в доступе.
                    // поэтому реализовано через try catch блок                
                }
                catch 
                {
                }
                result = true;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Обновление таблицы T_SCALE
        /// </summary>
        public void UpdateT_Scale()
        {

            // Clears T_SCALE explicitly before the refill. It relies on t_Scale_adapter having
            // been created by Load or LoadAll; after the user-only loads it is still null.
            this.DataSet.T_SCALE.Clear();
            t_Scale_adapter.Fill(DataSet.T_SCALE);
        }

        /// <summary>
        /// Обновление таблицы T_KEY после ресинхронизации конфигурации с весов
        /// </summary>
        public void resyncTKey()
        {
        }

        /// <summary>
        /// Обновление ТОЛЬКО пользователей
        /// </summary>
        public void UpdateUsers()
        {
            // Refills the four user tables through the adapters made by LoadUsers, LoadLocalUsers
            // or their replacements. T_USER is refilled with the plain Fill here, even when
            // LoadLocalUsers first filled it with FillLocalUsers. UpdateUser, InsertUser and
            // DeleteUser call this so the cache mirrors what they just wrote.
            t_User_adapter.Fill(DataSet.T_USER);
            t_UserRole_adapter.Fill(DataSet.T_USER_ROLE);
            c_User_GroupPLU_adapter.Fill(DataSet.C_USER_GROUPPLU);
            c_User_GroupScale_Adapter.Fill(DataSet.C_USER_GROUPSCALE);
        }

        // Контекстная загрузка групп весов
        public void LoadGroupScales(FbConnection con)
        {
            // Lightweight load for code that needs only the scale-group list. It replaces
            // t_GroupScale_adapter, so later refreshes of T_GROUPSCALE use this connection.
            if (DataSet == null) { DataSet = new ScaleDataSet(); }
            t_GroupScale_adapter = new T_GROUPSCALETableAdapter();
            t_GroupScale_adapter.Connection = con;
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
        }

        /// <summary>
        /// Полная загрузка всего, с учетом подразделений, производителей и PLU
        /// </summary>
        /// <param name="con"></param>
        public void Load(FbConnection con, int UserID)
        {
            // Per-user variant of the full load: T_GS_PLU and T_GROUPPLU go through FillByUser
            // with UserID, while every other table is filled whole. It is also the only load that
            // fills T_DOMAIN and creates the CSyncData instance.
            if (DataSet == null) { DataSet = new ScaleDataSet(); }

            // Таблица доменов
            t_Domain_adapter = new T_DOMAINTableAdapter();
            // Domains are loaded first and only in this method. getDomainList, UpdateDomain and
            // the domain write methods depend on this adapter being set here.
            t_Domain_adapter.Connection = con;
            t_Domain_adapter.Fill(DataSet.T_DOMAIN);

            // Создание адаптеров
            t_BarcodeType_adapter = new T_BARCODETYPETableAdapter();
            t_ColorType_adapter = new T_COLORTYPETableAdapter();
            t_Depart_adapter = new T_DEPARTTableAdapter();
            t_FontType_adapter = new T_FONTTYPETableAdapter();
            t_FunctionType_adapter = new T_FUNCTIONTYPETableAdapter();
            t_Group_adapter = new T_GROUPTableAdapter();
            t_GroupScale_adapter = new T_GROUPSCALETableAdapter();
            t_GS_PLU_adapter = new T_GS_PLUTableAdapter();
            t_GS_Clerk_adapter = new T_GS_CLERKTableAdapter();
            t_GS_Image_adapter = new T_GS_IMAGETableAdapter();
            t_GS_Video_adapter = new T_GS_VIDEOTableAdapter();
            t_GS_HTML_adapter = new T_GS_HTMLTableAdapter();
            t_GS_Ingredient_adapter = new T_GS_INGREDIENTTableAdapter();
            t_GS_ScrollMessage_adapter = new T_GS_SCROLLMESSAGETableAdapter();
            t_GS_Shop_adapter = new T_GS_SHOPTableAdapter();
            t_GS_Text_adapter = new T_GS_TEXTTableAdapter();
            t_GS_Advert_adapter = new T_GS_ADVERTTableAdapter();
            t_GS_Place_adapter = new T_GS_PLACETableAdapter();
            t_GS_Message_adapter = new T_GS_MESSAGETableAdapter();
            t_GS_Logo_adapter = new T_GS_LOGOTableAdapter();
            t_GS_Tray_adapter = new T_GS_TRAYTableAdapter();
            t_Key_adapter = new T_KEYTableAdapter();
            t_PresetGroupName_adapter = new T_PRESETGROUPNAMETableAdapter();
            t_PresetKeyType_adapter = new T_PRESETKEYTYPETableAdapter();
            t_ScaleType_adapter = new T_SCALETYPETableAdapter();
            t_ScaleTransaction_adapter = new T_SCALETRANSACTIONTableAdapter();
            t_ScaleDataDIGISM_adapter = new T_SCALEDATA_DIGISMTableAdapter();
            t_Scale_adapter = new T_SCALETableAdapter();
            // t_ScaleType_adapter is created a second time here; the instance from a few lines up
            // is simply replaced before any connection is set.
            t_ScaleType_adapter = new T_SCALETYPETableAdapter();
            t_CodePage_adapter = new T_CODEPAGETableAdapter();
            t_Label_adapter = new T_LABELTableAdapter();
            t_Video_List_adapter = new T_VIDEO_LISTTableAdapter();
            t_HTML_List_adapter = new T_HTML_LISTTableAdapter();
            t_Multimedia_adapter = new T_MULTIMEDIATableAdapter();

            // Установка подключений
            t_BarcodeType_adapter.Connection = con;
            // Every adapter gets the same FbConnection object, so all fills and writes in the
            // class share one connection and its state.
            t_ColorType_adapter.Connection = con;
            t_Depart_adapter.Connection = con;
            t_FontType_adapter.Connection = con;
            t_FunctionType_adapter.Connection = con;
            t_Group_adapter.Connection = con;
            t_GroupScale_adapter.Connection = con;
            t_GS_PLU_adapter.Connection = con;
            t_GS_Clerk_adapter.Connection = con;
            t_GS_Image_adapter.Connection = con;
            t_GS_Video_adapter.Connection = con;
            t_GS_HTML_adapter.Connection = con;
            t_GS_Ingredient_adapter.Connection = con;
            t_GS_ScrollMessage_adapter.Connection = con;
            t_GS_Shop_adapter.Connection = con;
            t_GS_Text_adapter.Connection = con;
            t_GS_Advert_adapter.Connection = con;
            t_GS_Place_adapter.Connection = con;
            t_GS_Message_adapter.Connection = con;
            t_GS_Logo_adapter.Connection = con;
            t_GS_Tray_adapter.Connection = con;
            t_Key_adapter.Connection = con;
            t_PresetGroupName_adapter.Connection = con;
            t_PresetKeyType_adapter.Connection = con;
            t_ScaleTransaction_adapter.Connection = con;
            t_ScaleDataDIGISM_adapter.Connection = con;
            t_Scale_adapter.Connection = con;
            t_ScaleType_adapter.Connection = con;
            t_CodePage_adapter.Connection = con;
            t_Label_adapter.Connection = con;
            t_Video_List_adapter.Connection = con;
            t_HTML_List_adapter.Connection = con;
            t_Multimedia_adapter.Connection = con;

            // На этапе построения DataSet .NET загружал все в DataSet локально
            // Ускорение запуска программы
            // Загрузка справочников
            t_BarcodeType_adapter.Fill(DataSet.T_BARCODETYPE);
            // Each Fill runs one query on the shared connection. With ClearBeforeFill at its
            // default value, calling Load again replaces the cached rows instead of appending to
            // them.
            t_ColorType_adapter.Fill(DataSet.T_COLORTYPE);
            t_Depart_adapter.Fill(DataSet.T_DEPART);
            t_FontType_adapter.Fill(DataSet.T_FONTTYPE);
            t_FunctionType_adapter.Fill(DataSet.T_FUNCTIONTYPE);
            t_Group_adapter.Fill(DataSet.T_GROUP);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            // Only the rows FillByUser returns for this user are cached.
            // GetGS_PLUByIDAndGroupScale and FillGroupScaleCollections therefore see just that
            // subset after Load, while LoadAll caches the whole table.
            t_GS_PLU_adapter.FillByUser(DataSet.T_GS_PLU, UserID);

            t_GS_Clerk_adapter.Fill(DataSet.T_GS_CLERK);
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
            t_GS_Video_adapter.Fill(DataSet.T_GS_VIDEO);
            t_GS_HTML_adapter.Fill(DataSet.T_GS_HTML);
            t_GS_Ingredient_adapter.Fill(DataSet.T_GS_INGREDIENT);
            t_GS_ScrollMessage_adapter.Fill(DataSet.T_GS_SCROLLMESSAGE);
            t_GS_Shop_adapter.Fill(DataSet.T_GS_SHOP);
            t_GS_Text_adapter.Fill(DataSet.T_GS_TEXT);
            t_GS_Advert_adapter.Fill(DataSet.T_GS_ADVERT);
            t_GS_Place_adapter.Fill(DataSet.T_GS_PLACE);
            t_GS_Message_adapter.Fill(DataSet.T_GS_MESSAGE);
            t_GS_Logo_adapter.Fill(DataSet.T_GS_LOGO);
            t_GS_Tray_adapter.Fill(DataSet.T_GS_TRAY);
            t_Key_adapter.Fill(DataSet.T_KEY);
            t_PresetGroupName_adapter.Fill(DataSet.T_PRESETGROUPNAME);
            t_PresetKeyType_adapter.Fill(DataSet.T_PRESETKEYTYPE);
            t_ScaleTransaction_adapter.Fill(DataSet.T_SCALETRANSACTION);
            t_ScaleDataDIGISM_adapter.Fill(DataSet.T_SCALEDATA_DIGISM);
            // T_SCALE is filled here, so GetScaleByID, GetAllScales and GetScaleIDByName work
            // right after Load without a separate UpdateScale.
            t_Scale_adapter.Fill(DataSet.T_SCALE);
            t_ScaleType_adapter.Fill(DataSet.T_SCALETYPE);
            t_CodePage_adapter.Fill(DataSet.T_CODEPAGE);
            t_Label_adapter.Fill(DataSet.T_LABEL);
            t_Video_List_adapter.Fill(DataSet.T_VIDEO_LIST);
            t_HTML_List_adapter.Fill(DataSet.T_HTML_LIST);
            t_Multimedia_adapter.Fill(DataSet.T_MULTIMEDIA);

            // Адаптеры
            t_Ingredient_adapter = new T_INGREDIENTTableAdapter();
            // The main-table adapters are created only after the reference tables are filled;
            // their fields stay null until this point in the method.
            t_Message_adapter = new T_MESSAGETableAdapter();
            t_Place_adapter = new T_PLACETableAdapter();
            t_PLU_adapter = new T_PLUTableAdapter();
            t_GroupPLU_adapter = new T_GROUPPLUTableAdapter();
            t_Image_adapter = new T_IMAGETableAdapter();
            t_Import_Code_adapter = new T_IMPORT_CODETableAdapter();
            t_Video_adapter = new T_VIDEOTableAdapter();
            t_HTML_adapter = new T_HTMLTableAdapter();
            t_Tray_adapter = new T_TRAYTableAdapter();

            // Установка подключений адаптерам
            t_Ingredient_adapter.Connection = con;
            t_Message_adapter.Connection = con;
            t_Place_adapter.Connection = con;
            t_PLU_adapter.Connection = con;
            t_GroupPLU_adapter.Connection = con;
            t_Image_adapter.Connection = con;
            t_Import_Code_adapter.Connection = con;
            t_Video_adapter.Connection = con;
            t_HTML_adapter.Connection = con;
            t_Tray_adapter.Connection = con;

            // Загрузка
            t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
            t_Message_adapter.Fill(DataSet.T_MESSAGE);
            t_Place_adapter.Fill(DataSet.T_PLACE);
            // T_PLU is filled whole here while T_GROUPPLU below is per user; Update and UpdatePLU
            // later refill T_PLU with FillByUser.
            t_PLU_adapter.Fill(DataSet.T_PLU);
            // Limits the cached PLU groups to the user's rows, matching the per-user T_GS_PLU fill
            // above.
            t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);
            t_Image_adapter.Fill(DataSet.T_IMAGE);
            t_Import_Code_adapter.Fill(DataSet.T_IMPORT_CODE);
            t_Video_adapter.Fill(DataSet.T_VIDEO);
            t_HTML_adapter.Fill(DataSet.T_HTML);
            t_Tray_adapter.Fill(DataSet.T_TRAY);

            // stored procedure adapters
            t_GS_PLU_Edit_adapter = new T_GS_PLU_EDITTableAdapter();
            // Both edit-related adapters are only bound here. DeleteGS_PLU_EditRecord and
            // GetGS_PLU_EditPermission run their queries on demand.
            st_pr_GS_PLU_Edit_adapter = new ST_PR_GS_PLU_EDITTableAdapter();

            t_GS_PLU_Edit_adapter.Connection = con;
            st_pr_GS_PLU_Edit_adapter.Connection = con;

            t_ImportStat_adapter = new T_IMPORTSTATTableAdapter();
            t_ImportStat_adapter.Connection = con;
            // T_IMPORTSTAT is loaded once here; Update and UpdateAll refresh it later through the
            // same adapter.
            t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);

            // Loading Scales Report - Import to CSV
            loadingScalesReportTableAdapter = new LOADINGSCALESREPORTTableAdapter();
            loadingScalesReportTableAdapter.Connection = con;
            // Passes the current moment as both period bounds and null for the status and role
            // filters. The cached report table holds only what that query returns until
            // GetReportForLoadScalesByParamsAsync refills it with real bounds.
            loadingScalesReportTableAdapter.FillByParams(DataSet.LOADINGSCALESREPORT, DateTime.Now, DateTime.Now, null, null);

            c_GroupPLU_GroupScale_adapter = new C_GROUPPLU_GROUPSCALETableAdapter();
            c_GroupPLU_GroupScale_adapter.Connection = con;
            // The scale-group link table is needed by FillGroupScaleCollections, so
            // GetGroupScaleByID gives an empty GroupPLUList unless this fill has run.
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

            t_Report_PLU_adapter = new T_REPORTPLUTableAdapter();
            t_Report_GroupPLU_adapter = new T_REPORTGROUPPLUTableAdapter();
            t_Report_Depart_adapter = new T_REPORTDEPARTTableAdapter();

            // Report adapters get the connection now but stay empty until UpdateReports.
            t_Report_PLU_adapter.Connection = con;
            t_Report_GroupPLU_adapter.Connection = con;
            t_Report_Depart_adapter.Connection = con;

            // Context for sync tracking. Used in ScaleExpertServer code

            _syncData = new CSyncData(con);

        }

        /// <summary>
        /// Полная загрузка всего, с учетом подразделений, производителей и PLU
        /// </summary>
        /// <param name="con"></param>
        public void LoadAll(FbConnection con)
        {
            // Unrestricted variant of Load. Every table, including T_GS_PLU and T_GROUPPLU, is
            // filled whole; the domain table is not loaded; and no CSyncData is created, so
            // SyncData stays null unless Load ran earlier on the same instance.
            if (DataSet == null) { DataSet = new ScaleDataSet(); }

            // Создание адаптеров для справочников
            // NOTE: T_BARCODETYPE - Не используется
            t_BarcodeType_adapter = new T_BARCODETYPETableAdapter();
            t_ColorType_adapter = new T_COLORTYPETableAdapter();
            t_Depart_adapter = new T_DEPARTTableAdapter();
            t_FontType_adapter = new T_FONTTYPETableAdapter();
            t_FunctionType_adapter = new T_FUNCTIONTYPETableAdapter();
            t_Group_adapter = new T_GROUPTableAdapter();
            t_GroupScale_adapter = new T_GROUPSCALETableAdapter();
            t_GS_PLU_adapter = new T_GS_PLUTableAdapter();
            t_GS_Clerk_adapter = new T_GS_CLERKTableAdapter();
            t_GS_Image_adapter = new T_GS_IMAGETableAdapter();
            t_GS_Video_adapter = new T_GS_VIDEOTableAdapter();
            t_GS_HTML_adapter = new T_GS_HTMLTableAdapter();
            t_GS_Ingredient_adapter = new T_GS_INGREDIENTTableAdapter();
            t_GS_ScrollMessage_adapter = new T_GS_SCROLLMESSAGETableAdapter();
            t_GS_Shop_adapter = new T_GS_SHOPTableAdapter();
            t_GS_Text_adapter = new T_GS_TEXTTableAdapter();
            t_GS_Advert_adapter = new T_GS_ADVERTTableAdapter();
            t_GS_Place_adapter = new T_GS_PLACETableAdapter();
            t_GS_Message_adapter = new T_GS_MESSAGETableAdapter();
            t_GS_Logo_adapter = new T_GS_LOGOTableAdapter();
            t_GS_Tray_adapter = new T_GS_TRAYTableAdapter();
            t_Key_adapter = new T_KEYTableAdapter();
            // Set explicitly so that each later fill of T_KEY replaces the cached keys instead of
            // merging into them. UpdateKeys clears the table itself as well.
            t_Key_adapter.ClearBeforeFill = true;
            t_PresetGroupName_adapter = new T_PRESETGROUPNAMETableAdapter();
            t_PresetKeyType_adapter = new T_PRESETKEYTYPETableAdapter();
            t_ScaleDataDIGISM_adapter = new T_SCALEDATA_DIGISMTableAdapter();
            t_Scale_adapter = new T_SCALETableAdapter();
            t_ScaleType_adapter = new T_SCALETYPETableAdapter();
            t_ScaleTransaction_adapter = new T_SCALETRANSACTIONTableAdapter();
            t_CodePage_adapter = new T_CODEPAGETableAdapter();
            t_Label_adapter = new T_LABELTableAdapter();
            t_Video_List_adapter = new T_VIDEO_LISTTableAdapter();
            t_HTML_List_adapter = new T_HTML_LISTTableAdapter();
            t_Multimedia_adapter = new T_MULTIMEDIATableAdapter();
            // Установка подключений для адаптеров
            t_BarcodeType_adapter.Connection = con;
            // Same connection binding as in Load; every adapter shares the caller's FbConnection.
            t_ColorType_adapter.Connection = con;
            t_Depart_adapter.Connection = con;
            t_FontType_adapter.Connection = con;
            t_FunctionType_adapter.Connection = con;
            t_Group_adapter.Connection = con;
            t_GroupScale_adapter.Connection = con;
            t_GS_PLU_adapter.Connection = con;
            t_GS_Clerk_adapter.Connection = con;
            t_GS_Image_adapter.Connection = con;
            t_GS_Video_adapter.Connection = con;
            t_GS_HTML_adapter.Connection = con;
            t_GS_Ingredient_adapter.Connection = con;
            t_GS_ScrollMessage_adapter.Connection = con;
            t_GS_Shop_adapter.Connection = con;
            t_GS_Text_adapter.Connection = con;
            t_GS_Advert_adapter.Connection = con;
            t_GS_Place_adapter.Connection = con;
            t_GS_Message_adapter.Connection = con;
            t_GS_Logo_adapter.Connection = con;
            t_GS_Tray_adapter.Connection = con;
            t_Key_adapter.Connection = con;
            t_PresetGroupName_adapter.Connection = con;
            t_PresetKeyType_adapter.Connection = con;
            t_ScaleTransaction_adapter.Connection = con;
            t_ScaleDataDIGISM_adapter.Connection = con;
            t_Scale_adapter.Connection = con;
            t_ScaleType_adapter.Connection = con;
            t_CodePage_adapter.Connection = con;
            t_Label_adapter.Connection = con;
            t_Video_List_adapter.Connection = con;
            t_HTML_List_adapter.Connection = con;
            t_Multimedia_adapter.Connection = con;

            // На этапе построения DataSet .NET загружал все в DataSet локально
            // Ускорение запуска программы
            // Загрузка справочников
            // T_BARCODETYPE - не используется, НО, этот запрос ускоряет работу программы. 
            // Бага в FB CLient.
            t_BarcodeType_adapter.Fill(DataSet.T_BARCODETYPE);
            t_ColorType_adapter.Fill(DataSet.T_COLORTYPE);
            t_Depart_adapter.Fill(DataSet.T_DEPART);
            t_FontType_adapter.Fill(DataSet.T_FONTTYPE);
            t_FunctionType_adapter.Fill(DataSet.T_FUNCTIONTYPE);
            t_Group_adapter.Fill(DataSet.T_GROUP);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            // The full scale-group PLU table is cached here, not the per-user subset Load caches;
            // UpdateAll keeps it whole by also using plain Fill.
            t_GS_PLU_adapter.Fill(DataSet.T_GS_PLU);
            t_GS_Clerk_adapter.Fill(DataSet.T_GS_CLERK);
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
            t_GS_Video_adapter.Fill(DataSet.T_GS_VIDEO);
            t_GS_HTML_adapter.Fill(DataSet.T_GS_HTML);
            t_GS_Ingredient_adapter.Fill(DataSet.T_GS_INGREDIENT);
            t_GS_ScrollMessage_adapter.Fill(DataSet.T_GS_SCROLLMESSAGE);
            t_GS_Shop_adapter.Fill(DataSet.T_GS_SHOP);
            t_GS_Text_adapter.Fill(DataSet.T_GS_TEXT);
            t_GS_Advert_adapter.Fill(DataSet.T_GS_ADVERT);
            t_GS_Place_adapter.Fill(DataSet.T_GS_PLACE);
            t_GS_Message_adapter.Fill(DataSet.T_GS_MESSAGE);
            t_GS_Logo_adapter.Fill(DataSet.T_GS_LOGO);
            t_GS_Tray_adapter.Fill(DataSet.T_GS_TRAY);
            t_Key_adapter.Fill(DataSet.T_KEY);
            t_PresetGroupName_adapter.Fill(DataSet.T_PRESETGROUPNAME);
            t_PresetKeyType_adapter.Fill(DataSet.T_PRESETKEYTYPE);
            t_ScaleTransaction_adapter.Fill(DataSet.T_SCALETRANSACTION);
            t_ScaleDataDIGISM_adapter.Fill(DataSet.T_SCALEDATA_DIGISM);
            // Scales are loaded in this reference block, before the PLU tables below, just as in
            // Load.
            t_Scale_adapter.Fill(DataSet.T_SCALE);
            t_ScaleType_adapter.Fill(DataSet.T_SCALETYPE);
            t_CodePage_adapter.Fill(DataSet.T_CODEPAGE);
            t_Label_adapter.Fill(DataSet.T_LABEL);
            t_Video_List_adapter.Fill(DataSet.T_VIDEO_LIST);
            t_HTML_List_adapter.Fill(DataSet.T_HTML_LIST);
            t_Multimedia_adapter.Fill(DataSet.T_MULTIMEDIA);

            // Создание адаптеров для основных таблиц
            t_Ingredient_adapter = new T_INGREDIENTTableAdapter();
            // The main-table adapters are created only after all reference tables are filled, so
            // until this point in the method their fields still hold null or an instance from an
            // earlier load.
            t_Message_adapter = new T_MESSAGETableAdapter();
            t_Place_adapter = new T_PLACETableAdapter();
            t_PLU_adapter = new T_PLUTableAdapter();
            t_GroupPLU_adapter = new T_GROUPPLUTableAdapter();
            t_Image_adapter = new T_IMAGETableAdapter();
            t_Import_Code_adapter = new T_IMPORT_CODETableAdapter();
            t_Video_adapter = new T_VIDEOTableAdapter();
            t_HTML_adapter = new T_HTMLTableAdapter();
            t_Tray_adapter = new T_TRAYTableAdapter();

            // Установка подключений для адаптеров
            t_Ingredient_adapter.Connection = con;
            t_Message_adapter.Connection = con;
            t_Place_adapter.Connection = con;
            t_PLU_adapter.Connection = con;
            t_GroupPLU_adapter.Connection = con;
            t_Image_adapter.Connection = con;
            t_Import_Code_adapter.Connection = con;
            t_Video_adapter.Connection = con;
            t_HTML_adapter.Connection = con;
            t_Tray_adapter.Connection = con;

            // Загрузка
            t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
            t_Message_adapter.Fill(DataSet.T_MESSAGE);
            t_Place_adapter.Fill(DataSet.T_PLACE);
            t_PLU_adapter.Fill(DataSet.T_PLU);
            // Whole T_GROUPPLU, unlike Load's FillByUser.
            t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
            t_Image_adapter.Fill(DataSet.T_IMAGE);
            t_Import_Code_adapter.Fill(DataSet.T_IMPORT_CODE);
            t_Video_adapter.Fill(DataSet.T_VIDEO);
            t_HTML_adapter.Fill(DataSet.T_HTML);
            t_Tray_adapter.Fill(DataSet.T_TRAY);

            // stored procedure adapters
            t_GS_PLU_Edit_adapter = new T_GS_PLU_EDITTableAdapter();
            // The edit adapters are bound but not filled, as in Load.
            st_pr_GS_PLU_Edit_adapter = new ST_PR_GS_PLU_EDITTableAdapter();

            t_GS_PLU_Edit_adapter.Connection = con;
            st_pr_GS_PLU_Edit_adapter.Connection = con;

            t_ImportStat_adapter = new T_IMPORTSTATTableAdapter();
            t_ImportStat_adapter.Connection = con;
            // Import statistics are loaded the same way as in Load.
            t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);

            // Loading Scales Report - Import to CSV
            loadingScalesReportTableAdapter = new LOADINGSCALESREPORTTableAdapter();
            loadingScalesReportTableAdapter.Connection = con;
            // Same initial report fill as in Load: current moment for both bounds, no status or
            // role filter.
            loadingScalesReportTableAdapter.FillByParams(DataSet.LOADINGSCALESREPORT, DateTime.Now, DateTime.Now, null, null);

            c_GroupPLU_GroupScale_adapter = new C_GROUPPLU_GROUPSCALETableAdapter();
            c_GroupPLU_GroupScale_adapter.Connection = con;
            // Needed by FillGroupScaleCollections to build GroupPLUList.
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

            t_Report_PLU_adapter = new T_REPORTPLUTableAdapter();
            t_Report_GroupPLU_adapter = new T_REPORTGROUPPLUTableAdapter();
            t_Report_Depart_adapter = new T_REPORTDEPARTTableAdapter();

            // The report adapters stay unfilled until UpdateReports.
            t_Report_PLU_adapter.Connection = con;
            t_Report_GroupPLU_adapter.Connection = con;
            t_Report_Depart_adapter.Connection = con;
        }

        /// <summary>
        /// Обновление справочников и таблиц доменов, производителей и PLU
        /// </summary>
        public void Update(int UserID)
        {
            // Refresh for the per-user mode set up by Load. It requires every adapter used here to
            // exist already. T_DOMAIN, T_GS_TRAY and LOADINGSCALESREPORT are not refreshed by this
            // method.
            t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
            t_Message_adapter.Fill(DataSet.T_MESSAGE);
            t_Place_adapter.Fill(DataSet.T_PLACE);
            // T_PLU is refilled with FillByUser and the same UserID as the group tables, where
            // Load had filled it whole.
            t_PLU_adapter.FillByUser(DataSet.T_PLU, UserID);
            t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);
            t_Image_adapter.Fill(DataSet.T_IMAGE);
            t_Import_Code_adapter.Fill(DataSet.T_IMPORT_CODE);
            t_Video_adapter.Fill(DataSet.T_VIDEO);
            t_HTML_adapter.Fill(DataSet.T_HTML);
            t_Tray_adapter.Fill(DataSet.T_TRAY);

            // Reference tables are refreshed after the main tables, the reverse of the order used
            // by Load.
            t_BarcodeType_adapter.Fill(DataSet.T_BARCODETYPE);
            t_ColorType_adapter.Fill(DataSet.T_COLORTYPE);
            t_Depart_adapter.Fill(DataSet.T_DEPART);
            t_FontType_adapter.Fill(DataSet.T_FONTTYPE);
            t_FunctionType_adapter.Fill(DataSet.T_FUNCTIONTYPE);
            t_Group_adapter.Fill(DataSet.T_GROUP);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            // T_GS_PLU stays per user, matching Load.
            t_GS_PLU_adapter.FillByUser(DataSet.T_GS_PLU, UserID);
            t_GS_Clerk_adapter.Fill(DataSet.T_GS_CLERK);
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
            t_GS_Video_adapter.Fill(DataSet.T_GS_VIDEO);
            t_GS_HTML_adapter.Fill(DataSet.T_GS_HTML);
            t_GS_Ingredient_adapter.Fill(DataSet.T_GS_INGREDIENT);
            t_GS_ScrollMessage_adapter.Fill(DataSet.T_GS_SCROLLMESSAGE);
            t_GS_Shop_adapter.Fill(DataSet.T_GS_SHOP);
            t_GS_Text_adapter.Fill(DataSet.T_GS_TEXT);
            t_GS_Advert_adapter.Fill(DataSet.T_GS_ADVERT);
            t_GS_Place_adapter.Fill(DataSet.T_GS_PLACE);
            t_GS_Message_adapter.Fill(DataSet.T_GS_MESSAGE);
            t_GS_Logo_adapter.Fill(DataSet.T_GS_LOGO);
            t_Key_adapter.Fill(DataSet.T_KEY);
            t_PresetGroupName_adapter.Fill(DataSet.T_PRESETGROUPNAME);
            t_PresetKeyType_adapter.Fill(DataSet.T_PRESETKEYTYPE);
            t_ScaleTransaction_adapter.Fill(DataSet.T_SCALETRANSACTION);
            t_ScaleDataDIGISM_adapter.Fill(DataSet.T_SCALEDATA_DIGISM);
            t_Scale_adapter.Fill(DataSet.T_SCALE);
            t_ScaleType_adapter.Fill(DataSet.T_SCALETYPE);
            t_CodePage_adapter.Fill(DataSet.T_CODEPAGE);
            t_Label_adapter.Fill(DataSet.T_LABEL);
            t_Video_List_adapter.Fill(DataSet.T_VIDEO_LIST);
            t_HTML_List_adapter.Fill(DataSet.T_HTML_LIST);
            t_Multimedia_adapter.Fill(DataSet.T_MULTIMEDIA);
            t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);

            // The scale-group link table is refreshed last so FillGroupScaleCollections reads the
            // current links on its next call.
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

        }

        public void UpdateAll()
        {
            // Counterpart of Update for the unrestricted mode of LoadAll. The same tables are
            // refilled, each with plain Fill, and T_GS_TRAY and T_DOMAIN are again left out.
            t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
            t_Message_adapter.Fill(DataSet.T_MESSAGE);
            t_Place_adapter.Fill(DataSet.T_PLACE);
            // Plain Fill, so the whole PLU table is cached again even if an earlier Update had
            // narrowed it by user.
            t_PLU_adapter.Fill(DataSet.T_PLU);
            t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
            t_Image_adapter.Fill(DataSet.T_IMAGE);
            t_Import_Code_adapter.Fill(DataSet.T_IMPORT_CODE);
            t_Video_adapter.Fill(DataSet.T_VIDEO);
            t_HTML_adapter.Fill(DataSet.T_HTML);
            t_Tray_adapter.Fill(DataSet.T_TRAY);

            t_BarcodeType_adapter.Fill(DataSet.T_BARCODETYPE);
            t_ColorType_adapter.Fill(DataSet.T_COLORTYPE);
            t_Depart_adapter.Fill(DataSet.T_DEPART);
            t_FontType_adapter.Fill(DataSet.T_FONTTYPE);
            t_FunctionType_adapter.Fill(DataSet.T_FUNCTIONTYPE);
            t_Group_adapter.Fill(DataSet.T_GROUP);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            t_GS_PLU_adapter.Fill(DataSet.T_GS_PLU);
            t_GS_Clerk_adapter.Fill(DataSet.T_GS_CLERK);
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
            t_GS_Video_adapter.Fill(DataSet.T_GS_VIDEO);
            t_GS_HTML_adapter.Fill(DataSet.T_GS_HTML);
            t_GS_Ingredient_adapter.Fill(DataSet.T_GS_INGREDIENT);
            t_GS_ScrollMessage_adapter.Fill(DataSet.T_GS_SCROLLMESSAGE);
            t_GS_Shop_adapter.Fill(DataSet.T_GS_SHOP);
            t_GS_Text_adapter.Fill(DataSet.T_GS_TEXT);
            t_GS_Advert_adapter.Fill(DataSet.T_GS_ADVERT);
            t_GS_Place_adapter.Fill(DataSet.T_GS_PLACE);
            t_GS_Message_adapter.Fill(DataSet.T_GS_MESSAGE);
            t_GS_Logo_adapter.Fill(DataSet.T_GS_LOGO);
            t_Key_adapter.Fill(DataSet.T_KEY);
            t_PresetGroupName_adapter.Fill(DataSet.T_PRESETGROUPNAME);
            t_PresetKeyType_adapter.Fill(DataSet.T_PRESETKEYTYPE);
            t_ScaleTransaction_adapter.Fill(DataSet.T_SCALETRANSACTION);
            t_ScaleDataDIGISM_adapter.Fill(DataSet.T_SCALEDATA_DIGISM);
            t_Scale_adapter.Fill(DataSet.T_SCALE);
            t_ScaleType_adapter.Fill(DataSet.T_SCALETYPE);
            t_CodePage_adapter.Fill(DataSet.T_CODEPAGE);
            t_Label_adapter.Fill(DataSet.T_LABEL);
            t_Video_List_adapter.Fill(DataSet.T_VIDEO_LIST);
            t_HTML_List_adapter.Fill(DataSet.T_HTML_LIST);
            t_Multimedia_adapter.Fill(DataSet.T_MULTIMEDIA);
            t_ImportStat_adapter.Fill(DataSet.T_IMPORTSTAT);


            // Link table refreshed last, as in Update.
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

        }

        /// <summary>
        /// Обновление таблиц групп
        /// </summary>
        public void UpdateGroup()
        {
            // Refills T_GROUP only; InsertGroup and InsertGroupWithID call this so the name lookup
            // can find the new row.
            t_Group_adapter.Fill(DataSet.T_GROUP);
        }

        /// <summary>
        /// Обновление таблицы доменов
        /// </summary>
        public void UpdateDomain()
        {
            // Uses the adapter set by Load, or by getDomainByID when that ran first; LoadAll does
            // not set it.
            t_Domain_adapter.Fill(DataSet.T_DOMAIN);
        }

        /// <summary>
        /// Обновление таблиц подразделений
        /// </summary>
        public void UpdateDepart()
        {
            // InsertDepart and InsertDepartWithID call this so GetDepartIDByName sees the new row.
            t_Depart_adapter.Fill(DataSet.T_DEPART);
        }

        /// <summary>
        /// Обновление таблиц весов
        /// </summary>
        public void UpdateScale()
        {
            // Refills scales, their status data and transactions before notifying subscribers.
            // InsertScaleDataDIGISM, InsertScale and the renaming UpdateScale overload rely on
            // this refill to make new values visible to the name lookups.
            t_Scale_adapter.Fill(DataSet.T_SCALE);
            t_ScaleDataDIGISM_adapter.Fill(DataSet.T_SCALEDATA_DIGISM);
            // Transactions are refreshed with the plain Fill, which replaces any period-limited
            // set cached by UpdateScaleTransactionsByDate.
            UpdateScaleTransactions();
            // The null-conditional call skips the event when nobody has subscribed.
            tscaleUpdateEvent?.Invoke();
        }

        /// <summary>
        /// Обновление таблиц транзакций
        /// </summary>
        public void UpdateScaleTransactions()
        {
            // Plain Fill over the whole transaction table; InsertScaleTransaction calls this after
            // every single insert.
            t_ScaleTransaction_adapter.Fill(DataSet.T_SCALETRANSACTION);
        }

        /// <summary>
        /// Обновление таблиц транзакций с учетом выбранного периода
        /// </summary> 
        /// <param name="StartDate">Начало периода</param>
        /// <param name="EndDate">Конец периода</param>
        public void UpdateScaleTransactionsByDate(DateTime StartDate, DateTime EndDate)
        {
            // StartDate and EndDate go straight to the adapter's FillByDate query. The cached
            // T_SCALETRANSACTION then holds only that query's rows until the next plain fill.
            t_ScaleTransaction_adapter.FillByDate(DataSet.T_SCALETRANSACTION, StartDate, EndDate);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateGS_PLU(int UserID)
        {
            // Per-user refill of scale-group PLUs, matching how Load and Update fill this table.
            t_GS_PLU_adapter.FillByUser(DataSet.T_GS_PLU, UserID);
        }

        public void UpdateGS_PLUAll()
        {
            // Whole-table refill; UpdateGS_PLUSetDownload uses it before and after writing rows
            // back.
            t_GS_PLU_adapter.Fill(DataSet.T_GS_PLU);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdatePLU(int UserID)
        {
            // Refills the PLU, group and scale-group PLU tables for the user, plus scale groups,
            // groups and their links, so a PLU edit is reflected in everything
            // FillGroupScaleCollections reads.
            t_PLU_adapter.FillByUser(DataSet.T_PLU, UserID);
            t_GroupPLU_adapter.FillByUser(DataSet.T_GROUPPLU, UserID);
            t_GS_PLU_adapter.FillByUser(DataSet.T_GS_PLU, UserID);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            t_Group_adapter.Fill(DataSet.T_GROUP);
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

        }

        public void UpdatePLUAll()
        {
            // Unrestricted counterpart of UpdatePLU; unlike UpdatePLU it does not refill T_GROUP.
            t_PLU_adapter.Fill(DataSet.T_PLU);
            t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
            t_GS_PLU_adapter.Fill(DataSet.T_GS_PLU);
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);

        }


        public void UpdateGroupPLUAll()
        {
            // Whole-table refill of PLU groups with no user filter.
            t_GroupPLU_adapter.Fill(DataSet.T_GROUPPLU);
        }

        public void UpdateGroupScale()
        {
            // Refreshes the cached scale groups that GetGroupScaleByID and
            // GetScaleTypeIDByGroupScaleID read.
            t_GroupScale_adapter.Fill(DataSet.T_GROUPSCALE);
        }


        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateClerk()
        {
            t_GS_Clerk_adapter.Fill(DataSet.T_GS_CLERK);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateScrollMessage()
        {
            t_GS_ScrollMessage_adapter.Fill(DataSet.T_GS_SCROLLMESSAGE);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateShop()
        {
            t_GS_Shop_adapter.Fill(DataSet.T_GS_SHOP);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateText()
        {
            t_GS_Text_adapter.Fill(DataSet.T_GS_TEXT);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateAdvert()
        {
            t_GS_Advert_adapter.Fill(DataSet.T_GS_ADVERT);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateIngredient()
        {
            // Refills both the shared ingredient table and its per-scale-group link table, so the
            // pair stays in step; UpdatePlace, UpdateMessage, UpdateImage, UpdateVideo, UpdateHTML
            // and UpdateTray do the same for their pairs.
            t_Ingredient_adapter.Fill(DataSet.T_INGREDIENT);
            t_GS_Ingredient_adapter.Fill(DataSet.T_GS_INGREDIENT);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdatePlace()
        {
            t_Place_adapter.Fill(DataSet.T_PLACE);
            t_GS_Place_adapter.Fill(DataSet.T_GS_PLACE);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateMessage()
        {
            t_Message_adapter.Fill(DataSet.T_MESSAGE);
            t_GS_Message_adapter.Fill(DataSet.T_GS_MESSAGE);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateLogo()
        {
            t_GS_Logo_adapter.Fill(DataSet.T_GS_LOGO);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateImage()
        {
            t_Image_adapter.Fill(DataSet.T_IMAGE);
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateImportCode()
        {
            // Called after each import-code insert, update and delete so the cache follows the
            // database.
            t_Import_Code_adapter.Fill(DataSet.T_IMPORT_CODE);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateVideo()
        {
            t_Video_adapter.Fill(DataSet.T_VIDEO);
            t_GS_Video_adapter.Fill(DataSet.T_GS_VIDEO);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateHTML()
        {
            t_HTML_adapter.Fill(DataSet.T_HTML);
            t_GS_HTML_adapter.Fill(DataSet.T_GS_HTML);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateLabel()
        {
            t_Label_adapter.Fill(DataSet.T_LABEL);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateVideoList()
        {
            t_Video_List_adapter.Fill(DataSet.T_VIDEO_LIST);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateHTMLList()
        {
            t_HTML_List_adapter.Fill(DataSet.T_HTML_LIST);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateMultimedia()
        {
            t_Multimedia_adapter.Fill(DataSet.T_MULTIMEDIA);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateTray()
        {
            t_Tray_adapter.Fill(DataSet.T_TRAY);
            t_GS_Tray_adapter.Fill(DataSet.T_GS_TRAY);
        }

        public void UpdateReports()
        {
            // The only method that fills the three report tables; Load and LoadAll merely bind
            // these adapters.
            t_Report_PLU_adapter.Fill(DataSet.T_REPORTPLU);
            t_Report_GroupPLU_adapter.Fill(DataSet.T_REPORTGROUPPLU);
            t_Report_Depart_adapter.Fill(DataSet.T_REPORTDEPART);
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateCodePage()
        {
            // InsertCodePage and InsertCodePageWithID call this so GetCodePageIDByName finds the
            // new row.
            t_CodePage_adapter.Fill(DataSet.T_CODEPAGE);
        }
        #endregion


        public int GetUserIDByLogin(string UserLogin)
        {
            // Linear scan of the cached T_USER with an exact, case-sensitive string comparison.
            // The first matching row wins, and 0 is returned when nothing matches.
            foreach (ScaleDataSet.T_USERRow Row in DataSet.T_USER)
            {
                if (Row.LOGIN == UserLogin)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        public CUser GetUserByLogin(string UserLogin)
        {
            // Finds the first row with this login and builds the full user through GetUserByID,
            // role and permission lists included; null when no row matches.
            foreach (ScaleDataSet.T_USERRow Row in DataSet.T_USER)
            {
                if (Row.LOGIN == UserLogin)
                {
                    return GetUserByID(Row.NUM);
                }
            }
            return null;
        }

        public string GetUserNemeByLogin(string UserLogin)
        {
            foreach (ScaleDataSet.T_USERRow Row in DataSet.T_USER)
            {
                // Returns the display name of the first matching login, or an empty string when
                // none matches.
                if (Row.LOGIN == UserLogin)
                {
                    return Row.NAME;
                }
            }
            return "";
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CUser GetUserByID(int UserID)
        {
            // FindByNUM is the typed-DataSet primary-key lookup, so the cost does not grow with
            // the user count; null means the number is not cached.
            var t = DataSet.T_USER.FindByNUM(UserID);
            if (t != null)
            {
                CUser obj = new CUser(t);
                // A fresh collection is built on each call, so changes the caller makes to it do
                // not touch the cached link rows until UpdateUser writes them.
                obj.GroupPLUList = new Collection<int?>();

                // The role is taken from the cached T_USER_ROLE and is null when F_UserRole has no
                // matching cached row.
                obj.UserRole = GetUserRoleById(obj.F_UserRole);

                // Scans every cached PLU-group link and keeps those of this user. A link with a
                // null group adds a null entry rather than being skipped, and UpdateUser inserts
                // that null back unchanged. Example: links (5, 3) and (5, null) for user 5 give
                // the list [3, null].
                foreach (ScaleDataSet.C_USER_GROUPPLURow urow in DataSet.C_USER_GROUPPLU.Rows)
                {
                    if (urow.F_USER == obj.UserID)
                    {
                        if (!urow.IsF_GROUPPLUNull())
                        {
                            obj.GroupPLUList.Add(urow.F_GROUPPLU);
                        }
                        else
                        {
                            obj.GroupPLUList.Add(null);
                        }
                    }
                }

                // Scale-group permissions are read with a fresh database query, not from the
                // cached C_USER_GROUPSCALE. A failure leaves GroupScalesList as the CUser
                // constructor set it and still returns the user.
                try
                {
                    foreach (ScaleDataSet.C_USER_GROUPSCALERow urow in c_User_GroupScale_Adapter.GetDataByUserID(obj.UserID))
                    {
                        obj.GroupScalesList.Add(urow.F_GROUPSCALE);
                    }
                }
                catch (Exception)
                {
                    // Ошибка получения данных для парвав не фатальная
                }

                return obj;
            }
            return null;
        }

        public CDomain getDomainByID (int id)
        {
            // Queries the database directly by id and takes the first returned row; null when the
            // query returns nothing. The adapter is created here when no load method has made one.
            CDomain obj = null;
            
            if (t_Domain_adapter == null)
            {
                t_Domain_adapter = new T_DOMAINTableAdapter();
            }
            var t = t_Domain_adapter.GetDataByID(id);

            // The loop stops after its first row, so at most one CDomain is built.
            foreach (var row in t.Rows)
            {
                obj = new CDomain((ScaleDataSet.T_DOMAINRow)row);
                break;
            }

            return obj;
        }

        /// <summary>
        /// With refresh set, the cached T_DOMAIN is refilled first. The returned list itself always
        /// comes from a separate GetData query, so it reflects the database whether or not refresh
        /// is set.
        /// </summary>
        public List<CDomain> getDomainList(bool refresh)
        {
            var list = new List<CDomain>();
            // проверка обновления
            if (refresh) t_Domain_adapter.Fill(DataSet.T_DOMAIN);
            // заполнение списка
            var t = t_Domain_adapter.GetData();
            foreach (ScaleDataSet.T_DOMAINRow Row in t.Rows)
            {
                list.Add(new CDomain(Row));
            }
            return list;
        }

        /// <summary>
        /// Обновление пользователя
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateUser(CUser obj)
        {
            // Если пользователь из LDAP, метод UpdateLDAPUser убьет Хэш, чтобы
            // вход в систему был обязательно через сервер
            if (obj.FromLDAP)
            {
                // FromLDAP is true in this branch, so Convert.ToInt16 sends 1; the LDAP fields
                // F_Domain, DN and Description are written only on this path.
                t_User_adapter.UpdateLDAPUser(obj.Name, obj.Login, obj.Hash, obj.F_UserRole, Convert.ToInt16(obj.FromLDAP), 
                    obj.F_Domain, obj.DN, obj.Description, obj.UserID);
            }
            else
            {
                // Обновление пользователя
                t_User_adapter.UpdateLocalUser(obj.Name, obj.Login, obj.Hash, obj.F_UserRole, obj.UserID);
            }

            // Обновление таблицы доступных прав (групп PLU)
            c_User_GroupPLU_adapter.Delete(obj.UserID);
            // Permissions are replaced wholesale: every existing PLU-group link of the user has
            // just been deleted, and one row is inserted per list entry, null entries included. An
            // empty list leaves the user with no PLU-group links.
            foreach (var item in obj.GroupPLUList)
            {
                c_User_GroupPLU_adapter.Insert(obj.UserID, item);
            }

            // Обновление прав (r & rw) на использования групп весов
            c_User_GroupScale_Adapter.DeleteByUserID (obj.UserID);
            // Scale-group links are replaced the same way: delete all of them for the user, then
            // insert one per entry, each unwrapped with Value.
            foreach (var item in obj.GroupScalesList)
            {
                c_User_GroupScale_Adapter.InsertData(obj.UserID, item.Value );
            }

            // Refills the user tables so GetUserByID and the login lookups see the new values.
            UpdateUsers();
        }

        /// <summary>
        /// Вставка нового пользователя
        /// </summary>
        /// <param name="obj"></param>
        public int InsertUser(CUser obj)
        {
            // Вставка нового пользователя
            t_User_adapter.InsertQuery(obj.Name, obj.Login, obj.Hash, obj.F_UserRole, Convert.ToInt16(obj.FromLDAP), obj.F_Domain, obj.DN, obj.Description);
            // The insert returns no id, so the cache is refilled and the new number is recovered
            // by login. Logins must be unique, or the number of the first matching cached row is
            // used.
            UpdateUsers();

            // Получение ID только что созданного юзера
            int UserID = GetUserIDByLogin(obj.Login);

            // Обновление таблицы групп PLU
            c_User_GroupPLU_adapter.Delete(obj.UserID);
            // Links are inserted under the number recovered by the login lookup.
            foreach (var item in obj.GroupPLUList)
            {
                c_User_GroupPLU_adapter.Insert(UserID, item);
            }

            // Обновление таблицы группы весов
            c_User_GroupScale_Adapter.DeleteByUserID(obj.UserID);
            foreach (var item in obj.GroupScalesList)
            {
                c_User_GroupScale_Adapter.InsertData (UserID, item.Value);
            }

            // A second refill brings the freshly inserted link rows into the cache before the new
            // number is returned.
            UpdateUsers();
            return UserID;
        }

        /// <summary>
        /// Вставка нового пользователя в группу весов
        /// </summary>
        /// <param name="idUser"></param>
        /// <param name="idGroupScale"></param>
        public void InsertUserGroupScale (int idUser, int idGroupScale)
        {
            // Writes straight to the database; the cached C_USER_GROUPSCALE changes only after
            // UpdateUserGroupScale or UpdateUsers.
            c_User_GroupScale_Adapter.Insert(idUser, idGroupScale);
        }

        public void UpdateUserGroupScale ()
        {
            // Clears the cached scale-group links explicitly before refilling them from the
            // database.
            DataSet.C_USER_GROUPSCALE.Clear();
            c_User_GroupScale_Adapter.Fill(DataSet.C_USER_GROUPSCALE);
        }

        /// <summary>
        /// Удаление пользователя из группы 
        /// Использовать при не обходимости
        /// </summary>
        /// <param name="idUser"></param>
        public void DeleteUserGroupScale (int idUser)
        {
            // Removes every scale-group link of the user in one statement; the cache is not
            // refreshed here.
            c_User_GroupScale_Adapter.DeleteByUserID(idUser);
        }

        /// <summary>
        /// Удаление пользователя
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteUser(CUser obj)
        {
            // Removes the user row and its PLU-group links, then reloads the user tables.
            // Scale-group links are not touched here; DeleteUserGroupScale removes them.
            t_User_adapter.DeleteQuery(obj.UserID);
            c_User_GroupPLU_adapter.Delete(obj.UserID);

            UpdateUsers();
        }

        #region "CUserROLE METHODS"

        public List<CUserRole> GetUserRoles()
        {
            // Wraps every cached role row in a new CUserRole, in table order.
            List<CUserRole> userRolesList = new List<CUserRole>();
            foreach (ScaleDataSet.T_USER_ROLERow userRoleRow in DataSet.T_USER_ROLE)
            {
                userRolesList.Add(new CUserRole(userRoleRow));
            }
            return userRolesList;
        }

        public CUserRole GetUserRoleById(int userRoleId)
        {
            // Primary-key lookup in the cached roles; null when the number is not cached.
            var userRoleRow = DataSet.T_USER_ROLE.FindByNUM(userRoleId);
            if (userRoleRow != null)
            {
                return new CUserRole(userRoleRow);
            }
            return null;
        }

        public void InsertUserRole(CUserRole userRole)
        {
            // The role number comes from the object itself, so the caller chooses it. T_USER_ROLE
            // is not refilled, so GetUserRoles shows the new role only after UpdateUsers or a
            // load.
            t_UserRole_adapter.InsertQuery(userRole.RoleId, userRole.Name, userRole.Description, userRole.Flags);
        }

        public void UpdateUserRole(int userRoleId, CUserRole newUserRole)
        {
            // userRoleId is passed twice, once as the new key value and once as the key of the row
            // to change, so the role keeps its number while name, description and flags are
            // replaced.
            t_UserRole_adapter.UpdateQuery(userRoleId, newUserRole.Name, newUserRole.Description, newUserRole.Flags, userRoleId);
        }

        public void DeleteUserRoleById(int userRoleId)
        {
            // Deletes by number directly in the database; the cached roles keep the row until the
            // next refill.
            t_UserRole_adapter.DeleteQuery(userRoleId);
        }

        #endregion



        #region "CDomains METHODS"

        public bool insertDomain(CDomain domain)
        {
            // Returns true on success. Any exception is rethrown to the caller, so false is never
            // returned from this method, and the same holds for updateDomain and removeDomain.
            bool result = false;

            try
            {
                // The domain number is assigned by the database; the refill brings the new row
                // into T_DOMAIN.
                t_Domain_adapter.InsertNewDomain(domain.Server, domain.BaseDN);
                t_Domain_adapter.Fill(DataSet.T_DOMAIN);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public bool updateDomain (CDomain domain)
        {
            bool result = false;
            try
            {
                // Server and BaseDN are the new values and domain.ID selects the row.
                t_Domain_adapter.Update(domain.Server, domain.BaseDN, domain.ID);
                t_Domain_adapter.Fill(DataSet.T_DOMAIN);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        public bool removeDomain (CDomain domain)
        {
            // Delegates to the id overload, so both paths delete and refill the same way.
            return removeDomain(domain.ID);
        }

        public bool removeDomain(int domainID)
        {
            bool result = false;
            try
            {
                // Deletes by id, then refills the cached domains so lookups stop returning the
                // removed row.
                t_Domain_adapter.Delete(domainID);
                t_Domain_adapter.Fill(DataSet.T_DOMAIN);
                result = true;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        #endregion


        #region GS_PLU METHODS

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_PLU GetGS_PLUByIDAndGroupScale(int GS_PLUID, int GroupScaleID)
        {
            // Composite primary-key lookup on NUM and F_GROUPSCALE in the cached T_GS_PLU. After
            // Load it sees only the user's rows, because that table was filled per user.
            var findrow = DataSet.T_GS_PLU.FindByNUMF_GROUPSCALE(GS_PLUID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_PLU(findrow);
            }
            return null;
        }

        public CGS_PLU GetGS_PLUByPLUIDAndGroupScale(int PLUID, int GroupScaleID)
        {
            // Unlike the lookup above, this queries the database, so it sees rows outside a
            // per-user cache. Zero rows give null, and more than one row for the same PLU in one
            // scale group throws. Example: PLU 12 linked twice in scale group 3 raises an
            // exception naming both numbers.
            ScaleDataSet.T_GS_PLUDataTable gsPluList = t_GS_PLU_adapter.GetDataByPLUIDandGroupScale(PLUID, GroupScaleID);

            if (gsPluList.Count == 0)
            {
                return null;
            }

            if (gsPluList.Count > 1)
            {
                throw new Exception(string.Format("В группе весов {0} более одной ссылке на товар с PLU {1}", GroupScaleID, PLUID));
            }

            return new CGS_PLU(gsPluList[0]);
        }

        /// <summary>
        /// Обновление товара весов
        /// </summary>
        /// <param name="obj"></param>

        public void UpdateGS_PLU(CGS_PLU obj)
        {
            // GS_PLUID and f_GroupScale appear both first as new values and last as the key of the
            // row to change, so the row keeps its identity. f_Group is not among the arguments of
            // this call.
            t_GS_PLU_adapter.UpdateWithoutGroup(obj.GS_PLUID,
                                                obj.f_PLU, obj.f_GroupScale, obj.f_Ingredient, obj.f_Ingredient2,
                                                obj.f_SpecMessage, obj.f_Place, obj.f_Text1, obj.f_Text2, obj.f_Text3,
                                                obj.Label1, obj.Label2, obj.Image1, obj.Image2, obj.Image3, obj.Image4,
                                                obj.Image5, obj.Image6, obj.Image7, obj.Image8, obj.Image9, obj.Image10, obj.ImageKey,
                                                obj.Video, obj.HTML, obj.Font, obj.IngredientFont, obj.SpecMessageFont, obj.QuanSymbol,
                                                obj.BarcodeFormat, obj.TotalBarcodeFormat, obj.MultiBar1Format, obj.MultiBar2Format,
                                                obj.TotalMultiBar1Format, obj.TotalMultiBar2Format, obj.f_GS_PLU, obj.Download, obj.Downloaded,
                                                obj.RightSideBarcode, obj.Extend_Price, obj.GS_PLUID, obj.f_GroupScale);
        }

        public void UpdateGS_PLUSetDownload(bool Download, int GroupScaleID)
        {
            // Maps the flag to 1 or 0, the numeric form stored in the DOWNLOAD columns.
            int DownloadValue = Download ? 1 : 0;

            // The rows are read anew first: each row below is saved whole, so a stale one would undo later changes.
            UpdateGS_PLUAll();
            // Filters the freshly filled T_GS_PLU by scale group, and each row it changes is
            // written back whole through UpdateGS_PLU. Example: rows with DOWNLOAD 0, 1 and 3 and
            // Download true end up as 1, 1 and 3.
            foreach (var ObjRow in DataSet.T_GS_PLU.Where(x => x.F_GROUPSCALE == GroupScaleID))
            {
                // Ручноая синхронизация не может менять статус принудительной синхронизации
                if (ObjRow.DOWNLOAD != 3)
                {
                    // Assigning DOWNLOAD edits the cached row in place, so the CGS_PLU built next
                    // carries the new value into the database update.
                    ObjRow.DOWNLOAD = DownloadValue;
                    UpdateGS_PLU(new CGS_PLU(ObjRow));
                }
            }
            // The rows are saved one by one above, then reloaded from the database.
            UpdateGS_PLUAll();

            // Сохранение изменений
            var obj = DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID);

            // Reading DESCRIPTION from a typed row throws StrongTypingException when the column
            // holds DBNull. The empty catch then keeps the empty string, so a missing description
            // is written back as an empty one.
            string DESCRIP = "";
            try
            {
                DESCRIP = obj.DESCRIPTION;//может быть не NULL только этот вариант когда она NULL просто оставляем ""
            }
            catch { }

            // Every other group-scale column is copied from the cached row, so only the download
            // flag changes. A null code page is sent as a null int? rather than reading
            // F_CODEPAGE, which would throw for DBNull.
            t_GroupScale_adapter.Update(obj.NUM, obj.NAME, DESCRIP, obj.F_SCALETYPE, obj.IsF_CODEPAGENull() ? null : (int?)obj.F_CODEPAGE, DownloadValue, GroupScaleID);
        }

        public void ManualUpdateGS_PLUSetDownload(bool Download, int GroupScaleID)
        {
            // One statement for the whole scale group through the adapter's UpdateSetDownload
            // query. No cached table is refreshed, and the scale-group row itself is not touched,
            // unlike UpdateGS_PLUSetDownload.
            t_GS_PLU_adapter.UpdateSetDownload(Download ? 1 : 0, GroupScaleID);
        }

        /// <summary>
        /// Добавление товара весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_PLUWithID(CGS_PLU obj)
        {
            // The caller supplies GS_PLUID, and f_Group is written here, unlike in UpdateGS_PLU.
            // The cached T_GS_PLU is not refreshed.
            t_GS_PLU_adapter.InsertWithID(obj.GS_PLUID,
                                          obj.f_PLU, obj.f_Group, obj.f_GroupScale, obj.f_Ingredient, obj.f_Ingredient2,
                                          obj.f_SpecMessage, obj.f_Place, obj.f_Text1, obj.f_Text2, obj.f_Text3,
                                          obj.Label1, obj.Label2, obj.Image1, obj.Image2, obj.Image3, obj.Image4,
                                          obj.Image5, obj.Image6, obj.Image7, obj.Image8, obj.Image9, obj.Image10, obj.ImageKey,
                                          obj.Video, obj.HTML, obj.Font, obj.IngredientFont, obj.SpecMessageFont, obj.QuanSymbol,
                                          obj.BarcodeFormat, obj.TotalBarcodeFormat, obj.MultiBar1Format, obj.MultiBar2Format,
                                          obj.TotalMultiBar1Format, obj.TotalMultiBar2Format, obj.f_GS_PLU, obj.Download, obj.Downloaded,
                                          obj.RightSideBarcode, obj.Extend_Price);
        }

        /// <summary>
        /// Удаление товара
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_PLU(CGS_PLU obj)
        {
            t_GS_PLU_adapter.DeleteByPLUIDandGroupScale(obj.GS_PLUID, obj.f_GroupScale);
        }

        public void DeleteGS_PLUByPLUIDAndGroupScale(int PLUID, int GroupScaleID)
        {
            t_GS_PLU_adapter.DeleteByPLUIDandGroupScale(PLUID, GroupScaleID);
        }

        public void DeleteGS_PLU_EditRecord(int GS_PLUID, int GroupScaleID)
        {
            // Deletes the edit record for the pair straight in the database; nothing cached is
            // changed.
            t_GS_PLU_Edit_adapter.Delete(GS_PLUID, GroupScaleID);
        }

        /// <summary>
        /// !!!Не трогать, скоростной метод обновления товаров
        /// </summary>
        public void RefreshGS_PLUGroup(int GroupScaleID, int GroupID)
        {
            // With ClearBeforeFill off, the fill merges the rows of one scale group and group into
            // the cached T_GS_PLU instead of wiping the rest of the table. Rows whose primary key
            // is already cached are overwritten, and new ones are appended. The flag is restored
            // straight after, so later full fills replace the table again.
            t_GS_PLU_adapter.ClearBeforeFill = false;
            t_GS_PLU_adapter.FillByGroupScaleAndGroup(DataSet.T_GS_PLU, GroupScaleID, GroupID);
            t_GS_PLU_adapter.ClearBeforeFill = true;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public ScaleDataSet.ST_PR_GS_PLU_EDITRow GetGS_PLU_EditPermission(int GS_PLUID, int GroupScaleID, int UserID)
        {
            // Fills ST_PR_GS_PLU_EDIT with the result for the three ids, replacing the previous
            // result. The first row is returned, or null when there is none. The returned row
            // belongs to the shared DataSet, so the next call replaces it.
            st_pr_GS_PLU_Edit_adapter.Fill(DataSet.ST_PR_GS_PLU_EDIT, GS_PLUID, GroupScaleID, UserID);
            if (DataSet.ST_PR_GS_PLU_EDIT.Rows.Count == 0)
            {
                return null;
            }
            return (ScaleDataSet.ST_PR_GS_PLU_EDITRow)DataSet.ST_PR_GS_PLU_EDIT.Rows[0];
        }
        #endregion

        #region GS_TRAY METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Tray GetGS_TrayByIDAndGroupScale(int GS_TrayID, int GroupScaleID)
        {
            // FindByNUMF_GROUPSCALE is the composite-key lookup over NUM and F_GROUPSCALE, so a
            // tray number is only unique within one scale group. The same pattern holds for the
            // clerk, ingredient, scroll-message, shop, text, advert, place, message and logo
            // lookups below.
            var findrow = DataSet.T_GS_TRAY.FindByNUMF_GROUPSCALE(GS_TrayID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Tray(findrow);
            }
            return null;
        }


        /// <summary>
        /// Обновление лотка весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Tray(CGS_Tray obj)
        {
            // The first four arguments are the new column values, and the last three identify the
            // row by its current number, tray and scale group. They match here, so in effect only
            // Download changes.
            t_GS_Tray_adapter.Update(obj.GS_TrayID, obj.f_Tray, obj.f_GroupScale, obj.Download, 
                                     obj.GS_TrayID, obj.f_Tray, obj.f_GroupScale);
        }

        // Удаление и вставка
        public void UpdateGS_Tray(CGS_Tray obj, int OriginalGS_TrayID)
        {
            // The row stored under OriginalGS_TrayID is renumbered to obj.GS_TrayID, with tray and
            // scale group used unchanged in the key. Example: original 5 and obj.GS_TrayID 7 turn
            // the row (5, tray, group) into (7, tray, group).
            t_GS_Tray_adapter.Update(obj.GS_TrayID, obj.f_Tray, obj.f_GroupScale, obj.Download,
                                     OriginalGS_TrayID, obj.f_Tray, obj.f_GroupScale);

        }

        /// <summary>
        /// Добавление лотка весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Tray(CGS_Tray obj)
        {
            // Writes straight to the database; the cached T_GS_TRAY needs UpdateTray to show the
            // new row.
            t_GS_Tray_adapter.Insert(obj.GS_TrayID, obj.f_Tray, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление лотка весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Tray(CGS_Tray obj)
        {
            // Deletes by the same three-part key used by the updates.
            t_GS_Tray_adapter.Delete(obj.GS_TrayID, obj.f_Tray, obj.f_GroupScale);
        }
        #endregion

        #region GS_CLERK METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Clerk GetGS_ClerkByIDAndGroupScale(int GS_ClerkID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_CLERK.FindByNUMF_GROUPSCALE(GS_ClerkID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Clerk(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление оператора весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Clerk(CGS_Clerk obj)
        {
            // Same layout as the tray update: new values first, then number, clerk and scale group
            // as the row key, here identical, so only Download changes.
            t_GS_Clerk_adapter.Update(obj.GS_ClerkID, obj.f_Clerk, obj.f_GroupScale, obj.Download, 
                                     obj.GS_ClerkID, obj.f_Clerk, obj.f_GroupScale);
        }
        public void UpdateGS_Clerk(CGS_Clerk obj, int OriginalGS_ClerkID)
        {
            // Renumbers the clerk row from OriginalGS_ClerkID to obj.GS_ClerkID, keeping clerk and
            // scale group.
            t_GS_Clerk_adapter.Update(obj.GS_ClerkID, obj.f_Clerk, obj.f_GroupScale, obj.Download,
                                     OriginalGS_ClerkID, obj.f_Clerk, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление оператора весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Clerk(CGS_Clerk obj)
        {
            // No cache refresh; UpdateClerk refills T_GS_CLERK.
            t_GS_Clerk_adapter.Insert(obj.GS_ClerkID, obj.f_Clerk, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление оператора весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Clerk(CGS_Clerk obj)
        {
            // Three-part key delete; the cache keeps the row until the next refill.
            t_GS_Clerk_adapter.Delete(obj.GS_ClerkID, obj.f_Clerk, obj.f_GroupScale);
        }
        #endregion

        #region GS_IMAGE METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Image GetGS_ImageByIDAndGroupScale(int GS_ImageID, int? GroupScaleID)
        {
            // With a scale group given, the composite key decides. With null, the first cached row
            // with that number in any scale group is returned, in table order.
            if (GroupScaleID.HasValue)
            {
                var findrow = DataSet.T_GS_IMAGE.FindByNUMF_GROUPSCALE(GS_ImageID, GroupScaleID.Value);
                if (findrow != null)
                {
                    return new CGS_Image(findrow);
                }
                else
                {
                    return null;
                }
            }

            // Если groupscale равно null
            foreach (var row in DataSet.T_GS_IMAGE)
            {
                // Fallback scan for a null scale group; null when no cached row has the number.
                if (row.NUM == GS_ImageID)
                {
                    return new CGS_Image(row);
                }
            }
            return null;
        }
        public void UpdateGS_Image()
        {
            // Refills only the per-scale-group image table; UpdateImage also refreshes T_IMAGE.
            t_GS_Image_adapter.Fill(DataSet.T_GS_IMAGE);
        }

        /// <summary>
        /// Обновление Штриходоподчинения весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Image(CGS_Image obj)
        {
            // In this adapter the image id comes before GS_ImageID, both in the new values and in
            // the key, so the key is image, number, scale group.
            t_GS_Image_adapter.Update(obj.f_Image, obj.GS_ImageID, obj.f_GroupScale, obj.Download,
                                     obj.f_Image, obj.GS_ImageID, obj.f_GroupScale);
        }
        public void UpdateGS_Image(CGS_Image obj, int OriginalGS_ImageID)
        {
            // Renumbers from OriginalGS_ImageID while keeping image and scale group.
            t_GS_Image_adapter.Update(obj.f_Image, obj.GS_ImageID, obj.f_GroupScale, obj.Download,
                                     obj.f_Image, OriginalGS_ImageID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление Штриходоподчинения весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Image(CGS_Image obj)
        {
            // Insert takes GS_ImageID first, unlike the update, whose first argument is the image
            // id.
            t_GS_Image_adapter.Insert(obj.GS_ImageID, obj.f_Image, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление Штриходоподчинения весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Image(CGS_Image obj)
        {
            // Delete uses the image-first key order of the update.
            t_GS_Image_adapter.Delete(obj.f_Image, obj.GS_ImageID, obj.f_GroupScale);
        }
        #endregion

        #region GS_VIDEO METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Video GetGS_VideoByIDAndGroupScale (int GS_VideoID, int? GroupScaleID)
        {
            // Same lookup rules as for images: composite key when the scale group is set, first
            // cached row with that number otherwise.
            if (GroupScaleID.HasValue)
            {
                var findrow = DataSet.T_GS_VIDEO.FindByNUMF_GROUPSCALE(GS_VideoID, GroupScaleID.Value);
                if (findrow != null)
                {
                    return new CGS_Video(findrow);
                }
                else
                {
                    return null;
                }
            }

            // Если groupscale равно null
            foreach (var row in DataSet.T_GS_VIDEO)
            {
                if (row.NUM == GS_VideoID)
                {
                    return new CGS_Video(row);
                }
            }
            return null;
        }

        /// <summary>
        /// Обновление видеоклипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Video(CGS_Video obj)
        {
            // Video id first, then number and scale group, both for the new values and for the
            // key.
            t_GS_Video_adapter.Update(obj.f_Video, obj.GS_VideoID, obj.f_GroupScale, obj.Download, obj.f_Video, 
                                      obj.GS_VideoID, obj.f_GroupScale);
        }
        public void UpdateGS_Video(CGS_Video obj, int OriginalGS_VideoID)
        {
            // Renumbers from OriginalGS_VideoID while keeping the video id and scale group.
            t_GS_Video_adapter.Update(obj.f_Video, obj.GS_VideoID, obj.f_GroupScale, obj.Download, obj.f_Video,
                                     OriginalGS_VideoID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление видеоклипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Video(CGS_Video obj)
        {
            // Insert puts GS_VideoID first.
            t_GS_Video_adapter.Insert(obj.GS_VideoID, obj.f_Video, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление видеоклипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Video(CGS_Video obj)
        {
           t_GS_Video_adapter.Delete(obj.f_Video, obj.GS_VideoID, obj.f_GroupScale);
        }
        #endregion

        #region GS_HTML METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_HTML GetGS_HTMLByIDAndGroupScale(int GS_HTMLID, int? GroupScaleID)
        {
            // Same lookup rules as images and videos: composite key with a scale group, first
            // cached match without one.
            if (GroupScaleID.HasValue)
            {
                var findrow = DataSet.T_GS_HTML.FindByNUMF_GROUPSCALE(GS_HTMLID, GroupScaleID.Value);
                if (findrow != null)
                {
                    return new CGS_HTML(findrow);
                }
                else
                {
                    return null;
                }
            }

            // Если groupscale равно null
            foreach (var row in DataSet.T_GS_HTML)
            {
                if (row.NUM == GS_HTMLID)
                {
                    return new CGS_HTML(row);
                }
            }
            return null;
        }

        /// <summary>
        /// Обновление HTML весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_HTML(CGS_HTML obj)
        {
            // HTML id first, then number and scale group, as with images and videos.
            t_GS_HTML_adapter.Update(obj.f_HTML, obj.GS_HTMLID, obj.f_GroupScale, obj.Download,
                                     obj.f_HTML, obj.GS_HTMLID, obj.f_GroupScale);
        }
        public void UpdateGS_HTML(CGS_HTML obj, int OriginalGS_HTMLID)
        {
            t_GS_HTML_adapter.Update(obj.f_HTML, obj.GS_HTMLID, obj.f_GroupScale, obj.Download,
                                     obj.f_HTML, OriginalGS_HTMLID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление HTML весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_HTML(CGS_HTML obj)
        {
            // Insert puts GS_HTMLID first.
            t_GS_HTML_adapter.Insert(obj.GS_HTMLID, obj.f_HTML, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление HTML весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_HTML(CGS_HTML obj)
        {
            t_GS_HTML_adapter.Delete(obj.f_HTML, obj.GS_HTMLID, obj.f_GroupScale);
        }
        #endregion

        #region GS_INGREDIENT METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Ingredient GetGS_IngredientByIDAndGroupScale(int GS_IngredientID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_INGREDIENT.FindByNUMF_GROUPSCALE(GS_IngredientID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Ingredient(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление состава весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Ingredient(CGS_Ingredient obj)
        {
            // Ingredient id first; Font and Download are the only values besides the key, which
            // here stays the same.
            t_GS_Ingredient_adapter.Update(obj.f_Ingredient, obj.GS_IngredientID, obj.f_GroupScale, obj.Font, obj.Download, 
                                           obj.f_Ingredient, obj.GS_IngredientID, obj.f_GroupScale);
        }
        public void UpdateGS_Ingredient(CGS_Ingredient obj, int OriginalGS_IngredientID)
        {
            // Renumbers from OriginalGS_IngredientID while keeping ingredient and scale group.
            t_GS_Ingredient_adapter.Update(obj.f_Ingredient, obj.GS_IngredientID, obj.f_GroupScale, obj.Font, obj.Download,
                                           obj.f_Ingredient, OriginalGS_IngredientID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление состава весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Ingredient(CGS_Ingredient obj)
        {
            t_GS_Ingredient_adapter.Insert(obj.GS_IngredientID, obj.f_Ingredient, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление состава весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Ingredient(CGS_Ingredient obj)
        {
            t_GS_Ingredient_adapter.Delete(obj.f_Ingredient, obj.GS_IngredientID, obj.f_GroupScale);
        }
        #endregion

        #region GS_SCROLLMESSAGE METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_ScrollMessage GetGS_ScrollMessageByIDAndGroupScale(int GS_ScrollMessageID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_SCROLLMESSAGE.FindByNUMF_GROUPSCALE(GS_ScrollMessageID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_ScrollMessage(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление строки бегущего сообщения весов весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_ScrollMessage(CGS_ScrollMessage obj)
        {
            // Scroll messages use number-first order: number, message id, scale group, both for
            // the new values and for the key.
            t_GS_ScrollMessage_adapter.Update(obj.GS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale, obj.Font, obj.Download, 
                                              obj.GS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale);
        }
        public void UpdateGS_ScrollMessage(CGS_ScrollMessage obj, int OriginalGS_ScrollMessageID)
        {
            // Renumbers from OriginalGS_ScrollMessageID while keeping message and scale group.
            t_GS_ScrollMessage_adapter.Update(obj.GS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale, obj.Font, obj.Download,
                                              OriginalGS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление строки бегущего сообщения весов весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_ScrollMessage(CGS_ScrollMessage obj)
        {
            t_GS_ScrollMessage_adapter.Insert(obj.GS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление строки бегущего сообщения весов весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_ScrollMessage(CGS_ScrollMessage obj)
        {
            t_GS_ScrollMessage_adapter.Delete(obj.GS_ScrollMessageID, obj.f_ScrollMessage, obj.f_GroupScale);
        }
        #endregion

        #region GS_SHOP METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Shop GetGS_ShopByIDAndGroupScale(int GS_ShopID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_SHOP.FindByNUMF_GROUPSCALE(GS_ShopID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Shop(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление магазина весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Shop(CGS_Shop obj)
        {
            // Shop id first, then number and scale group; Font and Download are the only non-key
            // values.
            t_GS_Shop_adapter.Update(obj.f_Shop, obj.GS_ShopID, obj.f_GroupScale, obj.Font, obj.Download, 
                                     obj.f_Shop, obj.GS_ShopID, obj.f_GroupScale);
        }
        public void UpdateGS_Shop(CGS_Shop obj, int OriginalGS_ShopID)
        {
            t_GS_Shop_adapter.Update(obj.f_Shop, obj.GS_ShopID, obj.f_GroupScale, obj.Font, obj.Download,
                                     obj.f_Shop, OriginalGS_ShopID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление магазина весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Shop(CGS_Shop obj)
        {
            t_GS_Shop_adapter.Insert(obj.GS_ShopID, obj.f_Shop, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление магазина весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Shop(CGS_Shop obj)
        {
            t_GS_Shop_adapter.Delete(obj.f_Shop, obj.GS_ShopID, obj.f_GroupScale);
        }
        #endregion

        #region GS_TEXT METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Text GetGS_TextByIDAndGroupScale(int GS_TextID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_TEXT.FindByNUMF_GROUPSCALE(GS_TextID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Text(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление текста весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Text(CGS_Text obj)
        {
            // Text id first, then number and scale group; the key matches the new values.
            t_GS_Text_adapter.Update(obj.f_Text, obj.GS_TextID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Text, 
                                     obj.GS_TextID, obj.f_GroupScale);
        }

        public void UpdateGS_TextSetDownload(bool Download, int GroupScaleID)
        {
            // One statement for the whole scale group through the adapter's UpdateSetDownload
            // query; the cache is not refreshed.
            t_GS_Text_adapter.UpdateSetDownload(Download ? 1 : 0, GroupScaleID);
        }

        public void UpdateGS_Text(CGS_Text obj, int OriginalGS_TextID)
        {
            t_GS_Text_adapter.Update(obj.f_Text, obj.GS_TextID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Text,
                                     OriginalGS_TextID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление текста весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Text(CGS_Text obj)
        {
            t_GS_Text_adapter.Insert(obj.GS_TextID, obj.f_Text, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление текста весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Text(CGS_Text obj)
        {
            t_GS_Text_adapter.Delete(obj.f_Text, obj.GS_TextID, obj.f_GroupScale);
        }
        #endregion

        #region GS_ADVERT METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Advert GetGS_AdvertByIDAndGroupScale(int GS_AdvertID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_ADVERT.FindByNUMF_GROUPSCALE(GS_AdvertID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Advert(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление рекламы весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Advert(CGS_Advert obj)
        {
            // Advert id first; Font and Download are the only non-key values.
            t_GS_Advert_adapter.Update(obj.f_Advert, obj.GS_AdvertID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Advert, 
                                       obj.GS_AdvertID, obj.f_GroupScale);
        }
        public void UpdateGS_Advert(CGS_Advert obj, int OriginalGS_AdvertID)
        {
            t_GS_Advert_adapter.Update(obj.f_Advert, obj.GS_AdvertID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Advert,
                                       OriginalGS_AdvertID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление рекламы весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Advert(CGS_Advert obj)
        {
            t_GS_Advert_adapter.Insert(obj.GS_AdvertID, obj.f_Advert, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление рекламы весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Advert(CGS_Advert obj)
        {
            t_GS_Advert_adapter.Delete(obj.f_Advert, obj.GS_AdvertID, obj.f_GroupScale);
        }
        #endregion

        #region GS_PLACE METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Place GetGS_PlaceByIDAndGroupScale(int GS_PlaceID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_PLACE.FindByNUMF_GROUPSCALE(GS_PlaceID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Place(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление места происхождения весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Place(CGS_Place obj)
        {
            // Place id first, then number and scale group.
            t_GS_Place_adapter.Update(obj.f_Place, obj.GS_PlaceID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Place, 
                                      obj.GS_PlaceID, obj.f_GroupScale);
        }
        public void UpdateGS_Place(CGS_Place obj, int OriginalGS_PlaceID)
        {
            t_GS_Place_adapter.Update(obj.f_Place, obj.GS_PlaceID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Place,
                                      OriginalGS_PlaceID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление места происхождения весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Place(CGS_Place obj)
        {
            t_GS_Place_adapter.Insert(obj.GS_PlaceID, obj.f_Place, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление места происхождения весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Place(CGS_Place obj)
        {
            t_GS_Place_adapter.Delete(obj.f_Place, obj.GS_PlaceID, obj.f_GroupScale);
        }
        #endregion

        #region GS_MESSAGE METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Message GetGS_MessageByIDAndGroupScale(int GS_MessageID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_MESSAGE.FindByNUMF_GROUPSCALE(GS_MessageID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Message(findrow);
            }
            return null;
        }
        /// <summary>
        /// Обновление дополнительного сообщения весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Message(CGS_Message obj)
        {
            // Message id first, then number and scale group.
            t_GS_Message_adapter.Update(obj.f_Message, obj.GS_MessageID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Message, 
                                       obj.GS_MessageID, obj.f_GroupScale);
        }
        public void UpdateGS_Message(CGS_Message obj, int OriginalGS_MessageID)
        {
            t_GS_Message_adapter.Update(obj.f_Message, obj.GS_MessageID, obj.f_GroupScale, obj.Font, obj.Download, obj.f_Message,
                                       OriginalGS_MessageID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление дополнительного сообщения весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Message(CGS_Message obj)
        {
            t_GS_Message_adapter.Insert(obj.GS_MessageID, obj.f_Message, obj.f_GroupScale, obj.Font, obj.Download);
        }

        /// <summary>
        /// Удаление дополнительного сообщения весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Message(CGS_Message obj)
        {
            t_GS_Message_adapter.Delete(obj.f_Message, obj.GS_MessageID, obj.f_GroupScale);
        }
        #endregion

        #region GS_LOGO METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGS_Logo GetGS_LogoByIDAndGroupScale(int GS_LogoID, int GroupScaleID)
        {
            var findrow = DataSet.T_GS_LOGO.FindByNUMF_GROUPSCALE(GS_LogoID, GroupScaleID);
            if (findrow != null)
            {
                return new CGS_Logo(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление логотипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGS_Logo(CGS_Logo obj)
        {
            // Logo id first; Download is the only non-key value.
            t_GS_Logo_adapter.Update(obj.f_Logo, obj.GS_LogoID, obj.f_GroupScale, obj.Download, 
                                     obj.f_Logo, obj.GS_LogoID, obj.f_GroupScale);
        }
        public void UpdateGS_Logo(CGS_Logo obj, int OriginalGS_LogoID)
        {
            t_GS_Logo_adapter.Update(obj.f_Logo, obj.GS_LogoID, obj.f_GroupScale, obj.Download,
                                     obj.f_Logo, OriginalGS_LogoID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление логотипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void InsertGS_Logo(CGS_Logo obj)
        {
            // Unlike most inserts above, the logo insert also takes the logo id before the number,
            // matching its update.
            t_GS_Logo_adapter.Insert(obj.f_Logo, obj.GS_LogoID, obj.f_GroupScale, obj.Download);
        }

        /// <summary>
        /// Удаление логотипа весов
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGS_Logo(CGS_Logo obj)
        {
            t_GS_Logo_adapter.Delete(obj.f_Logo, obj.GS_LogoID, obj.f_GroupScale);
        }
        #endregion

        #region GROUP METHODS
        /// <summary>
        /// Выдает код группы PLU по имени
        /// </summary>
        /// <param name="GroupName"></param>
        /// <returns></returns>
        public int GetGroupIDByName(string GroupName)
        {
            // Matches on name alone across every scale group. With the same name in several scale
            // groups the first cached row wins, and 0 means no match.
            foreach (ScaleDataSet.T_GROUPRow Row in DataSet.T_GROUP)
            {
                if (Row.NAME == GroupName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CGroup GetGroupByIDAndGroupScale(int GroupID, int GroupScaleID)
        {
            // Composite lookup; the same group number exists separately in each scale group.
            var findrow = DataSet.T_GROUP.FindByNUMF_GROUPSCALE(GroupID, GroupScaleID);
            if (findrow != null)
            {
                return new CGroup(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление группы
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGroup(CGroup obj, int OriginalID)
        {
            // Обновление
            t_Group_adapter.Update(obj.GroupID, obj.Name, obj.f_GroupScale, obj.f_Depart, OriginalID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление группы
        /// </summary>
        /// <param name="obj"></param>
        public int InsertGroup(CGroup obj)
        {
            // Добавление
            t_Group_adapter.Insert(obj.Name, obj.f_GroupScale, obj.f_Depart);

            // The insert assigns no id the caller can see, so T_GROUP is refilled and the number
            // recovered by name. That name must be unique across the cached T_GROUP, scale groups
            // included, for the returned number to belong to the new row.
            UpdateGroup();
            return GetGroupIDByName(obj.Name);
        }

        public int InsertGroupWithID(CGroup obj)
        {
            t_Group_adapter.InsertWithID(obj.GroupID, obj.Name, obj.f_GroupScale, obj.f_Depart);
            UpdateGroup();
            // The caller chose the id, so it is returned as is without a lookup.
            return obj.GroupID;
        }

        /// <summary>
        /// Удаление группы
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteGroup(CGroup obj)
        {
            // Deletes by number and scale group; the cache keeps the row until UpdateGroup.
            t_Group_adapter.Delete(obj.GroupID, obj.f_GroupScale);
        }
        #endregion

        #region DEPART METHODS

        /// <summary>
        /// Выдает код подразделения по имени
        /// </summary>
        /// <param name="DepartName"></param>
        /// <returns></returns>
        public int GetDepartIDByName(string DepartName)
        {
            // Name-only scan over all scale groups; first match wins, 0 when none.
            foreach (ScaleDataSet.T_DEPARTRow Row in DataSet.T_DEPART)
            {
                if (Row.NAME == DepartName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CDepart GetDepartByIDAndGroupScale(int DepartID, int GroupScaleID)
        {
            var findrow = DataSet.T_DEPART.FindByNUMF_GROUPSCALE(DepartID, GroupScaleID);
            if (findrow != null)
            {
                // The department carries every cached group in the same scale group whose F_DEPART
                // equals its number. Example: department 2 in scale group 1 collects the groups
                // with F_GROUPSCALE 1 and F_DEPART 2.
                CDepart obj = new CDepart(findrow);

                obj.GroupList = new Collection<CGroup>();
                foreach (ScaleDataSet.T_GROUPRow Row in DataSet.T_GROUP)
                {
                    if (Row.F_GROUPSCALE == obj.f_GroupScale && Row.F_DEPART == obj.DepartID)
                    {
                        CGroup row = new CGroup(Row);
                        obj.GroupList.Add(row);
                    }
                }
                return obj;
            }
            return null;
        }

        /// <summary>
        /// Обновление подразделения
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateDepart(CDepart obj)
        {
            // DepartID and f_GroupScale come last as the key, so names can change but the number
            // cannot.
            t_Depart_adapter.Update(obj.Name, obj.Name1, obj.Name2, obj.Name3, obj.Name4, obj.DepartID, obj.f_GroupScale);
        }

        /// <summary>
        /// Создание подразделения
        /// </summary>
        /// <param name="obj"></param>
        public int InsertDepart(CDepart obj)
        {
            // DepartID is passed to the insert, but the returned number comes from the name lookup
            // after the refill, so names have to be unique in T_DEPART.
            t_Depart_adapter.Insert(obj.DepartID, obj.Name, obj.f_GroupScale, obj.Name1, obj.Name2, obj.Name3, obj.Name4);
            UpdateDepart();
            return GetDepartIDByName(obj.Name);
        }

        public int InsertDepartWithID(CDepart obj)
        {
            t_Depart_adapter.InsertWithID(obj.DepartID, obj.Name, obj.f_GroupScale, obj.Name1, obj.Name2, obj.Name3, obj.Name4);
            UpdateDepart();
            // Returns the caller's id directly.
            return obj.DepartID;
        }

        /// <summary>
        /// Удаление подразделения
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteDepart(CDepart obj)
        {
            // Deletes by number and scale group; the cache keeps the row until UpdateDepart.
            t_Depart_adapter.Delete(obj.DepartID, obj.f_GroupScale);

        }
        #endregion

        #region KEY METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CKey GetKeyByIDAndScale(int KeyID, int ScaleID)
        {
            // Keys are keyed by key number and scale, not scale group.
            var findrow = DataSet.T_KEY.FindByNUMF_SCALE(KeyID, ScaleID);
            if (findrow != null)
            {
                return new CKey(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление таблиц
        /// </summary>
        public void UpdateKeys()
        {
            // Clears T_KEY explicitly before the refill, so removed keys vanish from the cache.
            DataSet.T_KEY.Clear();
            t_Key_adapter.Fill(DataSet.T_KEY);
        }

        public void SaveKeys(ScaleDataSet DataSet, RedirectToLog callback)
        {
            // The DataSet parameter hides the field of the same name, so the caller's set is saved
            // here. Update writes its T_KEY changes by row state; then every key with all six
            // assignment columns null is logged through callback and deleted from the database.
            // Example: a key with no clerk, department, group, PLU, function or group key is
            // removed even if Update just inserted it.
            t_Key_adapter.Update(DataSet);
            foreach (ScaleDataSet.T_KEYRow row in DataSet.T_KEY)
            {
                if (row.IsF_CLERKNull() && row.IsF_DEPARTNull() && row.IsF_GROUPNull() && row.IsF_GS_PLUNull() && row.IsFUNCTNull() && row.IsGROUPKEYNull())
                {
                    callback(String.Format("Delete key from DataBase: id:{0}, scale_id: {1}.", row.NUM, row.F_SCALE));
                    callback(String.Format(new CKey(row).ToLog()));
                    // Deletes by number and scale; the row itself stays in the caller's DataSet.
                    t_Key_adapter.Delete(row.NUM, row.F_SCALE);
                }
            }
        }

        /// <summary>
        /// Добавление
        /// </summary>        
        public void InsertKey(CKey obj)
        {
            // Writes one key straight to the database with every column taken from the object;
            // nothing is refreshed.
            t_Key_adapter.Insert(obj.KeyID, obj.f_Scale, obj.f_Clerk, obj.f_Group, obj.f_Depart, obj.f_GS_PLU, obj.Funct, obj.GroupKey, obj.Font, obj.Name, obj.f_Image);
        }

        /// <summary>
        /// Добавление
        /// </summary>     
        public void InsertKeys(List<CKey> Keys, RedirectToLog callback)
        {
            // Keys are inserted in list order and each is logged after it succeeds. The first
            // failure stops the loop, shows its message in a message box and logs it, leaving the
            // keys before it inserted.
            try
            {
                foreach (CKey obj in Keys)
                {
                    InsertKey(obj);
                    callback(String.Format("Save key{0}", obj.ToLog()));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                callback(String.Format("Error save keys. {0}", ex.Message));
            }
        }

        /// <summary>
        /// Удаление ВСЕХ клавиш весов
        /// </summary>
        public void DeleteKeysByScaleID(int ScaleID)
        {
            // Removes every key of one scale in a single statement; call UpdateKeys to clear them
            // from the cache.
            t_Key_adapter.DeleteByScaleID(ScaleID);
        }
        #endregion

        #region "SYNC METHODS"

        /// <summary>
        /// Returns the instance created by Load; it stays null after LoadAll alone or before any
        /// load.
        /// </summary>
        public CSyncData SyncData => _syncData;
        #endregion

        #region PRESETGROUPNAME METHODS

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CPresetGroupName GetPresetGroupNameByIDAndScale(int PresetGroupNameID, int ScaleID)
        {
            // The composite lookup takes the scale first and the name number second, the reverse
            // of the method's parameters.
            var findrow = DataSet.T_PRESETGROUPNAME.FindByF_SCALENUM(ScaleID, PresetGroupNameID);
            if (findrow != null)
            {
                return new CPresetGroupName(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        public void UpdatePresetGroupNames()
        {
            t_PresetGroupName_adapter.Fill(DataSet.T_PRESETGROUPNAME);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public void InsertPresetGroupName(CPresetGroupName obj)
        {
            // The third argument is fixed at 0, and the last four are passed as null.
            t_PresetGroupName_adapter.Insert(obj.f_Scale,obj.PresetGroupNameId,0,obj.Name,null,null,null,null);
        }

        /// <summary>
        /// Удаление всех справочников для весов
        /// </summary>
        public void DeletePresetGroupNameByScaleID(int ScaleID)
        {
            t_PresetGroupName_adapter.DeleteByScaleID(ScaleID);
        }
        #endregion

        #region SCALETRANSACTION METHODS

        /// <summary>
        /// ВСТАВКА ТРАНЗАКЦИИ
        /// </summary>
        /// <param name="obj">Транзакция</param>
        public void InsertScaleTransaction(CScaleTransaction obj)
        {
            // Each insert refills the whole cached transaction table, so inserting many
            // transactions costs one full reload per row.
            t_ScaleTransaction_adapter.Insert(obj.f_Scale, obj.RetrievalDate, obj.TransactionNumber, obj.TransactionDate, obj.f_PLU,
                                        obj.ItemName, obj.Price, obj.Weight, obj.Quantity, obj.TotalPrice);
            UpdateScaleTransactions();
        }

        /// <summary>
        /// Удаление ВСЕХ транзакций весов
        /// </summary>
        public void DeleteScaleTransactionByScaleID(int ScaleID)
        {
            // Removes every transaction of one scale; the cache is not refreshed.
            t_ScaleTransaction_adapter.DeleteByScaleID(ScaleID);
        }

        /// <summary>
        /// Удаление ВСЕХ ТРАНЗАКЦИЙ
        /// </summary>
        public void DeleteScaleTransactions()
        {
            // Removes every transaction in the database; the cached table keeps its rows until the
            // next fill.
            t_ScaleTransaction_adapter.DeleteAll();
        }

        #endregion

        #region SCALEDATA_DIGISM METHODS

        /// <summary>
        /// Поиск
        /// </summary>
        /// <param name="ScaleID">ID Весов</param>
        /// <returns></returns>
        public CScaleDataDIGISM GetScaleDataByScaleID (int ScaleID, bool Retrieval)
        {
            // Keyed by scale alone, so each scale has at most one status row; Retrieval is passed
            // on to the CScaleDataDIGISM constructor.
            var findrow = DataSet.T_SCALEDATA_DIGISM.FindByF_SCALE(ScaleID);
            if (findrow != null)
            {
                return new CScaleDataDIGISM(findrow, Retrieval);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj">Объект получения данных</param>
        public void UpdateScaleDataDIGISM(CScaleDataDIGISM obj)
        {
            // Each bool goes to the database as an Int16 0 or 1 through Convert.ToInt16, and
            // f_Scale selects the row.
            t_ScaleDataDIGISM_adapter.Update(obj.LastRetrievalDate, Convert.ToInt16(obj.LastRetrievalSuccessfull), 
                Convert.ToInt16(obj.SO_CasetteOpen), Convert.ToInt16(obj.SO_PaperEnd), 
                Convert.ToInt16(obj.SO_ThermalHead), Convert.ToInt16(obj.SO_PaperJam), 
                Convert.ToInt16(obj.SO_PeelSensorError), Convert.ToInt16(obj.SO_LabelReceiptSwitch),
                Convert.ToInt16(obj.SO_SpanSwitch), Convert.ToInt16(obj.SO_RamTest), obj.f_Scale);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj">Объект получения данных</param>
        public int InsertScaleDataDIGISM(CScaleDataDIGISM obj)
        {
            // Status flags are converted to Int16 0 or 1 as in the update.
            t_ScaleDataDIGISM_adapter.Insert(obj.f_Scale, obj.LastRetrievalDate,
                Convert.ToInt16(obj.LastRetrievalSuccessfull), Convert.ToInt16(obj.SO_CasetteOpen), 
                Convert.ToInt16(obj.SO_PaperEnd), Convert.ToInt16(obj.SO_ThermalHead),
                Convert.ToInt16(obj.SO_PaperJam), Convert.ToInt16(obj.SO_PeelSensorError), 
                Convert.ToInt16(obj.SO_LabelReceiptSwitch), Convert.ToInt16(obj.SO_SpanSwitch),
                Convert.ToInt16(obj.SO_RamTest));
            // UpdateScale also refills T_SCALE and transactions and raises tscaleUpdateEvent; the
            // scale number serves as the row's key and is returned.
            UpdateScale();
            return obj.f_Scale;
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj">Объект получения данных</param>
        public void DeleteScaleDataDIGISM (CScaleDataDIGISM obj)
        {
            // Deletes the status row of the scale; the cache is not refreshed.
            t_ScaleDataDIGISM_adapter.Delete(obj.f_Scale);
        }

        #endregion

        #region LOADINGSCALESREPORT METHODS

        /// <summary>
        /// Метод получения отчета
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="loadStatus"></param>
        /// <param name="userRole"></param>
        /// <returns></returns>
        public ScaleDataSet.LOADINGSCALESREPORTDataTable GetReportForLoadScalesByParamsAsync(DateTime startDate, DateTime endDate, int? loadStatus, string userRole)
        {
            // Refills the shared LOADINGSCALESREPORT table and returns that same table object, not
            // a copy, so a later call changes what an earlier caller holds. The call blocks until
            // the fill completes.
            loadingScalesReportTableAdapter.FillByParams(DataSet.LOADINGSCALESREPORT, startDate, endDate, loadStatus, userRole);
            return DataSet.LOADINGSCALESREPORT;
        }

        /// <summary>
        /// Метод вставки нового отчета
        /// </summary>
        /// <param name="SCALEGROUP"></param>
        /// <param name="SCALENAME"></param>
        /// <param name="SCALEIPADDRESS"></param>
        /// <param name="LOADSTATUS"></param>
        /// <param name="USERROLE"></param>
        /// <param name="SCALESENSORREPORT"></param>
        /// <param name="DATELASTLOADING"></param>
        /// <param name="ERROR_MESSAGE"></param>
        /// <returns></returns>
        public int SetReportForLoadScales(string SCALEGROUP, string SCALENAME, string SCALEIPADDRESS, int LOADSTATUS, string USERROLE, string SCALESENSORREPORT, DateTime DATELASTLOADING, string ERROR_MESSAGE)
        {
            // Writes one report row straight to the database and returns the adapter's result; the
            // cached report table is not refreshed.
            return loadingScalesReportTableAdapter.InsertQuery
                (SCALEGROUP,
                 SCALENAME,
                 SCALEIPADDRESS,
                 LOADSTATUS,
                 USERROLE, 
                 SCALESENSORREPORT,
                 DATELASTLOADING,
                 ERROR_MESSAGE);
        }

        #endregion

        #region SCALE METHODS

        public IEnumerable<CScale> GetAllScales()
        {
            // Select is lazy: CScale objects are built when the result is enumerated, from
            // whatever T_SCALE holds then, and anew on every enumeration.
            return DataSet.T_SCALE.Select(x => new CScale(x));
        }

        /// <summary>
        /// Выдает код весов по имени
        /// </summary>
        /// <param name="ScaleName"></param>
        /// <returns></returns>
        public int GetScaleIDByName(string ScaleName)
        {
            // Name-only scan; first match wins and 0 means none. InsertScale and the renaming
            // UpdateScale overload depend on it, so scale names need to be unique.
            foreach (ScaleDataSet.T_SCALERow Row in DataSet.T_SCALE)
            {
                if (Row.NAME == ScaleName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// Заполнение связанных коллекций
        /// </summary>
        public CScale GetScaleByID(int ScaleID)
        {
            var findrow = DataSet.T_SCALE.FindByNUM(ScaleID);
            if (findrow != null)
            {
                // The scale gets every cached key and preset group name with its number. Each call
                // scans all of T_KEY and T_PRESETGROUPNAME once.
                CScale obj = new CScale(findrow);
                obj.Keys = new List<CKey>();
                foreach (ScaleDataSet.T_KEYRow Row in DataSet.T_KEY)
                {
                    if (Row.F_SCALE == obj.ScaleID)
                    {
                        CKey row = new CKey(Row);
                        obj.Keys.Add(row);
                    }
                }
                obj.PresetGroupNames = new List<CPresetGroupName>();
                foreach (ScaleDataSet.T_PRESETGROUPNAMERow Row in DataSet.T_PRESETGROUPNAME.Where(p => p.F_SCALE == obj.ScaleID))
                {
                    obj.PresetGroupNames.Add(new CPresetGroupName(Row));
                }
                return obj;
            }
            return null;
        }

        public int UpdateScale(CScale obj, int OriginalID)
        {
            // The row stored under OriginalID is rewritten with obj's values, its number included.
            // The refill and the name lookup that follow return the number now stored under
            // obj.Name.
            t_Scale_adapter.Update(obj.ScaleID, obj.Name, obj.f_GroupScale, obj.Property, obj.PropertyEx, obj.Description, obj.f_PresetKeyType, obj.Download,
                                   obj.ClearBeforeDownload, OriginalID);
            // Returns the id by name after the table is refreshed.
            UpdateScale();
            return GetScaleIDByName(obj.Name);
        }

        /// <summary>
        /// Обновление весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateScale(CScale obj)
        {
            // ScaleID serves both as the new value and as the row key, so the number stays; the
            // cache is not refreshed.
            t_Scale_adapter.Update(obj.ScaleID, obj.Name, obj.f_GroupScale, obj.Property, obj.PropertyEx, obj.Description, obj.f_PresetKeyType, obj.Download,
                                   obj.ClearBeforeDownload, obj.ScaleID);
        }

        /// <summary>
        /// Добавление весов
        /// </summary>
        /// <param name="obj"></param>
        public int InsertScale(CScale obj)
        {
            // Добавление
            t_Scale_adapter.Insert(obj.Name, obj.f_GroupScale, obj.Property, obj.PropertyEx, obj.Description, obj.f_PresetKeyType, obj.Download,
                                   obj.ClearBeforeDownload);

            // The insert gives back no id, so T_SCALE is refilled and the number recovered by
            // name.
            UpdateScale();
            return GetScaleIDByName(obj.Name);
        }


        /// <summary>
        /// Удаление весов и связанных таблиц
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteScale(CScale obj)
        {

            // After the delete, an empty scale table resets the database's id generator so
            // numbering restarts. GetRowCount returns a nullable, and a null count counts as not
            // empty.
            t_Scale_adapter.Delete(obj.ScaleID);
            //Нужно использовать только после удаления всех весов
            var rowc = t_Scale_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Scale_adapter.ZeroizeIDGenerator();
        }
        #endregion

        #region GROUPSCALE METHODS

        /// <summary>
        /// Выдает код группы весов по имени
        /// </summary>
        /// <param name="GroupScaleName"></param>
        /// <returns></returns>
        public int GetGroupScaleIDByName(string GroupScaleName)
        {
            // Name-only scan of the cached scale groups; 0 when none matches.
            foreach (ScaleDataSet.T_GROUPSCALERow Row in DataSet.T_GROUPSCALE)
            {
                if (Row.NAME == GroupScaleName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// !!!ВСЕГДА использовать этот метод для получения группы весов в клиенте
        /// ПОИСК
        /// </summary>
        public CGroupScale GetGroupScaleByID(int GroupScaleID, bool Empty)
        {
            // The scale-type row may be null when the type is not cached; it is handed to the
            // factory as it is.
            var findrow = DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID);

            if (findrow != null)
            {
                ScaleDataSet.T_SCALETYPERow ScaleTypeRow = DataSet.T_SCALETYPE.FindByNUM(findrow.F_SCALETYPE);

                CGroupScale obj = GroupScaleFactory.CreateClientInstance(findrow, ScaleTypeRow);

                // With Empty set, only GroupPLUList is rebuilt; the other lists keep what the
                // factory gave them.
                FillGroupScaleCollections(ref obj, Empty);

                return obj;
            }
            return null;
        }
        /// <summary>
        /// ПОИСК
        /// Заполнение коллекций
        /// </summary>
        public CGroupScale GetGroupScaleByID(int GroupScaleID, bool Empty, String LocalIPAddr, ref CScaleReference ScaleReference,
            FbConnection con, LogMessageSM300Con logMessageSM300Con, LogMessageOccurance WriteToLog, DataLogMessageOccurance WriteToDataLog,
            DataLogClearOccurance ClearDataLog, ErrorOccurance errorCallback1, String RetailConnectFolder, string metlerDriverFolder)
        {
            // Получение данных группы весов
            var findrow = DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID);
            // Server-side variant: the factory receives logging callbacks, folders, connection and
            // this reference, while the child lists come from the same FillGroupScaleCollections.
            if (findrow != null)
            {
                // Заполнение основных свойств
                CGroupScale obj = GroupScaleFactory.CreateServerInstance(findrow, ref ScaleReference, LocalIPAddr, con,
                    WriteToLog, logMessageSM300Con, WriteToDataLog, ClearDataLog, errorCallback1, RetailConnectFolder, metlerDriverFolder);

                // Заполнение дочерних коллекций
                FillGroupScaleCollections(ref obj, Empty);

                return obj;
            }
            return null;
        }


        /// <summary>
        /// Rebuilds each child collection of obj from the cached tables, keyed by obj.GroupScaleID.
        /// The ref parameter is never reassigned, so it acts like a plain reference.
        /// </summary>
        private void FillGroupScaleCollections(ref CGroupScale obj, bool Empty)
        {
            // Заполнение списка групп оценки к которым доступен товар
            obj.GroupPLUList = new Collection<int>();
            // Link rows of this scale group become the list of reachable PLU group numbers, in
            // table order.
            foreach (ScaleDataSet.C_GROUPPLU_GROUPSCALERow Row in DataSet.C_GROUPPLU_GROUPSCALE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    obj.GroupPLUList.Add(Row.F_GROUPPLU);
                }
            }

            if (Empty)
            {
                return;
            }

            // Заполнение списка весов
            obj.ScaleList = new Collection<CScale>();
            foreach (ScaleDataSet.T_SCALERow Row in DataSet.T_SCALE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    // Each scale comes through GetScaleByID, so it carries its keys and preset
                    // names; that is one scan of T_KEY per scale.
                    CScale row = GetScaleByID(Row.NUM);
                    obj.ScaleList.Add(row);
                }
            }
            // Заполнение списка операторов
            obj.ClerkList = new Collection<CGS_Clerk>();
            // The per-scale-group lists below are direct copies of matching cached rows, one
            // entity per row, in table order.
            foreach (ScaleDataSet.T_GS_CLERKRow Row in DataSet.T_GS_CLERK)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Clerk row = new CGS_Clerk(Row);
                    obj.ClerkList.Add(row);
                }
            }
            // Заполнение списка бегущих строк
            obj.ScrollMessageList = new Collection<CGS_ScrollMessage>();
            foreach (ScaleDataSet.T_GS_SCROLLMESSAGERow Row in DataSet.T_GS_SCROLLMESSAGE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_ScrollMessage row = new CGS_ScrollMessage(Row);
                    obj.ScrollMessageList.Add(row);
                }
            }
            // Заполнение списка магазинов
            obj.ShopList = new Collection<CGS_Shop>();
            foreach (ScaleDataSet.T_GS_SHOPRow Row in DataSet.T_GS_SHOP)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Shop row = new CGS_Shop(Row);
                    obj.ShopList.Add(row);
                }
            }
            // Заполнение списка текстов
            obj.TextList = new Collection<CGS_Text>();
            foreach (ScaleDataSet.T_GS_TEXTRow Row in DataSet.T_GS_TEXT)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Text row = new CGS_Text(Row);
                    obj.TextList.Add(row);
                }
            }
            // Заполнение списка рекламных сообщений
            obj.AdvertList = new Collection<CGS_Advert>();
            foreach (ScaleDataSet.T_GS_ADVERTRow Row in DataSet.T_GS_ADVERT)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Advert row = new CGS_Advert(Row);
                    obj.AdvertList.Add(row);
                }
            }
            // Заполнение списка состав
            obj.IngredientList = new Collection<CGS_Ingredient>();
            foreach (ScaleDataSet.T_GS_INGREDIENTRow Row in DataSet.T_GS_INGREDIENT)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Ingredient row = new CGS_Ingredient(Row);
                    obj.IngredientList.Add(row);
                }
            }
            // Заполнение списка мест происхождения
            obj.PlaceList = new Collection<CGS_Place>();
            foreach (ScaleDataSet.T_GS_PLACERow Row in DataSet.T_GS_PLACE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Place row = new CGS_Place(Row);
                    obj.PlaceList.Add(row);
                }
            }
            // Заполнение списка дополнительных сообщений
            obj.MessageList = new Collection<CGS_Message>();
            foreach (ScaleDataSet.T_GS_MESSAGERow Row in DataSet.T_GS_MESSAGE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Message row = new CGS_Message(Row);
                    obj.MessageList.Add(row);
                }
            }
            // Заполнение списка логотипов
            obj.LogoList = new Collection<CGS_Logo>();
            foreach (ScaleDataSet.T_GS_LOGORow Row in DataSet.T_GS_LOGO)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Logo row = new CGS_Logo(Row);
                    obj.LogoList.Add(row);
                }
            }
            // Заполнение списка штриходоподчинений
            obj.ImageList = new Collection<CGS_Image>();
            foreach (ScaleDataSet.T_GS_IMAGERow Row in DataSet.T_GS_IMAGE)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Image row = new CGS_Image(Row);
                    obj.ImageList.Add(row);
                }
            }
            // Заполнение списка подразделений
            obj.DepartList = new Collection<CDepart>();
            foreach (ScaleDataSet.T_DEPARTRow Row in DataSet.T_DEPART)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    // Each department comes through GetDepartByIDAndGroupScale, so it carries its
                    // groups, at the cost of one scan of T_GROUP per department.
                    CDepart row = GetDepartByIDAndGroupScale(Row.NUM, Row.F_GROUPSCALE);
                    obj.DepartList.Add(row);
                }
            }
            // Заполнение списка групп
            obj.GroupList = new Collection<CGroup>();
            foreach (ScaleDataSet.T_GROUPRow Row in DataSet.T_GROUP)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    // The composite lookup always finds the row, because NUM and F_GROUPSCALE were
                    // just read from that same table.
                    CGroup row = GetGroupByIDAndGroupScale(Row.NUM, Row.F_GROUPSCALE);
                    obj.GroupList.Add(row);
                }
            }
            // Заполнение списка PLU
            obj.PLUList = new Collection<CGS_PLU>();
            foreach (ScaleDataSet.T_GS_PLURow Row in DataSet.T_GS_PLU)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    // After Load only the user's PLU rows are cached, so PLUList holds just those;
                    // after LoadAll it holds all of them.
                    CGS_PLU row = GetGS_PLUByIDAndGroupScale(Row.NUM, Row.F_GROUPSCALE);
                    obj.PLUList.Add(row);
                }
            }
            // Заполнение списка срочных этикеток
            obj.LabelList = new Collection<CLabel>();
            foreach (ScaleDataSet.T_LABELRow Row in DataSet.T_LABEL)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CLabel row = new CLabel(Row);
                    obj.LabelList.Add(row);
                }
            }
            // Заполнение списка упаковок
            obj.TrayList = new Collection<CGS_Tray>();
            foreach (ScaleDataSet.T_GS_TRAYRow Row in DataSet.T_GS_TRAY)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    CGS_Tray row = new CGS_Tray(Row);
                    obj.TrayList.Add(row);
                }

            }
            // Заполнение списков видео
            obj.VideoListList = new Collection<CVideoList>();
            foreach (ScaleDataSet.T_VIDEO_LISTRow Row in DataSet.T_VIDEO_LIST)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    obj.VideoListList.Add(new CVideoList(Row));
                }
            }
            // Заполнение списков веб-страниц и заставок
            obj.HTMLListList = new Collection<CHTMLList>();
            obj.ScreenSaverListList = new Collection<CHTMLList>();
            // Each HTML list row goes to ScreenSaverListList when ISSCREENSAVER is 1 and to
            // HTMLListList for any other value, such as 0.
            foreach (ScaleDataSet.T_HTML_LISTRow Row in DataSet.T_HTML_LIST)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    (Row.ISSCREENSAVER == 1 ? obj.ScreenSaverListList : obj.HTMLListList).Add(new CHTMLList(Row));
                }
            }
            // Заполнение списка мультимедиа
            obj.MultimediaList = new Collection<CMultimedia>();
            foreach (ScaleDataSet.T_MULTIMEDIARow Row in DataSet.T_MULTIMEDIA)
            {
                if (Row.F_GROUPSCALE == obj.GroupScaleID)
                {
                    obj.MultimediaList.Add(new CMultimedia(Row));
                }
            }
        }

        public bool IsGroupScaleExists(int GroupScaleID)
        {
            // Asks the database, not the cache, so a scale group inserted without a refill is
            // still found.
            var rows = t_GroupScale_adapter.GetDataByGroupScaleID(GroupScaleID);
            if (rows.Rows.Count != 0)
            {
                return true;
            }
            return false;
        }


        public void UpdateGroupScale(CGroupScale obj)
        {
            // GroupScaleID is both the new value and the row key, so the number stays; the cache
            // is not refreshed.
            t_GroupScale_adapter.Update(obj.GroupScaleID, obj.Name, obj.Description, obj.f_ScaleType, obj.f_CodePage, obj.Download, obj.GroupScaleID);
        }

        public void UpdateGroupScale(CGroupScale obj, int OriginalID)
        {
                // The row under OriginalID takes obj's values, its number included.
                t_GroupScale_adapter.Update(obj.GroupScaleID, obj.Name, obj.Description, obj.f_ScaleType, obj.f_CodePage, obj.Download, OriginalID);
        }

        /// <summary>
        /// Обновление группы весов связи групп оценки с этой группой весов
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateGroupScaleRules(CGroupScale obj)
        {
            // Replaces all PLU-group links of the scale group: delete them, insert one per list
            // entry, then refill the cached link table. An empty list leaves the scale group with
            // no links.
            c_GroupPLU_GroupScale_adapter.DeleteByGroupScale(obj.GroupScaleID);

            foreach (int item in obj.GroupPLUList)
            {
                c_GroupPLU_GroupScale_adapter.Insert(item, obj.GroupScaleID);
            }

            c_GroupPLU_GroupScale_adapter.Fill(DataSet.C_GROUPPLU_GROUPSCALE);
        }

        /// <summary>
        /// Добавление группы весов
        /// </summary>
        /// <param name="obj"></param>
        public int InsertGroupScale(CGroupScale obj)
        {
            // Добавление
            t_GroupScale_adapter.Insert(obj.Name, obj.Description, obj.f_ScaleType, obj.f_CodePage, obj.Download);


            // The new number comes from the adapter's last-inserted-id query rather than a name
            // lookup; T_GROUPSCALE is not refilled here.
            return (int)t_GroupScale_adapter.GetLastInsertedGroupScaleID().Value;
        }

        /// <summary>
        /// Удаление группы весов
        /// </summary>
        /// <param name="groupScaleId"></param>
        public void DeleteGroupScale(int groupScaleId)
        {
            // After the delete, each of the scale-group, label and scale tables whose row count is
            // now zero has its id generator reset. Example: deleting the last scale group while
            // labels still exist resets only the scale-group generator and, if that table is
            // empty, the scale one.
            t_GroupScale_adapter.Delete(groupScaleId);
            var rowc = t_GroupScale_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_GroupScale_adapter.ZeroizeIDGenerator();

            rowc = t_Label_adapter.GetRowCount();
            //Нужно использовать только после удаления всех весов
            if (rowc.HasValue && rowc.Value == 0)
                t_Label_adapter.ZeroizeIDGenerator();

            rowc = t_Scale_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Scale_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region SCALETYPE METHODS

        /// <summary>
        /// Узнать идентификатор типа весов по идентификатору группы весов
        /// </summary>
        /// <param name="GroupScaleID"></param>
        /// <returns></returns>
        public int GetScaleTypeIDByGroupScaleID(int GroupScaleID)
        {
            // Заполнение основных свойств
            var findrow = DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID);
            // The group scale must be in the cached T_GROUPSCALE; no null check is made before
            // reading F_SCALETYPE.
            return findrow.F_SCALETYPE;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CScaleType GetScaleTypeByID(int ScaleTypeID)
        {
            // The factory picks the client-side scale-type object from the cached row; null when
            // the type is not cached.
            var findrow = DataSet.T_SCALETYPE.FindByNUM(ScaleTypeID);

            if (findrow != null)
            {
                return ScaleTypeFactory.CreateClientInstance(findrow);
            }
            return null;
        }
        #endregion


        #region BARCODETYPE METHODS
        /// <summary>
        /// Выдает код
        /// </summary>
        /// <param name="BarcodeTypeName"></param>
        /// <returns></returns>
        public int GetBarcodeTypeIDByName(string BarcodeTypeName)
        {
            // Name-only scan; the same name under different scale types returns the first cached
            // one.
            foreach (ScaleDataSet.T_BARCODETYPERow Row in DataSet.T_BARCODETYPE)
            {
                if (Row.NAME == BarcodeTypeName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CBarcodeType GetBarcodeTypeByIDAndScaleType(int BarcodeTypeID, int ScaleTypeID)
        {
            // Barcode types are keyed by number and scale type.
            var findrow = DataSet.T_BARCODETYPE.FindByNUMF_SCALETYPE(BarcodeTypeID, ScaleTypeID);
            if (findrow != null)
            {
                return new CBarcodeType(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateBarcodeType(CBarcodeType obj)
        {
            // Number and scale type are passed again as the key, so only the name changes.
            t_BarcodeType_adapter.Update(obj.BarcodeTypeID, obj.Name, obj.f_ScaleType, obj.BarcodeTypeID, obj.f_ScaleType);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public int InsertBarcodeType(CBarcodeType obj)
        {
            // The insert is followed by a refill and a name lookup, so barcode type names need to
            // be unique across scale types; the color, font, function and preset key type inserts
            // below work the same way.
            t_BarcodeType_adapter.Insert(obj.Name, obj.f_ScaleType);
            t_BarcodeType_adapter.Fill(DataSet.T_BARCODETYPE);
            return GetBarcodeTypeIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteBarcodeType(CBarcodeType obj)
        {
            t_BarcodeType_adapter.Delete(obj.BarcodeTypeID, obj.f_ScaleType);
        }
        #endregion

        #region COLORTYPE METHODS

        /// <summary>
        /// Выдает код
        /// </summary>
        public int GetColorTypeIDByName(string ColorTypeName)
        {
            foreach (ScaleDataSet.T_COLORTYPERow Row in DataSet.T_COLORTYPE)
            {
                if (Row.NAME == ColorTypeName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CColorType GetColorTypeByIDAndScaleType(int ColorTypeID, int ScaleTypeID)
        {
            // Color types are keyed by number and scale type.
            var findrow = DataSet.T_COLORTYPE.FindByNUMF_SCALETYPE(ColorTypeID, ScaleTypeID);
            if (findrow != null)
            {
                return new CColorType(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateColorType(CColorType obj)
        {
            // Name and RGB change; number and scale type serve as the key.
            t_ColorType_adapter.Update(obj.ColorTypeID, obj.Name, obj.f_ScaleType, obj.RGB, obj.ColorTypeID, obj.f_ScaleType);
        }

        /// <summary>
        /// Добавление

        /// </summary>
        /// <param name="obj"></param>
        public int InsertColorType(CColorType obj)
        {
            t_ColorType_adapter.Insert(obj.Name, obj.f_ScaleType, obj.RGB);
            t_ColorType_adapter.Fill(DataSet.T_COLORTYPE);
            return GetColorTypeIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteColorType(CColorType obj)
        {
            t_ColorType_adapter.Delete(obj.ColorTypeID, obj.f_ScaleType);
        }
        #endregion

        #region FONTTYPE METHODS
        /// <summary>
        /// Выдает код
        /// </summary>
        public int GetFontTypeIDByName(string FontTypeName)
        {
            foreach (ScaleDataSet.T_FONTTYPERow Row in DataSet.T_FONTTYPE)
            {
                if (Row.NAME == FontTypeName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CFontType GetFontTypeByIDAndScaleType(int FontTypeID, int ScaleTypeID)
        {
            // Font types are keyed by number and scale type.
            var findrow = DataSet.T_FONTTYPE.FindByNUMF_SCALETYPE(FontTypeID, ScaleTypeID);
            if (findrow != null)
            {
                return new CFontType(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateFontType(CFontType obj)
        {
            t_FontType_adapter.Update(obj.FontTypeID, obj.Name, obj.f_ScaleType, obj.FontTypeID, obj.f_ScaleType);
        }

        /// <summary>
        /// Добавление

        /// </summary>
        /// <param name="obj"></param>
        public int InsertFontType(CFontType obj)
        {
            t_FontType_adapter.Insert(obj.Name, obj.f_ScaleType);
            t_FontType_adapter.Fill(DataSet.T_FONTTYPE);
            return GetFontTypeIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление

        /// </summary>
        /// <param name="obj"></param>
        public void DeleteFontType(CFontType obj)
        {
            t_FontType_adapter.Delete(obj.FontTypeID, obj.f_ScaleType);
        }
        #endregion

        #region FUNCTIONTYPE METHODS
        /// <summary>
        /// Выдает код
        /// </summary>
        /// <param name="FunctionTypeName"></param>
        /// <returns></returns>
        public int GetFunctionTypeIDByName(string FunctionTypeName)
        {
            foreach (ScaleDataSet.T_FUNCTIONTYPERow Row in DataSet.T_FUNCTIONTYPE)
            {
                if (Row.NAME == FunctionTypeName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CFunctionType GetFunctionTypeByIDAndScaleType(int FunctionTypeID, int ScaleTypeID)
        {
            // Function types are keyed by number and scale type.
            var findrow = DataSet.T_FUNCTIONTYPE.FindByNUMF_SCALETYPE(FunctionTypeID, ScaleTypeID);
            if (findrow != null)
            {
                return new CFunctionType(findrow);
            }
            return null;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CFunctionType GetFunctionTypeByIDAndGroupScale(int FunctionTypeID, int GroupScaleID)
        {
            // The scale type is found through GetGroupScaleByID with Empty set, which builds only
            // GroupPLUList. The scale group has to be cached for the call to succeed.
            var findrow = DataSet.T_FUNCTIONTYPE.FindByNUMF_SCALETYPE(FunctionTypeID, GetGroupScaleByID(GroupScaleID, true).f_ScaleType);
            if (findrow != null)
            {
                return new CFunctionType(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateFunctionType(CFunctionType obj)
        {
            t_FunctionType_adapter.Update(obj.FunctionTypeID, obj.Name, obj.f_ScaleType, obj.FunctionTypeID, obj.f_ScaleType);
        }

        /// <summary>
        /// Добавление

        /// </summary>
        /// <param name="obj"></param>
        public int InsertFunctionType(CFunctionType obj)
        {
            t_FunctionType_adapter.Insert(obj.Name, obj.f_ScaleType);
            t_FunctionType_adapter.Fill(DataSet.T_FUNCTIONTYPE);
            return GetFunctionTypeIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteFunctionType(CFunctionType obj)
        {
            t_FunctionType_adapter.Delete(obj.FunctionTypeID, obj.f_ScaleType);
        }
        #endregion

        #region PRESETKEYTYPE METHODS
        /// <summary>
        /// Выдает код
        /// </summary>
        /// <param name="PresetKeyTypeName"></param>
        /// <returns></returns>
        public int GetPresetKeyTypeIDByName(string PresetKeyTypeName)
        {
            foreach (ScaleDataSet.T_PRESETKEYTYPERow Row in DataSet.T_PRESETKEYTYPE)
            {
                if (Row.NAME == PresetKeyTypeName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CPresetKeyType GetPresetKeyTypeByIDAndScaleType(int PresetKeyTypeID, int ScaleTypeID)
        {
            // Preset key types are keyed by number and scale type.
            var findrow = DataSet.T_PRESETKEYTYPE.FindByNUMF_SCALETYPE(PresetKeyTypeID, ScaleTypeID);
            if (findrow != null)
            {
                return new CPresetKeyType(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdatePresetKeyType(CPresetKeyType obj)
        {
            // Description, Width, Height and NumberingType change; number and scale type form the
            // key.
            t_PresetKeyType_adapter.Update(obj.PresetKeyTypeID, obj.Name, obj.f_ScaleType, obj.Description, obj.Width, obj.Height, obj.NumberingType,
                                           obj.PresetKeyTypeID, obj.f_ScaleType);
        }

        /// <summary>
        /// Добавление

        /// </summary>
        /// <param name="obj"></param>
        public int InsertPresetKeyType(CPresetKeyType obj)
        {
            t_PresetKeyType_adapter.Insert(obj.Name, obj.f_ScaleType, obj.Description, obj.Width, obj.Height, obj.NumberingType);
            t_PresetKeyType_adapter.Fill(DataSet.T_PRESETKEYTYPE);
            return GetPresetKeyTypeIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление

        /// </summary>
        /// <param name="obj"></param>
        public void DeletePresetKeyType(CPresetKeyType obj)
        {
            t_PresetKeyType_adapter.Delete(obj.PresetKeyTypeID, obj.f_ScaleType);
        }
        #endregion

        #region CODEPAGE METHODS
        /// <summary>
        /// Выдает код
        /// </summary>
        /// <param name="CodePageName"></param>
        /// <returns></returns>
        public int GetCodePageIDByName(string CodePageName)
        {
            foreach (ScaleDataSet.T_CODEPAGERow Row in DataSet.T_CODEPAGE)
            {
                if (Row.NAME == CodePageName)
                {
                    return Row.NUM;
                }
            }
            return 0;
        }

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CCodePage GetCodePageByID(int CodePageID)
        {
            // Code pages are keyed by number alone.
            var findrow = DataSet.T_CODEPAGE.FindByNUM(CodePageID);
            if (findrow != null)
            {
                return new CCodePage(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление

        /// </summary>
        /// <param name="obj"></param>
        public void UpdateCodePage(CCodePage obj)
        {
            // The replacement table is stored as text built by StringValue; an empty table is
            // stored as null.
            t_CodePage_adapter.Update(obj.CodePageID, obj.Name, StringValue(obj.StrVal), obj.CodePageID);
        }

        /// <summary>
        /// Добавление

        /// </summary>
        /// <param name="obj"></param>
        public int InsertCodePage(CCodePage obj)
        {
            t_CodePage_adapter.Insert(obj.Name, StringValue(obj.StrVal));
            // Refill and name lookup recover the number, so code page names must be unique.
            UpdateCodePage();
            return GetCodePageIDByName(obj.Name);
        }

        public int InsertCodePageWithID(CCodePage obj)
        {
            // Even with a caller-chosen id, the returned number comes from the name lookup after
            // the refill.
            t_CodePage_adapter.InsertWithID(obj.CodePageID, obj.Name, StringValue(obj.StrVal));
            UpdateCodePage();
            return GetCodePageIDByName(obj.Name);
        }

        /// <summary>
        /// Удаление

        /// </summary>
        /// <param name="obj"></param>
        public void DeleteCodePage(CCodePage obj)
        {
            // Проверка использования в весах
            // сделано средствами бд
            t_CodePage_adapter.Delete(obj.CodePageID);
        }

        /// <summary>
        /// Преобразует замены в строку
        /// </summary>
        /// <param name="keyValuePairs"></param>
        /// <returns></returns>
        private string StringValue(Dictionary<char, char> keyValuePairs)
        {

            // Each pair becomes two characters, key then value, and pairs are joined with line
            // breaks in dictionary enumeration order. Example: a to b and c to d give "ab", a line
            // break, then "cd". An empty dictionary yields null, not an empty string.
            if (keyValuePairs.Count > 0)
            {
                return keyValuePairs.Select(pair => pair.Key.ToString() + pair.Value.ToString()).Aggregate((p, n) => p + "\n" + n);
            }
            else
            {
                return null;
            }
        }
        #endregion

        #region LABEL METHODS

        /// <summary>
        /// ПОИСК
        /// </summary>
        public CLabel GetLabelByIDAndGroupScale(int LabelID, int GroupScaleID)
        {
            // Labels are keyed by number and scale group.
            var findrow = DataSet.T_LABEL.FindByNUMF_GROUPSCALE(LabelID, GroupScaleID);
            if (findrow != null)
            {
                return new CLabel(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateLabel(CLabel obj)
        {
            // LabelID and f_GroupScale come last again as the key, so the number stays.
            t_Label_adapter.Update(obj.LabelID, obj.f_GroupScale, obj.Name, obj.Data, obj.Path, obj.Download, obj.LabelID, obj.f_GroupScale);
        }

        public void UpdateLabelSetDownload(bool Download, int GroupScaleID)
        {

            // One statement for the whole scale group through the adapter's UpdateSetDownload
            // query; no cache refresh.
            t_Label_adapter.UpdateSetDownload(Download? 1 : 0, GroupScaleID);
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateLabel(CLabel obj, int OriginalID)
        {
            // The row under OriginalID is renumbered to obj.LabelID within the same scale group.
            t_Label_adapter.Update(obj.LabelID, obj.f_GroupScale, obj.Name, obj.Data, obj.Path, obj.Download, OriginalID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public void InsertLabel(CLabel obj)
        {
            // No id is returned and the cache is not refreshed; UpdateLabel with no arguments
            // refills T_LABEL.
            t_Label_adapter.Insert(obj.f_GroupScale, obj.Name, obj.Data, obj.Path, obj.Download);
        }

        public void InsertLabelWithID(CLabel obj)
        {
            t_Label_adapter.InsertWithID(obj.LabelID, obj.f_GroupScale, obj.Name, obj.Data, obj.Path, obj.Download);
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteLabel(CLabel obj)
        {


            // After the delete, an empty label table resets the label id generator; a null count
            // counts as not empty.
            t_Label_adapter.Delete(obj.LabelID, obj.f_GroupScale);
            //Нужно использовать только после удаления всех весов
            var rowc = t_Label_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Label_adapter.ZeroizeIDGenerator();
        }
        #endregion

        #region VIDEO_LIST METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CVideoList GetVideoListByIDAndGroupScale(int VideoListID, int GroupScaleID)
        {
            // Video lists are keyed by number and scale group.
            var findrow = DataSet.T_VIDEO_LIST.FindByNUMF_GROUPSCALE(VideoListID, GroupScaleID);
            if (findrow != null)
            {
                return new CVideoList(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateVideoList(CVideoList obj)
        {
            // Sends twenty file-name and video-id pairs, slots 0 to 19, then Download and the key.
            // FileName and f_Video need at least twenty entries each, or the indexing throws
            // IndexOutOfRangeException.
            t_Video_List_adapter.Update(obj.FileName[0], obj.f_Video[0], obj.FileName[1], obj.f_Video[1], obj.FileName[2], obj.f_Video[2],
                                         obj.FileName[3], obj.f_Video[3], obj.FileName[4], obj.f_Video[4], obj.FileName[5], obj.f_Video[5],
                                         obj.FileName[6], obj.f_Video[6], obj.FileName[7], obj.f_Video[7], obj.FileName[8], obj.f_Video[8],
                                         obj.FileName[9], obj.f_Video[9], obj.FileName[10], obj.f_Video[10], obj.FileName[11], obj.f_Video[11],
                                         obj.FileName[12], obj.f_Video[12], obj.FileName[13], obj.f_Video[13], obj.FileName[14], obj.f_Video[14],
                                         obj.FileName[15], obj.f_Video[15], obj.FileName[16], obj.f_Video[16], obj.FileName[17], obj.f_Video[17],
                                         obj.FileName[18], obj.f_Video[18], obj.FileName[19], obj.f_Video[19], obj.Download, obj.VideoListID, obj.f_GroupScale);
        }

        public void UpdateVideoList(CVideoList obj, int OriginalID)
        {
            // This overload uses the adapter signature that also takes the new number and scale
            // group up front, so the row under OriginalID can be renumbered.
            t_Video_List_adapter.Update(obj.VideoListID, obj.f_GroupScale, obj.FileName[0], obj.f_Video[0], obj.FileName[1], obj.f_Video[1],
                                         obj.FileName[2], obj.f_Video[2], obj.FileName[3], obj.f_Video[3], obj.FileName[4], obj.f_Video[4],
                                         obj.FileName[5], obj.f_Video[5], obj.FileName[6], obj.f_Video[6], obj.FileName[7], obj.f_Video[7],
                                         obj.FileName[8], obj.f_Video[8], obj.FileName[9], obj.f_Video[9], obj.FileName[10], obj.f_Video[10],
                                         obj.FileName[11], obj.f_Video[11], obj.FileName[12], obj.f_Video[12], obj.FileName[13], obj.f_Video[13],
                                         obj.FileName[14], obj.f_Video[14], obj.FileName[15], obj.f_Video[15], obj.FileName[16], obj.f_Video[16],
                                         obj.FileName[17], obj.f_Video[17], obj.FileName[18], obj.f_Video[18], obj.FileName[19], obj.f_Video[19], obj.Download,  OriginalID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public int InsertVideoList(CVideoList obj)
        {
            t_Video_List_adapter.Insert (obj.f_GroupScale, obj.FileName[0], obj.f_Video[0], obj.FileName[1], obj.f_Video[1], obj.FileName[2], obj.f_Video[2],
                                         obj.FileName[3], obj.f_Video[3], obj.FileName[4], obj.f_Video[4], obj.FileName[5], obj.f_Video[5],
                                         obj.FileName[6], obj.f_Video[6], obj.FileName[7], obj.f_Video[7], obj.FileName[8], obj.f_Video[8],
                                         obj.FileName[9], obj.f_Video[9], obj.FileName[10], obj.f_Video[10], obj.FileName[11], obj.f_Video[11],
                                         obj.FileName[12], obj.f_Video[12], obj.FileName[13], obj.f_Video[13], obj.FileName[14], obj.f_Video[14],
                                         obj.FileName[15], obj.f_Video[15], obj.FileName[16], obj.f_Video[16], obj.FileName[17], obj.f_Video[17],
                                         obj.FileName[18], obj.f_Video[18], obj.FileName[19], obj.f_Video[19], obj.Download);
            // The new number comes from the adapter's last-inserted-id query, converted with
            // Convert.ToInt32.
            return Convert.ToInt32(t_Video_List_adapter.GetLastInsertedVideoListID());
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteVideoList(CVideoList obj)
        {
            // After the delete, an empty video-list table resets its id generator.
            t_Video_List_adapter.Delete(obj.VideoListID, obj.f_GroupScale);

            //Нужно использовать только после удаления всех весов
            var rowc = t_Video_List_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Video_List_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region MULTIMEDIA METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CMultimedia GetMultimediaByIDAndGroupScale(int MultimediaID, int GroupScaleID)
        {
            // Multimedia rows are keyed by number and scale group.
            var findrow = DataSet.T_MULTIMEDIA.FindByNUMF_GROUPSCALE(MultimediaID, GroupScaleID);
            if (findrow != null)
            {
                return new CMultimedia(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateMultimedia(CMultimedia obj)
        {
            // Number and scale group come last as the key; the other five values are replaced.
            t_Multimedia_adapter.Update(obj.f_MPEG, obj.f_HTML, obj.f_ScreenSaver, obj.Email, obj.Download, obj.MultimediaID, obj.f_GroupScale);
        }

        public void UpdateMultimedia(CMultimedia obj, int OriginalID)
        {
            // The overload with OriginalID puts the new number and scale group first so the row
            // can be renumbered.
            t_Multimedia_adapter.Update(obj.MultimediaID, obj.f_GroupScale, obj.f_MPEG, obj.f_HTML, obj.f_ScreenSaver, obj.Email, obj.Download,  OriginalID, obj.f_GroupScale);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public int InsertMultimedia(CMultimedia obj)
        {
            t_Multimedia_adapter.Insert(obj.f_GroupScale, obj.f_MPEG, obj.f_HTML, obj.f_ScreenSaver, obj.Email, obj.Download);
            // The id comes from the last-inserted-id query, as for video lists.
            return Convert.ToInt32(t_Multimedia_adapter.GetLastInsertedMultimediaID());
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteMultimedia(CMultimedia obj)
        {
            // After the delete, an empty multimedia table resets its id generator.
            t_Multimedia_adapter.Delete(obj.MultimediaID, obj.f_GroupScale);

            //Нужно использовать только после удаления всех весов
            var rowc = t_Multimedia_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Multimedia_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region HTML_LIST METHODS
        /// <summary>
        /// ПОИСК
        /// </summary>
        public CHTMLList GetHTMLListByIDAndGroupScale(int HTMLListID, int GroupScaleID, int IsScreenSaver)
        {
            // The key has three parts: number, scale group and the screen-saver flag, so the same
            // number can exist once as a page list and once as a screen-saver list.
            var findrow = DataSet.T_HTML_LIST.FindByNUMF_GROUPSCALEISSCREENSAVER(HTMLListID, GroupScaleID, IsScreenSaver);
            if (findrow != null)
            {
                return new CHTMLList(findrow);
            }
            return null;
        }

        /// <summary>
        /// Обновление
        /// </summary>
        /// <param name="obj"></param>
        public void UpdateHTMLList(CHTMLList obj)
        {
            // Five values per slot, period, scroll period, delta, file name and HTML id, for slots
            // 0 to 19, then Download and the three-part key. Each array needs at least twenty
            // entries.
            t_HTML_List_adapter.Update(obj.Period[0], obj.ScrollPeriod[0], obj.Delta[0], obj.FileName[0], obj.f_HTML[0],
                                          obj.Period[1], obj.ScrollPeriod[1], obj.Delta[1], obj.FileName[1], obj.f_HTML[1],
                                          obj.Period[2], obj.ScrollPeriod[2], obj.Delta[2], obj.FileName[2], obj.f_HTML[2],
                                          obj.Period[3], obj.ScrollPeriod[3], obj.Delta[3], obj.FileName[3], obj.f_HTML[3],
                                          obj.Period[4], obj.ScrollPeriod[4], obj.Delta[4], obj.FileName[4], obj.f_HTML[4],
                                          obj.Period[5], obj.ScrollPeriod[5], obj.Delta[5], obj.FileName[5], obj.f_HTML[5],
                                          obj.Period[6], obj.ScrollPeriod[6], obj.Delta[6], obj.FileName[6], obj.f_HTML[6],
                                          obj.Period[7], obj.ScrollPeriod[7], obj.Delta[7], obj.FileName[7], obj.f_HTML[7],
                                          obj.Period[8], obj.ScrollPeriod[8], obj.Delta[8], obj.FileName[8], obj.f_HTML[8],
                                          obj.Period[9], obj.ScrollPeriod[9], obj.Delta[9], obj.FileName[9], obj.f_HTML[9],
                                          obj.Period[10], obj.ScrollPeriod[10], obj.Delta[10], obj.FileName[10], obj.f_HTML[10],
                                          obj.Period[11], obj.ScrollPeriod[11], obj.Delta[11], obj.FileName[11], obj.f_HTML[11],
                                          obj.Period[12], obj.ScrollPeriod[12], obj.Delta[12], obj.FileName[12], obj.f_HTML[12],
                                          obj.Period[13], obj.ScrollPeriod[13], obj.Delta[13], obj.FileName[13], obj.f_HTML[13],
                                          obj.Period[14], obj.ScrollPeriod[14], obj.Delta[14], obj.FileName[14], obj.f_HTML[14],
                                          obj.Period[15], obj.ScrollPeriod[15], obj.Delta[15], obj.FileName[15], obj.f_HTML[15],
                                          obj.Period[16], obj.ScrollPeriod[16], obj.Delta[16], obj.FileName[16], obj.f_HTML[16],
                                          obj.Period[17], obj.ScrollPeriod[17], obj.Delta[17], obj.FileName[17], obj.f_HTML[17],
                                          obj.Period[18], obj.ScrollPeriod[18], obj.Delta[18], obj.FileName[18], obj.f_HTML[18],
                                          obj.Period[19], obj.ScrollPeriod[19], obj.Delta[19], obj.FileName[19], obj.f_HTML[19], obj.Download, obj.HTMLListID, obj.f_GroupScale, obj.IsScreenSaver);
        }

        public void UpdateHTMLList(CHTMLList obj, int OriginalID)
        {
            // Leads with the new number, scale group and screen-saver flag so the row under
            // OriginalID can be renumbered.
            t_HTML_List_adapter.Update(obj.HTMLListID, obj.f_GroupScale, obj.IsScreenSaver, obj.Period[0], obj.ScrollPeriod[0], obj.Delta[0], obj.FileName[0], obj.f_HTML[0],
                                          obj.Period[1], obj.ScrollPeriod[1], obj.Delta[1], obj.FileName[1], obj.f_HTML[1],
                                          obj.Period[2], obj.ScrollPeriod[2], obj.Delta[2], obj.FileName[2], obj.f_HTML[2],
                                          obj.Period[3], obj.ScrollPeriod[3], obj.Delta[3], obj.FileName[3], obj.f_HTML[3],
                                          obj.Period[4], obj.ScrollPeriod[4], obj.Delta[4], obj.FileName[4], obj.f_HTML[4],
                                          obj.Period[5], obj.ScrollPeriod[5], obj.Delta[5], obj.FileName[5], obj.f_HTML[5],
                                          obj.Period[6], obj.ScrollPeriod[6], obj.Delta[6], obj.FileName[6], obj.f_HTML[6],
                                          obj.Period[7], obj.ScrollPeriod[7], obj.Delta[7], obj.FileName[7], obj.f_HTML[7],
                                          obj.Period[8], obj.ScrollPeriod[8], obj.Delta[8], obj.FileName[8], obj.f_HTML[8],
                                          obj.Period[9], obj.ScrollPeriod[9], obj.Delta[9], obj.FileName[9], obj.f_HTML[9],
                                          obj.Period[10], obj.ScrollPeriod[10], obj.Delta[10], obj.FileName[10], obj.f_HTML[10],
                                          obj.Period[11], obj.ScrollPeriod[11], obj.Delta[11], obj.FileName[11], obj.f_HTML[11],
                                          obj.Period[12], obj.ScrollPeriod[12], obj.Delta[12], obj.FileName[12], obj.f_HTML[12],
                                          obj.Period[13], obj.ScrollPeriod[13], obj.Delta[13], obj.FileName[13], obj.f_HTML[13],
                                          obj.Period[14], obj.ScrollPeriod[14], obj.Delta[14], obj.FileName[14], obj.f_HTML[14],
                                          obj.Period[15], obj.ScrollPeriod[15], obj.Delta[15], obj.FileName[15], obj.f_HTML[15],
                                          obj.Period[16], obj.ScrollPeriod[16], obj.Delta[16], obj.FileName[16], obj.f_HTML[16],
                                          obj.Period[17], obj.ScrollPeriod[17], obj.Delta[17], obj.FileName[17], obj.f_HTML[17],
                                          obj.Period[18], obj.ScrollPeriod[18], obj.Delta[18], obj.FileName[18], obj.f_HTML[18],
                                          obj.Period[19], obj.ScrollPeriod[19], obj.Delta[19], obj.FileName[19], obj.f_HTML[19], obj.Download, OriginalID, obj.f_GroupScale, obj.IsScreenSaver);
        }

        /// <summary>
        /// Добавление
        /// </summary>
        /// <param name="obj"></param>
        public int InsertHTMLList(CHTMLList obj)
        {
            // Insert starts with the scale group and the screen-saver flag; the number is assigned
            // by the database.
            t_HTML_List_adapter.Insert(obj.f_GroupScale, obj.IsScreenSaver, obj.Period[0], obj.ScrollPeriod[0], obj.Delta[0], obj.FileName[0], obj.f_HTML[0],
                                          obj.Period[1], obj.ScrollPeriod[1], obj.Delta[1], obj.FileName[1], obj.f_HTML[1],
                                          obj.Period[2], obj.ScrollPeriod[2], obj.Delta[2], obj.FileName[2], obj.f_HTML[2],
                                          obj.Period[3], obj.ScrollPeriod[3], obj.Delta[3], obj.FileName[3], obj.f_HTML[3],
                                          obj.Period[4], obj.ScrollPeriod[4], obj.Delta[4], obj.FileName[4], obj.f_HTML[4],
                                          obj.Period[5], obj.ScrollPeriod[5], obj.Delta[5], obj.FileName[5], obj.f_HTML[5],
                                          obj.Period[6], obj.ScrollPeriod[6], obj.Delta[6], obj.FileName[6], obj.f_HTML[6],
                                          obj.Period[7], obj.ScrollPeriod[7], obj.Delta[7], obj.FileName[7], obj.f_HTML[7],
                                          obj.Period[8], obj.ScrollPeriod[8], obj.Delta[8], obj.FileName[8], obj.f_HTML[8],
                                          obj.Period[9], obj.ScrollPeriod[9], obj.Delta[9], obj.FileName[9], obj.f_HTML[9],
                                          obj.Period[10], obj.ScrollPeriod[10], obj.Delta[10], obj.FileName[10], obj.f_HTML[10],
                                          obj.Period[11], obj.ScrollPeriod[11], obj.Delta[11], obj.FileName[11], obj.f_HTML[11],
                                          obj.Period[12], obj.ScrollPeriod[12], obj.Delta[12], obj.FileName[12], obj.f_HTML[12],
                                          obj.Period[13], obj.ScrollPeriod[13], obj.Delta[13], obj.FileName[13], obj.f_HTML[13],
                                          obj.Period[14], obj.ScrollPeriod[14], obj.Delta[14], obj.FileName[14], obj.f_HTML[14],
                                          obj.Period[15], obj.ScrollPeriod[15], obj.Delta[15], obj.FileName[15], obj.f_HTML[15],
                                          obj.Period[16], obj.ScrollPeriod[16], obj.Delta[16], obj.FileName[16], obj.f_HTML[16],
                                          obj.Period[17], obj.ScrollPeriod[17], obj.Delta[17], obj.FileName[17], obj.f_HTML[17],
                                          obj.Period[18], obj.ScrollPeriod[18], obj.Delta[18], obj.FileName[18], obj.f_HTML[18],
                                          obj.Period[19], obj.ScrollPeriod[19], obj.Delta[19], obj.FileName[19], obj.f_HTML[19], obj.Download);
            // The new number comes from the adapter's last-inserted-id query.
            return Convert.ToInt32(t_HTML_List_adapter.GetLastInsertedHTMLListID());
        }

        /// <summary>
        /// Удаление
        /// </summary>
        /// <param name="obj"></param>
        public void DeleteHTMLList(CHTMLList obj)
        {
            // Deletes by the three-part key, then resets the id generator once the table is empty.
            t_HTML_List_adapter.Delete(obj.HTMLListID, obj.f_GroupScale, obj.IsScreenSaver);

            //Нужно использовать только после удаления всех весов
            var rowc = t_HTML_List_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_HTML_List_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region REPORTPLU
        public void InsertReportPLU(ScaleDataSet.T_REPORTPLURow row, LogMessageOccurance WriteToLog)
        {
            try
            {
                // Copies every column of the passed report row into an insert. A failure is logged
                // through WriteToLog with message, source and target site and is not rethrown, so
                // the caller continues.
                t_Report_PLU_adapter.Insert(row.DATETIMEDOWNLOAD, row.F_SCALE, row.F_PLU, row.F_GROUPPLU, row.EAN,
                    row.DAILYACTUALPRICE, row.DAILYPLANNEDPRICE, row.DAILYPCS, row.DAILYWEIGHT, row.DAILYPROFIT,
                    row.TERMACTUALPRICE, row.TERMPLANNEDPRICE, row.TERMPCS, row.TERMWEIGHT, row.TERMPROFIT,
                    row.PREDAILYACTUALPRICE, row.PREDAILYPLANNEDPRICE, row.PREDAILYPCS, row.PREDAILYWEIGHT, row.PREDAILYPROFIT,
                    row.PRETERMACTUALPRICE, row.PRETERMPLANNEDPRICE, row.PRETERMPCS, row.PRETERMWEIGHT, row.PRETERMPROFIT,
                    row.DISCOUNTACTUALPRICE, row.DISCOUNTPLANNEDPRICE, row.DISCOUNTPCS, row.DISCOUNTWEIGHT, row.DISCOUNTPROFIT,
                    row.LASTACTDATE, row.PLUNAME, row.GROUPPLUNAME, row.SCALEPROPERTY);
            }
            catch (Exception e)
            {
                // The second WriteToLog argument is true in every report-insert failure message.
                WriteToLog("Ошибка при создании новой записи в базе данных:" + "\r\n" +
                    e.Message + "(" + e.Source + ")[" + e.TargetSite + "]", true);
            }
        }

        public void DeleteReportPLU(DateTime DeleteDate)
        {
            // DeleteByDate receives DeleteDate as given; the id generator is reset when the table
            // ends up empty.
            t_Report_PLU_adapter.DeleteByDate(DeleteDate);

            //Нужно использовать только после удаления всех весов
            var rowc = t_Report_PLU_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Report_PLU_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region REPORTGROUPPLU
        public void InsertReportGroupPLU(ScaleDataSet.T_REPORTGROUPPLURow row, LogMessageOccurance WriteToLog)
        {
            try
            {
                // Same pattern as InsertReportPLU: all columns copied, failures logged and
                // swallowed.
                t_Report_GroupPLU_adapter.Insert(row.DATETIMEDOWNLOAD, row.F_SCALE, row.F_GROUP, row.F_DEPART,
                    row.DAILYCUSTOMER, row.DAILYPCS, row.DAILYACTUALPRICE, row.DAILYPLANNEDPRICE, row.DAILYWEIGHT,
                    row.DAILYDISCOUNTPRICE, row.DAILYNOOFREFUND, row.DAILYREFUNDPRICE, row.DAILYPROFIT, row.TERMCUSTOMER,
                    row.TERMPCS, row.TERMACTUALPRICE, row.TERMPLANNEDPRICE, row.TERMWEIGHT, row.TERMDISCOUNTPRICE,
                    row.TERMNOOFREFUND, row.TERMREFUNDPRICE, row.TERMPROFIT, row.LASTACTDATE, row.GROUPPLUNAME, row.DEPARTNAME, row.SCALEPROPERTY);
            }
            catch (Exception e)
            {
                // Builds the same kind of message as the other report inserts through
                // String.Format.
                WriteToLog(String.Format("Ошибка при создании новой записи в базе данных:" + "\r\n" + "{0}({1})[{2}]", e.Message, e.Source, e.TargetSite), true);
            }
        }

        public void DeleteReportGroupPLU(DateTime DeleteDate)
        {
            // Removes report rows by date, then resets the generator if the table is empty.
            t_Report_GroupPLU_adapter.DeleteByDate(DeleteDate);

            //Нужно использовать только после удаления всех весов
            var rowc = t_Report_GroupPLU_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Report_GroupPLU_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region REPORTDEPART
        public void InsertReportDepart(ScaleDataSet.T_REPORTDEPARTRow row, LogMessageOccurance WriteToLog)
        {
            try
            {
                // Department report columns include monthly and last-month totals besides daily
                // and term ones; failures are logged, not thrown.
                t_Report_Depart_adapter.Insert(row.DATETIMEDOWNLOAD, row.F_SCALE, row.F_DEPART, row.DAILYCUSTOMER,
                    row.DAILYPCS, row.DAILYACTUALPRICE, row.DAILYPLANNEDPRICE, row.DAILYWEIGHT, row.DAILYPROFIT,
                    row.MONTHLYCUSTOMER, row.MONTHLYPCS, row.MONTHLYACTUALPRICE, row.MONTHLYPLANNEDPRICE, row.MONTHLYWEIGHT,
                    row.MONTHLYPROFIT, row.TERMCUSTOMER, row.TERMPCS, row.TERMACTUALPRICE, row.TERMPLANNEDPRICE, row.TERMWEIGHT,
                    row.TERMPROFIT, row.LASTMONTHCUSTOMER, row.LASTMONTHPCS, row.LASTMONTHACTUALPRICE, row.LASTMONTHPLANNEDPRICE,
                    row.LASTMONTHWEIGHT, row.LASTMONTHPROFIT, row.LASTACTDATE, row.DEPARTNAME, row.SCALEPROPERTY);
            }
            catch (Exception e)
            {
                WriteToLog("Ошибка при создании новой записи в базе данных:" + "\r\n" +
                    e.Message + "(" + e.Source + ")[" + e.TargetSite + "]", true);
            }
        }

        public void DeleteReportDepart(DateTime DeleteDate)
        {
            // Removes report rows by date, then resets the generator if the table is empty.
            t_Report_Depart_adapter.DeleteByDate(DeleteDate);

            //Нужно использовать только после удаления всех весов
            var rowc = t_Report_Depart_adapter.GetRowCount();
            if (rowc.HasValue && rowc.Value == 0)
                t_Report_Depart_adapter.ZeroizeIDGenerator();

        }
        #endregion

        #region PLU
        public IEnumerable<CPLU> GetAllPLUByGS (int groupscale)
        {
            // For groupscale above 0, keeps PLUs whose F_GROUPPLU names a cached group in that
            // scale group; 0 or below returns every cached PLU. Example: groupscale 2 keeps a PLU
            // with F_GROUPPLU 7 only if T_GROUP has a row with NUM 7 and F_GROUPSCALE 2.
            var PLUs = DataSet.T_PLU.AsEnumerable();
            if (groupscale > 0)
            {
                PLUs = PLUs.Where(row => GetGroupByIDAndGroupScale(row.F_GROUPPLU, groupscale) != null);
            }

            // The query is lazy, so the filter and the CPLU construction run again on each
            // enumeration against the current cache.
            return PLUs.Select(row => new CPLU(row));
        }
        /// <summary>
        /// Получить общее количество PLU в базе
        /// </summary>
        /// <returns></returns>
        public int GetTotalPLUCount()
        {
            // Counts PLUs in the database, not the cache, so the result may differ from
            // T_PLU.Count after a per-user fill.
            return (int)t_PLU_adapter.GetRowCount().Value;
        }
        #endregion

        #region IMPORTCODE

        // Добавление
        public int InsertImportCode(int num, string code)
        {
            // Returns the adapter's insert result, then refills T_IMPORT_CODE so lookups see the
            // new code.
            var Result = t_Import_Code_adapter.Insert(num, code);
            UpdateImportCode();
            return Result;
        }

        // Обновление
        public int UpdateImportCode(int num, string code)
        {
            // UpdateImpCode takes the code first and the number second, the reverse of this
            // method's parameters.
            var Result = t_Import_Code_adapter.UpdateImpCode(code, num);
            UpdateImportCode();
            return Result;
        }

        // Удаление
        public int DeleteImportCode(int num)
        {
            // Returns the adapter's delete result after refilling the cached codes.
            var Result = t_Import_Code_adapter.DeleteImpCode(num);
            UpdateImportCode();
            return Result;
        }
        #endregion

        public int GetNumByImportCode(string Name)
        {
            // Asks the database for the number; a null result becomes 0, so 0 also stands for no
            // match.
            var Result = t_Import_Code_adapter.GetNumFromImportCode(Name);
            if (!Result.HasValue) Result = 0;
            return Result.Value;
        }

        public string GetImportCodeByNum(int num)
        {
            // Reads the code straight from the database, bypassing the cached T_IMPORT_CODE.
            return t_Import_Code_adapter.GetImportCodeByNum(num);
        }
        
    }
}

/*
 * Main window of a desktop client that keeps weighing-scale data in a Firebird database. A tree on
 * the left lists the group scales the logged-on user may see, each with child nodes for the
 * features its scale type supports. The panel on the right hosts one frame, chosen from the
 * selected node's key: a bracketed type prefix plus a number, with the prefix stripped by its
 * exact length to get the ID. Startup runs from the Shown event through LogOn, which checks the
 * database version, ensures an administrator exists, shows the logon dialog and loads
 * Globals.ScaleReference, the shared cache the handlers read and refresh. Menu handlers open modal
 * dialogs and then reload the matching part of that cache, rebuilding the tree where its structure
 * can change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.ScaleTypes;
using FirebirdSql.Data.Isql;
using System.Threading;
using System.IO;
using SEForms;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using Scale_Expert.Master;
using Scale_Expert.Forms.ReferenceForms;

namespace Scale_Expert
{
    public partial class frmMain : Form
    {

        /// <summary>
        /// ФУНКЦИИ ПОИСКА УЗЛОВ ДЕРЕВА
        /// </summary>
        public static TreeNode GetNodeByKey(String Key, TreeNodeCollection Nodes)
        {
            

           
               // Depth-first, pre-order search that compares TreeNode.Name, the key given when the
               // node was added, not its displayed text. An empty collection returns null at once.
               if (Nodes.Count > 0)
                {
                    foreach (TreeNode Node in Nodes)
                    {
                        if (Node.Name == Key)
                            return Node;
                        else if (Node.Nodes.Count > 0)
                        {
                            // When a node doesn't match, its subtree is searched and, on a hit,
                            // searched a second time to return the node, so the first match in
                            // sibling order wins. Department and group keys hold only their own
                            // IDs, so equal keys under different group scales resolve to the first
                            // group scale in the tree.
                            if (GetNodeByKey(Key, Node.Nodes) != null)
                                return GetNodeByKey(Key, Node.Nodes);
                        }
                    }
                    

                }
            // Reached when no node in this collection or anywhere below it has the key.
            return null;
        }

        /// <summary>
        /// Same search as GetNodeByKey but compares TreeNode.FullPath, the node texts from the root
        /// down joined by the tree's PathSeparator. Because paths come from texts, a path taken
        /// before FillTree rebuilds the tree still finds the equivalent new node as long as the
        /// texts are unchanged.
        /// </summary>
        public static TreeNode GetNodeByFullPath(String FullPath, TreeNodeCollection Nodes)
        {

                if (Nodes.Count > 0)
                {
                    foreach (TreeNode Node in Nodes)
                    {
                        if (Node.FullPath == FullPath)
                            return Node;
                        else if (Node.Nodes.Count > 0)
                        {
                            // As in GetNodeByKey, a subtree holding the match is searched twice
                            // and the first match in order is returned. Two sibling group scales
                            // with the same name give equal paths, so the first of them wins.
                            if (GetNodeByFullPath(FullPath, Node.Nodes) != null)
                                return GetNodeByFullPath(FullPath, Node.Nodes);
                        }
                    }


                }
            // A null result makes the article handlers fall back to selecting the root node.
            return null;
        }

        /// <summary>
        /// Group scale number of the "[Group]" node selected last, set in tvScaleGroup_AfterSelect
        /// together with lastGroupPLU. On the next selection change both are passed to
        /// RefreshGS_PLUGroup if the product frame's btSaveAll button is enabled, then reset to 0.
        /// </summary>
        public static int lastGroupScale = 0;
        /// <summary>
        /// Group number that pairs with lastGroupScale; 0 means no product group frame was opened
        /// since the last selection change.
        /// </summary>
        public static int lastGroupPLU = 0;

        /// <summary>
        /// метод заполнения дерева
        /// </summary>
        public void FillTree(string NodeToSelectKey)
        {


            
                // The tree is rebuilt from scratch, so TreeNode objects held before this call no
                // longer belong to the tree. Callers that must restore the selection keep a key or
                // a FullPath instead of a node.
                tvScaleGroup.Nodes.Clear();
                // The root gets the key "RootNode", which tvScaleGroup_AfterSelect compares
                // against to show the group scale list. The last two arguments are image keys in
                // the tree's image list.
                tvScaleGroup.Nodes.Insert(0, "RootNode", "Группы весов", "ScalesGroups", "ScalesGroups");
                tvScaleGroup.Nodes[0].Nodes.Clear();

                // Resolved once per visible group scale; its Have* fields, each compared with 1,
                // decide which feature nodes that group scale receives.
                CScaleType ScaleType;

                // Rows are read in table order from the cached T_GROUPSCALE table, so the tree
                // lists group scales in that order.
                foreach (ScaleDataSet.T_GROUPSCALERow GroupScaleRow in Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    
                    // A group scale is shown only if its NUM occurs in the logged-on user's
                    // GroupScalesList; with an empty list the root node stays alone.
                    bool visible = false;

                    // Each entry is a nullable int read through Value, so the list must hold no
                    // null entries; Value on a null entry throws InvalidOperationException.
                    foreach (int? item in Globals.User.GroupScalesList)
                    {
                        if (GroupScaleRow.NUM == item.Value)
                        { visible = true; break; }
                    }
                    if (visible)
                    {
                        // The group scale node key is "[GroupScale]" plus NUM, e.g.
                        // "[GroupScale]4". tvScaleGroup_AfterSelect and
                        // editToolStripMenuItem_Click remove the 12-character prefix to get "4".
                        tvScaleGroup.Nodes[0].Nodes.Add("[GroupScale]" + GroupScaleRow.NUM, GroupScaleRow.NAME.ToString(), "GroupScale", "GroupScale");

                        ScaleType = Globals.ScaleReference.GetScaleTypeByID(GroupScaleRow.F_SCALETYPE);

                        // Each feature child is keyed by its own prefix plus the group scale's
                        // NUM, not a feature ID, so the selection handler can open the right frame
                        // for that group scale from the key alone. The "Весы" node is added to
                        // every visible group scale whatever its type.
                        tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Scale]" + GroupScaleRow.NUM, "Весы", "Scale", "Scale");

                        if (ScaleType.HaveShop == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Shop]" + GroupScaleRow.NUM, "Магазины", "Shop", "Shop");
                        }

                        if (ScaleType.HaveAdvert == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Advert]" + GroupScaleRow.NUM, "Реклама", "Advert", "Advert");
                        }

                        if (ScaleType.HaveClerk == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Clerk]" + GroupScaleRow.NUM, "Продавцы", "Clerk", "Clerk");
                        }

                        if (ScaleType.HaveHTML == 1)
                        {
                            // HTML support adds three nodes at once: web pages, web page lists and
                            // screen savers. The last two open the same frame class with a
                            // different flag.
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[HTML]" + GroupScaleRow.NUM, "Веб-страницы", "HTML", "HTML");
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[HTMLList]" + GroupScaleRow.NUM, "Списки веб-страниц", "HTMLList", "HTMLList");
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[ScreenSaverList]" + GroupScaleRow.NUM, "Заставки", "ScreenSaverList", "ScreenSaverList");
                        }

                        if (ScaleType.HaveImage == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Image]" + GroupScaleRow.NUM, "Картинки", "Image", "Image");
                        }

                        if (ScaleType.HaveIngredient == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Ingredient]" + GroupScaleRow.NUM, "Ингредиенты", "Ingredient", "Ingredient");
                        }

                        if (ScaleType.HaveLabel == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Label]" + GroupScaleRow.NUM, "Этикетки", "Label", "Label");
                        }

                        if (ScaleType.HaveElabel == 1)
                        {
                            // The eLabel node reuses the "Label" image but keeps its own
                            // "[Elabel]" key, so selecting it opens the eLabel list, not the label
                            // list.
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Elabel]" + GroupScaleRow.NUM, "eLabel", "Label", "Label");
                        }

                        if (ScaleType.HaveLogo == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Logo]" + GroupScaleRow.NUM, "Логотипы", "Logo", "Logo");
                        }

                        if (ScaleType.HaveMessage == 1)
                        {
                            // The key prefix is "[Message]" while the image key is "SpecMessage";
                            // the selection handler matches only the key.
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Message]" + GroupScaleRow.NUM, "Спец. сообщения", "SpecMessage", "SpecMessage");
                        }

                        if (ScaleType.HavePlace == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Place]" + GroupScaleRow.NUM, "Производители", "Place", "Place");
                        }

                        if (ScaleType.HaveScrollMessage == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[ScrollMessage]" + GroupScaleRow.NUM, "Строки прокрутки", "ScrollMessage", "ScrollMessage");
                        }

                        if (ScaleType.HaveText == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Text]" + GroupScaleRow.NUM, "Тексты", "Text", "Text");
                        }

                        if (ScaleType.HaveTray == 1)
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Tray]" + GroupScaleRow.NUM, "Лотки", "Tray", "Tray");
                        }

                        if (ScaleType.HaveVideo == 1)
                        {
                            // Video support adds both the video node and the video list node.
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Video]" + GroupScaleRow.NUM, "Видео", "Video", "Video");
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[VideoList]" + GroupScaleRow.NUM, "Списки видео", "VideoList", "VideoList");
                        }

                        // The multimedia node appears only when the type supports both video and
                        // HTML.
                        if ((ScaleType.HaveVideo == 1) && (ScaleType.HaveHTML == 1))
                        {
                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[Multimedia]" + GroupScaleRow.NUM, "Мультимедиа", "Multimedia", "Multimedia");
                        }

                        // Products appear only when PLU, group and department support are all set.
                        // If any one of them is unset, the group scale gets no "[PLU]" node, so no
                        // department or group nodes either.
                        if (ScaleType.HavePLU == 1)
                        {
                            if (ScaleType.HaveGroup == 1)
                            {
                                if (ScaleType.HaveDepart == 1)
                                {

                                    tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes.Add("[PLU]" + GroupScaleRow.NUM, "Товары", "PLU", "PLU");

                                    // Departments come from the group scale object fetched with
                                    // false as second argument. Each department gets a node keyed
                                    // "[Depart]" plus DepartID under the "[PLU]" node, and each of
                                    // its groups a node keyed "[Group]" plus GroupID beneath that.
                                    // These keys carry no group scale number, so the selection
                                    // handler reads it from the ancestor "[PLU]" node.
                                    foreach (CDepart depart in Globals.ScaleReference.GetGroupScaleByID(GroupScaleRow.NUM, false).DepartList)
                                    {
                                        tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes["[PLU]" + GroupScaleRow.NUM].Nodes.Add("[Depart]" + depart.DepartID, "Отдел: " + depart.Name, "Depart", "Depart");
                                        foreach (CGroup group in depart.GroupList)
                                        {
                                            // Example: group scale 4 whose department 1 holds
                                            // group 12 yields the chain "[GroupScale]4" → "[PLU]4"
                                            // → "[Depart]1" → "[Group]12".
                                            tvScaleGroup.Nodes[0].Nodes["[GroupScale]" + GroupScaleRow.NUM].Nodes["[PLU]" + GroupScaleRow.NUM].Nodes["[Depart]" + depart.DepartID].Nodes.Add("[Group]" + group.GroupID, "Группа товаров: " + group.Name, "Group", "Group");
                                        }
                                    }

                                }
                            }
                        }
                    }
                }


                // An empty key skips selection, and a key that matches no node sets SelectedNode
                // to null. Assigning a node raises AfterSelect, which swaps the right-hand frame
                // for that node.
                if (NodeToSelectKey != "")
                {
                    tvScaleGroup.SelectedNode = GetNodeByKey(NodeToSelectKey, tvScaleGroup.Nodes);
                }
                


                // If the group scale list frame is already showing, its ResetFilter runs after
                // every rebuild. Any other frame is left as it is.
                if ((panelMain.Controls.Count != 0) && (panelMain.Controls[0] is frameGroupScaleList))
                {
                    ((frameGroupScaleList)panelMain.Controls[0]).ResetFilter();
                }
            
            
        }

        /// <summary>
        /// The database's connection string from the settings, on the server the settings name.
        /// </summary>
        private static string ConnectionString => new FbConnectionStringBuilder(Properties.Settings.Default.ScaleExpertDBConnectionString) { DataSource = Properties.Settings.Default.Server }.ConnectionString;

        /// <summary>
        /// Opens and disposes a throwaway connection only to prove the settings work, then stores a
        /// fresh, unopened connection in Globals.connection for the rest of the program. Any
        /// exception opens the connection settings dialog and retries through a recursive call. The
        /// method returns normally only after a successful open, with one more stack frame for each
        /// failed attempt.
        /// </summary>
        private void TestConnection()
        {
            try
            {
                FbConnection testConnection = new FbConnection(ConnectionString);
                testConnection.Open();
                testConnection.Dispose();
                // Each successful call replaces the shared connection object, so code holding the
                // previous Globals.connection no longer holds the shared one.
                Globals.connection = new FbConnection(ConnectionString);
            }
            catch (Exception)
            {
                frmConnectionSettings frmConnectionSettings = new frmConnectionSettings(15, true);
                frmConnectionSettings.ShowDialog();
                frmConnectionSettings.Dispose();
                TestConnection();
            }
        }

        /// <summary>
        /// With Interface true, the menu item and the combo box are brought in line with the flag:
        /// index 0 means enabled, 1 disabled. With Interface false, only the saved user setting is
        /// changed and written, and the current menu stays as it is until the next start.
        /// </summary>
        private void SetReportsEnabled(Boolean ReportsEnabled, Boolean Interface)
        {
            if (Interface)
            {
                if (ReportsEnabled)
                {
                    reportsToolStripMenuItem.Enabled = true;
                    // Setting SelectedIndex raises
                    // ActivateReportsToolStripComboBox_SelectedIndexChanged. That handler saves
                    // and prompts only when Globals.User is set, so this call doesn't re-save the
                    // setting or ask for a restart while no user is set.
                    ActivateReportsToolStripComboBox.SelectedIndex = 0;
                }
                else
                {
                    reportsToolStripMenuItem.Enabled = false;
                    ActivateReportsToolStripComboBox.SelectedIndex = 1;
                }
            }
            else
            {
                Scale_Expert.Properties.Settings.Default.ReportsEnabled = ReportsEnabled;
                // Save persists the flag so that the constructor reads it at the next start.
                Scale_Expert.Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Runs once, from the constructor, so a changed setting only takes effect at the next
        /// start.
        /// </summary>
        private void InitializeReports()
        {
            if (Scale_Expert.Properties.Settings.Default.ReportsEnabled)
            {
                // The folder is created under the process's current directory, not the
                // executable's folder. Directory.CreateDirectory does nothing when the folder
                // already exists.
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Reports");
            }
        }


        /// <summary>
        /// An empty group scale table after logon opens the setup wizard modally, then rebuilds the
        /// tree from whatever the wizard added. It is called last in frmMain_Shown, after LogOn has
        /// loaded Globals.ScaleReference.
        /// </summary>
        private void StartMasterIfNeeded()
        {
            if (Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows.Count == 0)
            {
                frmMaster wizard = new frmMaster();
                wizard.ShowDialog();
                wizard.Dispose();

                FillTree("");
            }

        }

        /// <summary>
        /// Globals.Customer, read from the database in CheckDBVersion, selects a window title for
        /// three known customer codes, and one of them also hides the scale transaction and sales
        /// menus. Any other code keeps the designer's title and menus. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        private void CustomizeForCustomer()
        {
            String Customer = Globals.Customer;

            if (Customer == "DALVAZA")
            {
                this.Text = "Scale Expert - Сеть Альфа";

            }
            else if (Customer == "Lanmerio")
            {
                this.Text = "Scale Expert - Сеть Бета";
                scaleTransactionsToolStripMenuItem.Visible = false;
                salesToolStripMenuItem.Visible = false;
            }
            else if (Customer == "ZalteVan")
            {
                this.Text = "Scale Expert - Сеть Гамма";
            }
        }

        /// <summary>
        /// Only UI setup happens here. The connection, logon and data load start in frmMain_Shown,
        /// so the window exists before those dialogs appear. The saved reports flag is applied to
        /// the menu, and any designer nodes are cleared from the tree.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            SetReportsEnabled(Scale_Expert.Properties.Settings.Default.ReportsEnabled, true);
            tvScaleGroup.Nodes.Clear();
            InitializeReports();


        }

        /// <summary>
        /// Reads three permission flags of the logged-on user's role and hides menu items to match.
        /// It needs Globals.User, so frmMain_Shown calls it after LogOn.
        /// </summary>
        private void initPermission()
        {
            // canChangeSettings follows the entity-references permission and governs the
            // directories menu; canUseSettings governs the settings menu as a whole.
            bool canChangeSettings = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAccessEntitiesReferences);
            bool canUseSettings = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAccessSettings);
            bool canUseInstruments = Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAccessTools);

            settingsToolStripMenuItem.Visible = canUseSettings;

            // Now hide sub menu items that user is not permitted to use
            foreach (ToolStripMenuItem item in directoriesMenuItem.DropDownItems)
            {
                // The foreach casts each drop-down item to ToolStripMenuItem, so these menus must
                // hold menu items only; a separator or another ToolStripItem type would throw
                // InvalidCastException. The article list item stays visible whatever the
                // permission.
                if (item.Name != articleRefToolStripMenuItem.Name) // all rump users look at articles 
                    item.Visible = canChangeSettings;
            }

            // Same rule for the tools menu: every item except article search follows the tools
            // permission.
            foreach (ToolStripMenuItem item in instrumentsToolStripMenuItem.DropDownItems)
            {
                if (item.Name != searchArticlesToolStripMenuItem.Name) // all rump users can search also
                    item.Visible = canUseInstruments;
            }


        }

        /// <summary>
        /// The form is disabled while LogOn runs its dialogs and loads data, so the menus and the
        /// tree can't be used before Globals.User and Globals.ScaleReference are ready. Order
        /// matters: CustomizeForCustomer needs Globals.Customer and initPermission needs
        /// Globals.User, both set during LogOn. StartMasterIfNeeded reads the group scale table
        /// that LogOn loaded.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {

            Enabled = false;
            LogOn();
            CustomizeForCustomer();
            initPermission();

            Enabled = true;
            StartMasterIfNeeded();

        }



        /// <summary>
        /// Swaps the right-hand panel to the frame that matches the selected node's key, disposing
        /// the panel's current first control before docking the new frame. The key tests are
        /// bracketed prefixes, e.g. "[Scale]" doesn't occur in "[GroupScale]" and "[Video]" doesn't
        /// occur in "[VideoList]", so each key tree-built by FillTree enters one branch only.
        /// </summary>
        private void tvScaleGroup_AfterSelect(object sender, TreeViewEventArgs e)
        {

            try
            {
                // When leaving a product frame whose btSaveAll button is still enabled,
                // RefreshGS_PLUGroup is called for the group that frame showed, using the
                // remembered lastGroupScale and lastGroupPLU. The remembered IDs are then cleared
                // whether or not the refresh ran.
                if ((panelMain.Controls.Count != 0) && (panelMain.Controls[0] is frameGS_PLUList))
                {
                    if (((frameGS_PLUList)panelMain.Controls[0]).btSaveAll.Enabled)
                    {
                        Globals.ScaleReference.RefreshGS_PLUGroup(lastGroupScale, lastGroupPLU);
                    }
                    lastGroupPLU = 0;
                    lastGroupScale = 0;

                }
            }
            catch (Exception ex)
            {
                // A failure here is only reported and selection handling continues, so the new
                // frame still opens. lastGroupScale and lastGroupPLU keep their old values because
                // the reset was skipped.
                MessageBox.Show("Ошибка при синхронизации каталога товаров с базой данных\r\n" + ex.Message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


            // The root shows the group scale list. If that list is already showing, only its
            // filter is reset and the method returns without recreating the frame.
            if (tvScaleGroup.SelectedNode.Name == "RootNode")
            {
                if (panelMain.Controls.Count != 0)
                {
                    if (panelMain.Controls[0] is frameGroupScaleList)
                    {
                        ((frameGroupScaleList)panelMain.Controls[0]).ResetFilter();
                        return;
                    }
                    else
                    {
                        // Disposing a child control also removes it from panelMain.Controls, so
                        // the frame added next becomes Controls[0].
                        panelMain.Controls[0].Dispose();
                    }
                }

                frameGroupScaleList newFrm = new frameGroupScaleList();
                newFrm.Dock = DockStyle.Fill;
                // Setting Parent adds the frame to panelMain.Controls, and DockStyle.Fill makes it
                // fill the panel.
                newFrm.Parent = this.panelMain;
            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[GroupScale]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[GroupScale]" is 12 characters, so "[GroupScale]4".Remove(0, 12) gives "4",
                // which is passed to the frame as a string.
                frameScaleGroup newFrm = new frameScaleGroup(tvScaleGroup.SelectedNode.Name.Remove(0, 12));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Scale]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // Removing the 7-character "[Scale]" prefix leaves the group scale number. The
                // cache's UpdateKeys runs after the scale list frame has been created.
                frameScaleList newFrm = new frameScaleList(tvScaleGroup.SelectedNode.Name.Remove(0, 7));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

                Globals.ScaleReference.UpdateKeys();
            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[PLU]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // Removing the 5-character "[PLU]" prefix leaves the group scale number for the
                // department list.
                frameDepartList newFrm = new frameDepartList(tvScaleGroup.SelectedNode.Name.Remove(0, 5));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Depart]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // Department keys carry only the department ID, so the group scale number comes
                // from the parent "[PLU]" node. Parent "[PLU]4" gives "4", and
                // "[Depart]1".Remove(0, 8) gives "1".
                String GroupScaleID = tvScaleGroup.SelectedNode.Parent.Name.Remove(0, 5);
                String DepartID = tvScaleGroup.SelectedNode.Name.Remove(0, 8);

                frameGroupList newFrm = new frameGroupList(GroupScaleID, DepartID);
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Group]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // A group node sits two levels below "[PLU]N", so the group scale number comes
                // from its grandparent. Example: "[Group]12" under "[PLU]4" gives group scale 4
                // and group 12, which are also remembered for the next selection change.
                String GroupScaleID = tvScaleGroup.SelectedNode.Parent.Parent.Name.Remove(0, 5);
                String GroupPLUID = tvScaleGroup.SelectedNode.Name.Remove(0, 7);

                // Convert.ToInt32 succeeds because FillTree built these keys from numeric IDs.
                lastGroupScale = Convert.ToInt32(GroupScaleID);
                lastGroupPLU = Convert.ToInt32(GroupPLUID);

                frameGS_PLUList newFrm = new frameGS_PLUList(GroupScaleID, GroupPLUID);
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }


            if (tvScaleGroup.SelectedNode.Name.Contains("[Ingredient]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // The remaining branches share one pattern: strip the prefix by its exact length
                // and pass the group scale number to the frame. "[Ingredient]" is 12 characters.
                frameGS_IngredientList newFrm = new frameGS_IngredientList(tvScaleGroup.SelectedNode.Name.Remove(0, 12));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[ScrollMessage]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[ScrollMessage]" is 15 characters, so only the number remains.
                frameGS_ScrollMessageList newFrm = new frameGS_ScrollMessageList(tvScaleGroup.SelectedNode.Name.Remove(0, 15));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Shop]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Shop]" is 6 characters; "[Text]" below is also 6.
                frameGS_ShopList newFrm = new frameGS_ShopList(tvScaleGroup.SelectedNode.Name.Remove(0, 6));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Text]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameGS_TextList newFrm = new frameGS_TextList(tvScaleGroup.SelectedNode.Name.Remove(0, 6));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Advert]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Advert]" is 8 characters.
                frameGS_AdvertList newFrm = new frameGS_AdvertList(tvScaleGroup.SelectedNode.Name.Remove(0, 8));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Clerk]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Clerk]" and "[Place]" are both 7 characters.
                frameGS_ClerkList newFrm = new frameGS_ClerkList(tvScaleGroup.SelectedNode.Name.Remove(0, 7));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Place]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameGS_PlaceList newFrm = new frameGS_PlaceList(tvScaleGroup.SelectedNode.Name.Remove(0, 7));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Message]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Message]" is 9 characters; this is the special messages node.
                frameGS_MessageList newFrm = new frameGS_MessageList(tvScaleGroup.SelectedNode.Name.Remove(0, 9));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Label]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // Labels and eLabels aren't built as frames here; Globals.CreateListSubForm
                // receives the list kind, the group scale number and the panel. "[Label]" is 7
                // characters and "[Elabel]" is 8.
                String GroupScaleID = tvScaleGroup.SelectedNode.Name.Remove(0, 7);

                Globals.CreateListSubForm(ListSubForms.LabelListForm, GroupScaleID, panelMain);
            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Elabel]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                String GroupScaleID = tvScaleGroup.SelectedNode.Name.Remove(0, 8);

                Globals.CreateListSubForm(ListSubForms.ELabelListForm, GroupScaleID, panelMain);
            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Logo]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Logo]" is 6 characters, and "[Image]" below is 7.
                frameGS_LogoList newFrm = new frameGS_LogoList(tvScaleGroup.SelectedNode.Name.Remove(0, 6));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Image]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameGS_ImageList newFrm = new frameGS_ImageList(tvScaleGroup.SelectedNode.Name.Remove(0, 7));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Video]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameGS_VideoList newFrm = new frameGS_VideoList(tvScaleGroup.SelectedNode.Name.Remove(0, 7));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[VideoList]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[VideoList]" is 11 characters; "[Video]" above is 7.
                frameVideoListList newFrm = new frameVideoListList(tvScaleGroup.SelectedNode.Name.Remove(0, 11));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[HTML]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameGS_HTMLList newFrm = new frameGS_HTMLList(tvScaleGroup.SelectedNode.Name.Remove(0, 6));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[HTMLList]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // Web page lists and screen savers share frameHTMLListList. The second argument is
                // false for "[HTMLList]" (10 characters) and true for "[ScreenSaverList]", whose
                // prefix is 17 characters.
                frameHTMLListList newFrm = new frameHTMLListList(tvScaleGroup.SelectedNode.Name.Remove(0, 10), false);
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[ScreenSaverList]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                frameHTMLListList newFrm = new frameHTMLListList(tvScaleGroup.SelectedNode.Name.Remove(0, 17), true);
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Multimedia]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Multimedia]" is 12 characters; this node exists only for types with both video
                // and HTML.
                frameMultimediaList newFrm = new frameMultimediaList(tvScaleGroup.SelectedNode.Name.Remove(0, 12));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }

            if (tvScaleGroup.SelectedNode.Name.Contains("[Tray]"))
            {
                if (panelMain.Controls.Count != 0)
                {
                    panelMain.Controls[0].Dispose();
                }

                // "[Tray]" is 6 characters.
                frameGS_TrayList newFrm = new frameGS_TrayList(tvScaleGroup.SelectedNode.Name.Remove(0, 6));
                newFrm.Dock = DockStyle.Fill;
                newFrm.Parent = this.panelMain;

            }
        }

        /// <summary>
        /// The selected node is remembered by FullPath because FillTree discards every node. After
        /// the modal article list closes, products and users are reloaded and the tree is rebuilt
        /// with the root expanded. The node at the same path is then reselected, or the root if no
        /// node has that path any more.
        /// </summary>
        private void articleRefToolStripMenuItem_Click(object sender, EventArgs e)
        {


            String SelectedNodePath = null;

            if (tvScaleGroup.SelectedNode != null)
            {
                SelectedNodePath = tvScaleGroup.SelectedNode.FullPath;
            }

            // The dialog gets the shared connection and the current user, and it is disposed
            // before the cache is reloaded.
            Form frm = new frmArticleList(Globals.connection, Globals.User);
            frm.ShowDialog();
            frm.Dispose();
            // FillTree runs after both reloads so the tree is built from the refreshed cache.
            Globals.ScaleReference.UpdatePLU(Globals.User.UserID);
            Globals.ScaleReference.UpdateUsers();

            FillTree("");
            tvScaleGroup.Nodes[0].Expand();

            if (SelectedNodePath != null)
            {
                TreeNode selectedNode = GetNodeByFullPath(SelectedNodePath, tvScaleGroup.Nodes);

                // The tree gets focus before the selection is restored. Assigning SelectedNode
                // raises AfterSelect and reopens the frame for that node.
                tvScaleGroup.Focus();

                if (selectedNode == null)
                {
                    tvScaleGroup.SelectedNode = tvScaleGroup.Nodes[0];
                }
                else
                {
                    tvScaleGroup.SelectedNode = selectedNode;
                }

            }



        }

        /// <summary>
        /// Same remember, rebuild and restore sequence as the article handler, around the product
        /// group dialog. frmArts is constructed but never shown. The group dialog gets
        /// frmArticleList.PLUReference.DataSet, a static member read after that constructor has
        /// run, and frmArts is disposed only after the dialog closes.
        /// </summary>
        private void articleGroupRefToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string curNode = null;

            if (tvScaleGroup.SelectedNode != null)
            {
                curNode = tvScaleGroup.SelectedNode.FullPath;
            }

            Form frmArts = new frmArticleList(Globals.connection, Globals.User);
            Form frm = new frmArticleGroupList(frmArticleList.PLUReference.DataSet);
            try
            {
                frm.ShowDialog();
            }
            catch (InvalidOperationException)
            {
                // If the first ShowDialog throws InvalidOperationException, the dialog is shown
                // once more; an exception from the second call leaves the handler.
                frm.ShowDialog();

            }

            // Disposal and the cache reloads follow in this order whether the dialog was shown
            // once or twice.
            frmArts.Dispose();
            Globals.ScaleReference.UpdatePLU(Globals.User.UserID);
            Globals.ScaleReference.UpdateUsers();
            frm.Dispose();
            FillTree("");
            tvScaleGroup.Nodes[0].Expand();

            if (curNode != null)
            {

                TreeNode selectedNode = GetNodeByFullPath(curNode, tvScaleGroup.Nodes);
                tvScaleGroup.Focus();

                if (selectedNode == null)
                {

                    tvScaleGroup.SelectedNode = tvScaleGroup.Nodes[0];
                }
                else
                {
                    tvScaleGroup.SelectedNode = selectedNode;
                }

            }

        }

        /// <summary>
        /// Each reference dialog from here on follows one pattern: show modally, dispose, then
        /// reload only that reference's part of Globals.ScaleReference so later reads of the cache
        /// see the edits. The tree isn't rebuilt because these references add no nodes.
        /// </summary>
        private void clerkRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmClerkList();
            frm.ShowDialog();
            frm.Dispose();
            Globals.ScaleReference.UpdateClerk();
        }

        private void scrollMessageRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmScrollMessageList();
            frm.ShowDialog();
            frm.Dispose();
            // Scroll messages are reloaded from the database after the dialog closes.
            Globals.ScaleReference.UpdateScrollMessage();
        }

        private void shopRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmShopList();
            frm.ShowDialog();
            frm.Dispose();
            // Shops are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateShop();
        }

        private void textRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmTextList();
            frm.ShowDialog();
            frm.Dispose();
            // Texts are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateText();
        }

        private void advertRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmAdvertList();
            frm.ShowDialog();
            frm.Dispose();
            // Adverts are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateAdvert();
        }

        private void ingredientRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmIngredientList();
            frm.ShowDialog();
            frm.Dispose();
            // Ingredients are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateIngredient();
        }

        private void placeRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmPlaceList();
            frm.ShowDialog();
            frm.Dispose();
            // Places are reloaded after the dialog closes.
            Globals.ScaleReference.UpdatePlace();
        }

        private void messageRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmMessageList();
            frm.ShowDialog();
            frm.Dispose();
            // Special messages are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateMessage();
        }

        private void logoRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmLogoList();
            frm.ShowDialog();
            frm.Dispose();
            // Logos are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateLogo();
        }

        private void imageRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmImageList();
            frm.ShowDialog();
            frm.Dispose();
            // Images are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateImage();
        }

        private void videoRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmVideoList();
            frm.ShowDialog();
            frm.Dispose();
            // Videos are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateVideo();
        }

        private void htmlRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmHTMLList();
            frm.ShowDialog();
            frm.Dispose();
            // HTML pages are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateHTML();
        }

        /// <summary>
        /// Only roles with CanEditUsers get the dialog. Afterwards products and users are reloaded,
        /// the current user's group scale list is updated from the reloaded cache and the tree is
        /// rebuilt. A change to the current user's own group scale access therefore shows in the
        /// tree at once.
        /// </summary>
        private void userRefToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmUserList();
            if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditUsers))
            {
                frm.ShowDialog();
                frm.Dispose();
                Globals.ScaleReference.UpdatePLU(Globals.User.UserID);
                Globals.ScaleReference.UpdateUsers();
                Globals.User.UpdateGroupScaleList(Globals.ScaleReference);
                FillTree("");
            }
            else
                MessageBox.Show("Доступ к справочнику пользователей имеют только администраторы", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void trayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmTrayList();
            frm.ShowDialog();
            frm.Dispose();
            // Trays are reloaded after the dialog closes.
            Globals.ScaleReference.UpdateTray();
        }

        /// <summary>
        /// No cache reload follows this dialog.
        /// </summary>
        private void codePagesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form frm = new frmCodePageList();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Only roles with CanEditServerAddress may change the server. After ChangeServer the whole
        /// LogOn sequence runs again: version check, connection rebuilt from the settings, logon
        /// dialog and a new Globals.ScaleReference.
        /// </summary>
        private void connectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditServerAddress))
            {
                frmConnectionSettings.ChangeServer();
                LogOn();
            }
            else
                MessageBox.Show("Изменить адресс сервера может только администратор", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }


        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox AboutBox = new AboutBox();
            AboutBox.ShowDialog();
            AboutBox.Dispose();

        }


        private void importStatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The import statistics dialog gets the total product count from the cache.
            Form frm = new frmImportStat(Globals.ScaleReference.GetTotalPLUCount());
            frm.ShowDialog();
            frm.Dispose();
        }

        private void updateDataBaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu path runs any chosen script, without the version test on the file name that
            // CheckDBVersion requires.
            UpdateDatabase(false);
        }

        /// <summary>
        /// Runs one SQL script against the database after a permission check, a warning prompt and
        /// a file choice. ToVersion true, used by CheckDBVersion, requires the file name to start
        /// from the current version; false, from the menu, accepts any .sql file. The cache is
        /// dropped and the connection recreated before execution, while a loading splash runs on
        /// its own thread.
        /// </summary>
        private void UpdateDatabase(Boolean ToVersion)
        {
            // The splash thread is created first but started only once a valid file has been
            // chosen. Thread.Start with an argument passes the message text to frmLoading.LoadFrm.
            Thread loadingScreen = new Thread(frmLoading.LoadFrm);

            if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanRunDbUpdateScript))
            {

                // Answering No returns before anything is changed.
                if (MessageBox.Show("ВНИМАНИЕ! Перед выполнением процедуры обновления базы данных убедитесь, что:\r\n- Остановлен сервер Scale Expert\r\n- Не запущено других клиентов Scale Expert\r\n- Сохранена резервная копия базы данных (файл ScaleExpertDB.fdb)\r\n- Номер скрипта обновления соответствует текущей версии базы данных\r\nПри возникновении ошибок свяжитесь с разработчиками.\r\nХотите продолжить?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;


                try
                {
                    OpenFileDialog openDlg = new OpenFileDialog();
                    openDlg.Filter = "SQL скрипты (*.sql)|*.sql";
                    // The dialog result is ignored; a cancelled dialog leaves FileName empty,
                    // which returns below.
                    openDlg.ShowDialog();
                    String filename = openDlg.FileName;
                    openDlg.Dispose();

                    if (filename == "")
                        return;

                    // The extension test is case-sensitive, so a file ending in ".SQL" is rejected
                    // as the wrong type.
                    if (!filename.EndsWith(".sql"))
                    {
                        MessageBox.Show("Выбран неверный тип файла", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }

                    // The name must contain "(" plus the current version plus " TO ". With current
                    // version V, "update (V TO W).sql" passes and a script starting from any other
                    // version is rejected. CheckDBVersion's loop thus applies scripts one step at
                    // a time from the current version.
                    if (ToVersion && !filename.Contains("(" + Globals.CurrentDbVersion + " TO "))
                    {
                        MessageBox.Show("Выбран неверный файл обновления", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }

                    // Update handles pending paint messages before the blocking work starts.
                    this.Update();

                    Globals.LoadingData = true;

                    // The cache is released here and not recreated in this method. On the startup
                    // path, LogOn creates a new one after CheckDBVersion returns.
                    Globals.ScaleReference = null;

                    // The old connection is disposed and a new one opened from the current
                    // settings; GC.Collect(0) collects the youngest generation between those
                    // steps.
                    Globals.connection.Dispose();
                    Globals.connection = null;
                    GC.Collect(0);
                    Globals.connection = new FbConnection(ConnectionString);
                    Globals.connection.Open();

                    // The splash starts only after the connection has opened, so a failed open
                    // reports its error without a splash.
                    loadingScreen.Start("Обновление базы данных. Подождите");
                    // The script is decoded as Windows-1251, so script files must be saved in that
                    // single-byte Cyrillic encoding; UTF-8 text would be misread.
                    StreamReader strRead = new StreamReader(filename, Encoding.GetEncoding(1251));
                    FbScript script = new FbScript(strRead.ReadToEnd());
                    FbBatchExecution fbb = new FbBatchExecution(Globals.connection);
                    // Parse splits the text into statements, and FbBatchExecution runs them in
                    // order on the shared connection.
                    script.Parse();
                    fbb.AppendSqlStatements(script);
                    fbb.Execute();
                    strRead.Close();
                    // Abort ends the splash thread once every statement has run.
                    loadingScreen.Abort();

                    Globals.LoadingData = false;
                    MessageBox.Show("Обновление базы данных завершено", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    // On any failure the loading flag is cleared and the error text shown;
                    // CheckDBVersion then reads the version again and repeats its prompt.
                    Globals.LoadingData = false;
                    MessageBox.Show("Не удалось обновить базу данных.\n" + ex.Message, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Обновлять базу данных может только администратор", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Makes sure the connection settings work, then reads the database version and customer
        /// code. It won't continue until the version equals the hard-coded required one: the user
        /// either cancels, which exits the process, or applies update scripts one after another,
        /// re-reading the version after each. A built-in administrator is set as Globals.User
        /// first, so UpdateDatabase's permission check passes before anyone has logged on.
        /// </summary>
        private void CheckDBVersion()
        {
            TestConnection();
            // Set before the version checks because UpdateDatabase reads Globals.User's role;
            // LogOn clears it again once this method returns.
            Globals.User = CreateDefaultAdministrator();
            Globals.CurrentDbVersion = new CSysInfoReference().GetDBVersion(Globals.connection);
            Globals.Customer = new CSysInfoReference().GetCustomer(Globals.connection);

            try
            {
                // With no version the database can't be used: "Н/Д" is shown and the process
                // exits.
                if (Globals.CurrentDbVersion == null)
                {
                    Globals.CurrentDbVersion = "Н/Д";
                    MessageBox.Show("Ошибка СУБД\r\nВерсия базы данных: " + Globals.CurrentDbVersion, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }

                // Each pass applies one script chosen by the user. If the script fails or doesn't
                // change the version, the prompt comes back with the same current version.
                while (Globals.CurrentDbVersion != "1.7.7")
                {
                    if (MessageBox.Show("Текущая версия базы данных: " + Globals.CurrentDbVersion + "\r\nНеобходима версия: 1.7.7\r\nДля того, чтобы обновить базу данных, ПОСЛЕДОВАТЕЛЬНО укажите ВСЕ файлы обновления в соответствии с текущей версией.", Properties.Resources.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                        Environment.Exit(0);

                    UpdateDatabase(true);

                    Globals.CurrentDbVersion = new CSysInfoReference().GetDBVersion(Globals.connection);
                }
            }
            catch (FbException)
            {
                // An FbException while checking or updating ends the loop without a message, and
                // LogOn continues with whatever version was read.
                if (Globals.CurrentDbVersion == null)
                    Globals.CurrentDbVersion = "Н/Д";
            }
        }

        /// <summary>
        /// Создание базовой учетной записи администратора, который может затем добавлять других пользователей
        /// </summary>
        /// <returns></returns>
        private CUser CreateDefaultAdministrator()
        {
            // The stored hash is Globals.GetHashCode32 over a fixed built-in string, so every
            // account this method creates has the same login and hash.
            String pass = "admin" + "admin" + "veltatro";

            CUser user = new CUser();
            user.Name = "АДМИНИСТРАТОР ПО УМОЛЧАНИЮ";
            user.Login = "admin";
            user.Hash = Globals.GetHashCode32(pass);
            // Role 1 is the value LogOn looks for when deciding whether an administrator exists.
            user.F_UserRole = 1;

            CUserRole role = new CUserRole();
            role.Name = "Default";
            role.Flags = Int64.MaxValue; // all bits are true

            // The role object exists only in memory and is attached directly to the user; this
            // method writes nothing to the database.
            user.UserRole = role;

            return user;
        }



        /// <summary>
        /// Full logon and load sequence, also run again from the connection menu. It clears the
        /// tree, checks the version, resets the user and cache, drops the current frame, makes sure
        /// the connection works, loads users and guarantees an administrator. It then shows the
        /// logon dialog and loads all data for the chosen user behind a splash before rebuilding
        /// the tree. A database failure while loading users or data ends the process after a
        /// message.
        /// </summary>
        private void LogOn()
        {
            Boolean isLocalConnection = false;
            tvScaleGroup.Nodes.Clear();
            CheckDBVersion();

            // Clearing Globals.User here means the data load and initPermission depend on a user
            // being set during the logon dialog.
            Globals.User = null;
            Globals.ScaleReference = new CScaleReference();
            if (panelMain.Controls.Count > 0)
                panelMain.Controls[0].Dispose();


            // Called again after CheckDBVersion, so Globals.connection is replaced by a new
            // unopened connection from the current settings before users are loaded.
            TestConnection();


            try
            {
                Globals.ScaleReference.LoadUsers(Globals.connection);
            }
            catch (FbException)
            {
                // If the user table can't be loaded, LoadLocalUsers is tried on the same
                // connection. If that works too, the session counts as local, which later triggers
                // a second full LogOn after the dialog.
                if (!Globals.ScaleReference.LoadLocalUsers(Globals.connection))
                {
                    MessageBox.Show("Ошибка СУБД\r\nПопробуйте перезапустить Firebird Server", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                isLocalConnection = true;
            }

            // add an admin if there are no admins in this DB
            // (otherwise there is no way to log on for administration goals)
            if (Globals.ScaleReference.DataSet.T_USER.Rows.Count == 0)
            {
                // With no users at all, the built-in administrator is stored and the user table
                // reloaded, so the cache passed to the logon dialog contains it.
                CUser UserAdministrator = CreateDefaultAdministrator();
                Globals.ScaleReference.InsertUser(UserAdministrator);
                Globals.ScaleReference.UpdateUsers();

            }
            else // if there are some users - check if they are admins..
            {
                Boolean Administratorexists = false;

                foreach (DataRow UserRow in Globals.ScaleReference.DataSet.T_USER.Rows)
                {
                    // Only role 1 counts as an administrator; the loop only sets a flag, so it can
                    // run to the end.
                    if (((ScaleDataSet.T_USERRow)UserRow).F_USER_ROLE == 1)
                        Administratorexists = true;
                }
                if (!Administratorexists) // if admins are not exist in this DB - same reaction as before..
                {
                    CUser UserAdministrator = CreateDefaultAdministrator();

                    try
                    {
                        // If the insert fails with FbException, the user found by login "admin" is
                        // deleted and the insert is retried. An account holding that login without
                        // role 1 is replaced this way, and a second failure leaves the method.
                        Globals.ScaleReference.InsertUser(UserAdministrator);
                    }
                    catch (FbException)
                    {
                        Globals.ScaleReference.DeleteUser(Globals.ScaleReference.GetUserByLogin("admin"));
                        Globals.ScaleReference.InsertUser(UserAdministrator);
                    }
                    Globals.ScaleReference.UpdateUsers();

                }
            }



            // now lauch a form which logs in this new admin (login) or any other return NULL
            frmLogon Logon = new frmLogon(Globals.ScaleReference);
            // After the dialog, the code below reads Globals.User.UserID without a null check, so
            // the dialog must have set a user.
            Logon.ShowDialog();
            Logon.Dispose();
            this.Update();

            string CurrentDBVersion = string.Empty;

            Thread loadingScreen = new Thread(frmLoading.LoadFrm);

            try
            {
                try
                {
                    // For a local session the whole logon runs again from the top, nested inside
                    // this call. When it returns, this outer call starts its own splash and loads
                    // the data once more.
                    if (isLocalConnection)
                        this.LogOn();

                    Globals.LoadingData = true;

                    // This runs inside the inner try, so an FbException from the nested LogOn only
                    // clears the loading flag and the data load below still runs.
                    loadingScreen.Start("Данные загружаются из БД. Подождите");

                }
                catch (FbException) { Globals.LoadingData = false; }

                // Loads all cached data for the logged-on user's ID; an FbException here shows a
                // message and ends the process.
                Globals.ScaleReference.Load(Globals.connection, Globals.User.UserID);
            }
            catch (FbException)
            {
                if (loadingScreen.ThreadState == ThreadState.Running)
                    Globals.LoadingData = false;

                MessageBox.Show("Ошибка СУБД\r\nВерсия базы данных: " + CurrentDBVersion, Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(0);
            }

            // The binding source is pointed at the freshly loaded DataSet before the tree is built
            // from it.
            bindingSourceMain.DataSource = Globals.ScaleReference.DataSet;

            FillTree("");
            // The splash is aborted and the loading flag cleared only if the thread still reports
            // Running.
            if (loadingScreen.ThreadState == ThreadState.Running)
            {
                loadingScreen.Abort();
                Globals.LoadingData = false;
            }

        }

        private void searchArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Article search works directly on the shared connection; no cache reload follows.
            frmArticleSearch f = new frmArticleSearch(Globals.connection);
            f.ShowDialog();
        }

        /// <summary>
        /// Index 0 turns reports on and any other index turns them off. The choice is only saved,
        /// and the user is told to restart, because the menu state and the Reports folder are
        /// applied once, in the constructor.
        /// </summary>
        private void ActivateReportsToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(Globals.User is null))
            {

                if (ActivateReportsToolStripComboBox.SelectedIndex == 0)
                {
                    SetReportsEnabled(true, false);
                }
                else
                {
                    SetReportsEnabled(false, false);
                }

                MessageBox.Show("Перезапустите приложение", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Imports products, group scales, scales, labels, texts, images, logos, ingredients and
        /// special messages from an older database file into the current database. The sections run
        /// in that order because later ones look up, by name, the group scales created earlier.
        /// Existing group scales are deleted first, products and product groups are matched by
        /// number and overwritten, while texts, ingredients and messages are matched by name and
        /// reused. Each section reads one table of the old file through a generated table adapter.
        /// </summary>
        private void sE1DBImportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanImportSE1DB))
            {
                MessageBox.Show("Импортировать данные из базы данных Scale Expert v.1 может только администратор", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            OpenFileDialog openDlg = new OpenFileDialog();
            // The filter's pattern is a fixed file name, so the dialog lists only files with
            // exactly that name.
            openDlg.Filter = "База данных Scele Expert v.1" + "|" + "FENTETOR.GDB";
            openDlg.ShowDialog();
            String filename = openDlg.FileName;
            openDlg.Dispose();

            if (filename == "")
                return;

            // Unlike the SQL script check, the name is upper-cased first, so ".gdb" and ".GDB"
            // both pass.
            if (!filename.ToUpper().EndsWith(".GDB"))
            {
                MessageBox.Show("Выбран неверный тип файла", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (MessageBox.Show("ВНИМАНИЕ! Вы собираетесь импортировать данные из базы данных Scale Expert v1.*.\r\nНастоятельно рекомендуется выполнять эту процедуру только на \"чистую\" базу данных Scale Expert 2.\r\nВсе данные в справочнике товаров, конфликтующие с импортируемыми, будут перезаписаны.\r\nВсе существующие группы весов с привязанными к ним данными будут удалены.\r\nНумерация данных в импортируемых группах весов может не совпадать с исходной.\r\nХотите продолжить?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // The chosen path becomes the Database of a connection string built from the
            // SE1DBConnectionString setting with the data source forced to localhost. The file
            // must therefore be reachable by a Firebird server on this machine.
            FbConnection cn = new FbConnection(new FbConnectionStringBuilder(Properties.Settings.Default.SE1DBConnectionString) { DataSource = "localhost", Database = filename }.ConnectionString);

            // loading articles..
            #region Articles

            CPLUReference PLUloadedReference = new CPLUReference();
            // A separate product reference, fully loaded, is used for matching and writing.
            // Globals.ScaleReference's product tables are reloaded only after every article has
            // been written.
            PLUloadedReference.LoadAll(Globals.connection);

            Scale_Expert.SE1DataSetTableAdapters.DB_GROUPARTICLETableAdapter GAtblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_GROUPARTICLETableAdapter();
            GAtblAdapter.Connection = cn;

            SE1DataSet.DB_GROUPARTICLEDataTable GATable = new SE1DataSet.DB_GROUPARTICLEDataTable();

            GAtblAdapter.Fill(GATable);

            CGroupPLU item;

            // Old product groups are copied with their own NUM; a group that already exists under
            // that number is left unchanged.
            foreach (SE1DataSet.DB_GROUPARTICLERow elem in GATable.Rows)
            {

                item = PLUloadedReference.GetGroupPLUByID(elem.NUM);

                if (item == null)
                {
                    item = new CGroupPLU();

                    item.GroupPLUID = (int)elem.NUM;
                    item.Name = elem.NAME;

                    PLUloadedReference.InsertGroupPLUWithID(item, Globals.User, Globals.ShowErrorMessage);
                }
            }

            // add virtual group for items not used in any group..
            item = PLUloadedReference.GetGroupPLUByID(997);
            // Group 997 is created once if missing and receives every article whose old group is
            // null.
            if (item == null)
            {
                item = new CGroupPLU();

                item.GroupPLUID = (int)997;
                item.Name = "997";

                PLUloadedReference.InsertGroupPLUWithID(item, Globals.User, Globals.ShowErrorMessage);   
            
            }

            Scale_Expert.SE1DataSetTableAdapters.DB_ARTICLETableAdapter ArticleTblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_ARTICLETableAdapter();
            ArticleTblAdapter.Connection = cn;


            SE1DataSet.DB_ARTICLEDataTable ArticleTable = new SE1DataSet.DB_ARTICLEDataTable();


            ArticleTblAdapter.Fill(ArticleTable);

            foreach (SE1DataSet.DB_ARTICLERow Article in ArticleTable.Rows)
            {
                bool isNewPLU = false;

                // Articles are matched by number. A missing product is inserted with that number,
                // and the same UpdatePLU call then writes the fields for new and existing products
                // alike.
                CPLU PLUItem = PLUloadedReference.GetPLUByID(Article.NUMARTICLE);
                if (PLUItem == null)
                {
                    isNewPLU = true;
                    PLUItem = new CPLU();
                }

                PLUItem.PLUID = Article.NUMARTICLE;
                if (!Article.IsUP_GROUPARTICLENull())
                {
                    PLUItem.f_GroupPLU = Article.UP_GROUPARTICLE;
                }
                else
                {
                    PLUItem.f_GroupPLU = 997;
                }

                // Tabs in the old name become line breaks, and def_Font gets one size per line
                // joined by "\n": "30" for the first line, "15" for the second, "8" for each
                // further one. Example: "A\tB\tC" becomes "A\nB\nC", three lines, so def_Font ends
                // as "30\n15\n8".
                PLUItem.Name = Article.NAME.Replace("\t", "\n");
                PLUItem.def_Font = "30";

                int countOfNewLines = PLUItem.Name.Split('\n').Length;
                for (int i = 1; i < countOfNewLines; i++)
                {
                    if (i == 1)
                        PLUItem.def_Font += "\n15";
                    else
                        PLUItem.def_Font += "\n8";
                }

                // Optional text fields are copied only when non-null and non-empty, so an existing
                // product keeps its current value where the old field is empty.
                if (!Article.IsSEARCHNAMENull() && Article.SEARCHNAME != "")
                {
                    PLUItem.SearchName = Article.SEARCHNAME;
                }

                if (!Article.IsNAME1Null() && Article.NAME1 != "")
                {
                    PLUItem.Name1 = Article.NAME1;
                }

                if (!Article.IsNAME2Null() && Article.NAME2 != "")
                {
                    PLUItem.Name2 = Article.NAME2;
                }

                if (!Article.IsNAME3Null() && Article.NAME3 != "")
                {
                    PLUItem.Name3 = Article.NAME3;
                }

                if (!Article.IsNAME4Null() && Article.NAME4 != "")
                {
                    PLUItem.Name4 = Article.NAME4;
                }

                // Nullable non-text fields are copied only when not null. Price, InputPrice,
                // Weighed and the input flags are always overwritten.
                if (!Article.IsNAMESTATUSNull())
                {
                    PLUItem.NameStatus = Article.NAMESTATUS;
                }

                PLUItem.Price = Article.PRICE;
                PLUItem.InputPrice = Article.INPUTPRICE;

                if (!Article.IsEANNull() && Article.EAN != "")
                {
                    PLUItem.EAN = Article.EAN;
                }

                PLUItem.Weighed = Article.WEIGHED;

                if (!Article.IsSALEBYDATENull())
                {
                    PLUItem.SaleByDate = Article.SALEBYDATE;
                }

                if (!Article.IsSALEBYTIMENull())
                {
                    PLUItem.SaleByTime = Article.SALEBYTIME;
                }

                PLUItem.InputSaleByTime = Article.INPUTSALEBYTIME;

                if (!Article.IsPACKEDDATENull())
                {
                    PLUItem.PackedDate = Article.PACKEDDATE;
                }

                if (!Article.IsPACKEDTIMENull())
                {
                    PLUItem.PackedTime = Article.PACKEDTIME;
                }

                PLUItem.InputPackedTime = Article.INPUTPACKEDTIME;
                PLUItem.UsePDateForSDate = Article.USEDPDATEFORSDATE;

                if (!Article.IsUSEDBYDATENull())
                {
                    PLUItem.UsedByDate = Article.USEDBYDATE;
                }

                if (!Article.IsCOSTNull())
                {
                    PLUItem.Cost = Article.COST;
                }

                if (!Article.IsTARENull())
                {
                    PLUItem.Tare = Article.TARE;
                }

                if (!Article.IsQUANTITYNull())
                {
                    PLUItem.Quantity = Article.QUANTITY;
                }

                if (!Article.IsINGREDIENTNull() && Article.INGREDIENT != "")
                {
                    // Ingredient and special message texts get the same tab-to-line-break
                    // conversion, with size "8" for every line; two lines give "8\n8".
                    PLUItem.Ingredient = Article.INGREDIENT.Replace("\t", "\n");
                    PLUItem.def_IngredientFont = "8";

                    countOfNewLines = PLUItem.Ingredient.Split('\n').Length;
                    for (int i = 1; i < countOfNewLines; i++)
                    {
                        PLUItem.def_IngredientFont += "\n8";
                    }
                }

                if (!Article.IsSPECMESSAGENull() && Article.SPECMESSAGE != "")
                {
                    PLUItem.SpecMessage = Article.SPECMESSAGE.Replace("\t", "\n");
                    PLUItem.def_SpecMessageFont = "8";

                    countOfNewLines = PLUItem.SpecMessage.Split('\n').Length;
                    for (int i = 1; i < countOfNewLines; i++)
                    {
                        PLUItem.def_SpecMessageFont += "\n8";
                    }
                }

                // Every imported product is marked with Updated set to 1.
                PLUItem.Updated = 1;

                if (isNewPLU)
                {
                    PLUloadedReference.InsertPLUWithID(PLUItem, Globals.ShowErrorMessage);
                }
                // For a new product this follows the insert, so all fields are written in both
                // cases.
                PLUloadedReference.UpdatePLU(PLUItem, PLUItem.PLUID, true, Globals.ScaleReference, Globals.ShowErrorMessage);
            }

            // The shared cache's product tables are reloaded now that all articles are written.
            Globals.ScaleReference.UpdatePLU(Globals.User.UserID);

            #endregion


            // load codepages..
            #region CodePages



            Scale_Expert.SE1DataSetTableAdapters.DB_CODINGTableAdapter CodeTblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_CODINGTableAdapter();
            CodeTblAdapter.Connection = cn;


            SE1DataSet.DB_CODINGDataTable CodeTable = new SE1DataSet.DB_CODINGDataTable();

            // The old code page table is filled, and then the cache's code pages are reloaded from
            // the current database.
            CodeTblAdapter.Fill(CodeTable);

            {
                Globals.ScaleReference.UpdateCodePage();
            }



            #endregion


            // loading groupscales..
            #region GroupScales

            // delete all existing groupscales..
            foreach (ScaleDataSet.T_GROUPSCALERow elem in Globals.ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                // Every existing group scale is deleted through the cache before the import,
                // Update writes the deletions, and FillTree then shows an empty root.
                Globals.ScaleReference.DeleteGroupScale(elem.NUM);
            }

            Globals.ScaleReference.Update(Globals.User.UserID);
            FillTree("");

            Scale_Expert.SE1DataSetTableAdapters.DB_GROUPSCALETableAdapter GSTblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_GROUPSCALETableAdapter();
            GSTblAdapter.Connection = cn;

            SE1DataSet.DB_GROUPSCALEDataTable GSTable = new SE1DataSet.DB_GROUPSCALEDataTable();

            GSTblAdapter.Fill(GSTable);

            foreach (SE1DataSet.DB_GROUPSCALERow GS in GSTable.Rows)
            {

                // The new group scale gets a name but no number from the old row, so the later
                // sections find it by name with GetGroupScaleIDByName.
                CGroupScale GroupScale = new CGroupScale();

                GroupScale.Name = GS.NAME;


                // USES INDEXES !!!!!

                switch (GS.UP_SCALETYPE)
                {
                    // UP_SCALETYPE is used as an index into the old type list: 0, 1 and 2 map to
                    // scale type 10, and 3 and 4 map to 11. Any other value hits default, whose
                    // continue skips that group scale entirely.
                    case 0:
                        GroupScale.f_ScaleType = 10;
                        break;
                    case 1:
                        GroupScale.f_ScaleType = 10;
                        break;
                    case 2:
                        GroupScale.f_ScaleType = 10;
                        break;

                    case 3:
                        GroupScale.f_ScaleType = 11;
                        break;
                    case 4:
                        GroupScale.f_ScaleType = 11;
                        break;
                    default:
                        continue;
                }

                if (!GS.IsUP_CODINGNull())
                {
                    GroupScale.f_CodePage = GS.UP_CODING;
                }
                if (!GS.IsDESCRIPTIONNull())
                {
                    GroupScale.Description = GS.DESCRIPTION;
                }

                GroupScale.Download = GS.DOWNLOAD;

                Globals.ScaleReference.InsertGroupScale(GroupScale);
            }

            // One Update writes all inserted group scales before any scale refers to them.
            Globals.ScaleReference.Update(Globals.User.UserID);
            #endregion


            // loading scales..
            #region Scales


            Scale_Expert.SE1DataSetTableAdapters.DB_SCALETableAdapter ScaleTblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_SCALETableAdapter();
            ScaleTblAdapter.Connection = cn;

            SE1DataSet.DB_SCALEDataTable ScaleTable = new SE1DataSet.DB_SCALEDataTable();

            ScaleTblAdapter.Fill(ScaleTable);


            foreach (SE1DataSet.DB_SCALERow Scale in ScaleTable.Rows)
            {
                CScale sc = new CScale();

                sc.Name = Scale.NAME;

                // The scale's group scale is looked up by the name held in UP_GROUPSCALE.
                sc.f_GroupScale = Globals.ScaleReference.GetGroupScaleIDByName(Scale.UP_GROUPSCALE);

                if (!Scale.IsPROPERTYNull())
                {
                    sc.Property = Scale.PROPERTY;
                }
                if (!Scale.IsDESCRIPTIONNull())
                {
                    sc.Description = Scale.DESCRIPTION;
                }
                sc.Download = Scale.DOWNLOAD;
                Globals.ScaleReference.InsertScale(sc);
            }

            // Scales are reloaded and the tree rebuilt, so the imported group scales appear.
            Globals.ScaleReference.UpdateScale();
            FillTree("");

            #endregion




            // loading labels..
            #region Labels

            Scale_Expert.SE1DataSetTableAdapters.DB_LABELTableAdapter LabelTblAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_LABELTableAdapter();
            LabelTblAdapter.Connection = cn;


            SE1DataSet.DB_LABELDataTable LabelTable = new SE1DataSet.DB_LABELDataTable();

            LabelTblAdapter.Fill(LabelTable);


            foreach (SE1DataSet.DB_LABELRow Label in LabelTable.Rows)
            {

                CLabel Item = new CLabel();

                // Labels keep their old NUM as LabelID and are inserted with that ID; the cache's
                // labels are reloaded once, after the loop.
                Item.LabelID = (int)Label.NUM;
                Item.f_GroupScale = Globals.ScaleReference.GetGroupScaleIDByName(Label.UP_GROUPSCALE);

                Item.Name = Label.CAPT;
                if (!Label.IsPROPLISTNull())
                {
                    Item.Data = Label.PROPLIST;
                }

                Item.Download = Label.DOWNLOAD;

                Globals.ScaleReference.InsertLabelWithID(Item);

            }


            Globals.ScaleReference.UpdateLabel();
            #endregion


            // loading text's..
            #region TEXT

            {

                CTextReference TextReference = new CTextReference();

                TextReference.Load(Globals.connection);

                Scale_Expert.SE1DataSetTableAdapters.DB_TEXTTableAdapter textAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_TEXTTableAdapter();

                textAdapter.Connection = cn;

                SE1DataSet.DB_TEXTDataTable TextDataTable = new SE1DataSet.DB_TEXTDataTable();
                textAdapter.Fill(TextDataTable);



                foreach (SE1DataSet.DB_TEXTRow textRow in TextDataTable.Rows)
                {
                    CText TextItem = new CText();

                    TextItem.Name = textRow.NAME.Replace("\t", "\n");
                    // Texts are matched by name after the tab conversion. GetTextIDByName
                    // returning 0 means none exists, so a new text is created with size "8" per
                    // line; otherwise the stored text is reused.
                    TextItem.TextID = TextReference.GetTextIDByName(TextItem.Name);

                    if (TextItem.TextID == 0)
                    {
                        TextItem.def_Font = "8";

                        int countOfNewLines = TextItem.Name.Split('\n').Length;
                        for (int i = 1; i < countOfNewLines; i++)
                        {
                            TextItem.def_Font += "\n8";
                        }

                        TextItem.TextID = TextReference.InsertText(TextItem, Globals.ShowErrorMessage);

                    }
                    else
                    {
                        TextItem = TextReference.GetTextByID(TextItem.TextID);
                    }


                    // The text is linked to the group scale only if that pair isn't linked yet, so
                    // repeated rows give one link. The cache's texts are reloaded after every row.
                    CGS_Text GS_Text = Globals.ScaleReference.GetGS_TextByIDAndGroupScale(TextItem.TextID, Globals.ScaleReference.GetGroupScaleIDByName(textRow.UP_GROUPSCALE));

                    if (GS_Text == null)
                    {

                        GS_Text = new CGS_Text(TextItem, Globals.ScaleReference.GetGroupScaleIDByName(textRow.UP_GROUPSCALE));
                        GS_Text.Download = textRow.DOWNLOAD;

                        Globals.ScaleReference.InsertGS_Text(GS_Text);

                    }

                    Globals.ScaleReference.UpdateText();
                }

            }





            #endregion

            // loading images..
            #region Images

            {

                CImageReference ImageReference = new CImageReference();


                ImageReference.Load(Globals.connection);

                Scale_Expert.SE1DataSetTableAdapters.DB_IMAGETableAdapter ImageAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_IMAGETableAdapter();

                ImageAdapter.Connection = cn;

                SE1DataSet.DB_IMAGEDataTable ImageDataTable = new SE1DataSet.DB_IMAGEDataTable();
                ImageAdapter.Fill(ImageDataTable);

                foreach (SE1DataSet.DB_IMAGERow imageRow in ImageDataTable.Rows)
                {

                    CImage ImageItem = new CImage();

                    // Images aren't matched: each row creates a new image named after its old
                    // number and links it to the group scale found by name.
                    ImageItem.Name = imageRow.NUM.ToString();

                    if (!imageRow.IsIMAGENull())
                    {
                        ImageItem.Data = imageRow.IMAGE;

                    }

                    if (!imageRow.IsPATHNull())
                    {
                        ImageItem.Path = imageRow.PATH;
                    }

                    ImageItem.ImageID = ImageReference.InsertImage(ImageItem, Globals.ShowErrorMessage);

                    CGS_Image GS_Image = new CGS_Image(ImageItem, Globals.ScaleReference.GetGroupScaleIDByName(imageRow.UP_GROUPSCALE));

                    GS_Image.Download = imageRow.DOWNLOAD;

                    Globals.ScaleReference.InsertGS_Image(GS_Image);
                }
                Globals.ScaleReference.UpdateImage();
            }


            #endregion

            // loading logos..
            #region Logos

            {

                CLogoReference LogoReference = new CLogoReference();

                LogoReference.Load(Globals.connection);

                Scale_Expert.SE1DataSetTableAdapters.DB_LOGOTableAdapter logoAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_LOGOTableAdapter();

                logoAdapter.Connection = cn;

                SE1DataSet.DB_LOGODataTable LogoDataTable = new SE1DataSet.DB_LOGODataTable();
                logoAdapter.Fill(LogoDataTable);

                foreach (SE1DataSet.DB_LOGORow logoRow in LogoDataTable.Rows)
                {
                    int GroupScaleID = Globals.ScaleReference.GetGroupScaleIDByName(logoRow.UP_GROUPSCALE);

                    // A 100-slot occupancy array is built for each row: slot i holds 1 when logo
                    // number i + 1 is already linked to this group scale, 0 otherwise. Example:
                    // with logos 1 and 3 linked, the array starts 1, 0, 1, 0. It goes to the
                    // CGS_Logo constructor together with the group scale object.
                    int[] isThisLogoLoadedInThisGroupScaleArray = new int[100];

                    for (int i = 0; i <= isThisLogoLoadedInThisGroupScaleArray.Length - 1; i++)
                    {
                        if (Globals.ScaleReference.GetGS_LogoByIDAndGroupScale(i + 1, GroupScaleID) == null)
                        {
                            isThisLogoLoadedInThisGroupScaleArray[i] = 0;
                        }
                    else
                        isThisLogoLoadedInThisGroupScaleArray[i] = 1;
                    }
                

                    
                    CLogo LogoItem = new CLogo();

                    // The logo name joins the old group scale name and the old number with a
                    // space, e.g. "Main 2".
                    LogoItem.Name = logoRow.UP_GROUPSCALE + " " + logoRow.NUM;

                    if (!logoRow.IsIMAGENull())
                    {
                        LogoItem.Data = logoRow.IMAGE;

                    }

                    LogoItem.LogoID = LogoReference.InsertLogo(LogoItem, Globals.ShowErrorMessage);

                    CGS_Logo GS_Logo = new CGS_Logo(LogoItem, Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true), isThisLogoLoadedInThisGroupScaleArray, Globals.ShowErrorMessage);

                    GS_Logo.Download = logoRow.DOWNLOAD;


                    // The link is inserted only when the constructed object has a nonzero
                    // GS_LogoID. Logos are reloaded after every row, so the next row's occupancy
                    // array counts this one.
                    if (GS_Logo.GS_LogoID != 0)
                        Globals.ScaleReference.InsertGS_Logo(GS_Logo);

                    Globals.ScaleReference.UpdateLogo();
                }

            }

            #endregion


            // loading ingredients..
            #region Ingredients
            {

                CIngredientReference IngredientsReference = new CIngredientReference();

                IngredientsReference.Load(Globals.connection);


                Scale_Expert.SE1DataSetTableAdapters.DB_INGREDIENTTableAdapter ingredientAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_INGREDIENTTableAdapter();

                ingredientAdapter.Connection = cn;

                SE1DataSet.DB_INGREDIENTDataTable IngredientsDataTable = new SE1DataSet.DB_INGREDIENTDataTable();
                ingredientAdapter.Fill(IngredientsDataTable);

                foreach (SE1DataSet.DB_INGREDIENTRow ingredientRow in IngredientsDataTable.Rows)
                {
                    CIngredient IngredientItem = new CIngredient();

                    IngredientItem.Name = ingredientRow.NAME.Replace("\t", "\n");

                    // Ingredients follow the texts' pattern: match by name, create with size "8"
                    // per line if absent, and link each pair to a group scale once.
                    IngredientItem.IngredientID = IngredientsReference.GetIngredientIDByName(IngredientItem.Name);

                    if (IngredientItem.IngredientID == 0)
                    {
                        IngredientItem.def_Font = "8";

                        int countOfNewLines = IngredientItem.Name.Split('\n').Length;
                        for (int i = 1; i < countOfNewLines; i++)
                        {
                            IngredientItem.def_Font += "\n8";
                        }

                        IngredientItem.IngredientID = IngredientsReference.InsertIngredient(IngredientItem, Globals.ShowErrorMessage);
                    }
                    else
                    {
                        IngredientItem = IngredientsReference.GetIngredientByID(IngredientItem.IngredientID);
                    }



                    CGS_Ingredient GS_Ingredient = Globals.ScaleReference.GetGS_IngredientByIDAndGroupScale(IngredientItem.IngredientID, Globals.ScaleReference.GetGroupScaleIDByName(ingredientRow.UP_GROUPSCALE));

                    if (GS_Ingredient == null)
                    {
                        GS_Ingredient = new CGS_Ingredient(IngredientItem, Globals.ScaleReference.GetGroupScaleIDByName(ingredientRow.UP_GROUPSCALE));

                        GS_Ingredient.Download = ingredientRow.DOWNLOAD;

                        Globals.ScaleReference.InsertGS_Ingredient(GS_Ingredient);

                    }

                    Globals.ScaleReference.UpdateIngredient();

                }

            }

            #endregion

            // loading spec. Messages..
            #region SpecMessages
            {



                CMessageReference MessageReference = new CMessageReference();

                MessageReference.Load(Globals.connection);


                Scale_Expert.SE1DataSetTableAdapters.DB_SPECMESSAGETableAdapter specMessageAdapter = new Scale_Expert.SE1DataSetTableAdapters.DB_SPECMESSAGETableAdapter();

                specMessageAdapter.Connection = cn;

                SE1DataSet.DB_SPECMESSAGEDataTable SpecMessagesDataTable = new SE1DataSet.DB_SPECMESSAGEDataTable();
                specMessageAdapter.Fill(SpecMessagesDataTable);

                foreach (SE1DataSet.DB_SPECMESSAGERow messageRow in SpecMessagesDataTable.Rows)
                {

                    CMessage MessageItem = new CMessage();

                    MessageItem.Name = messageRow.NAME.Replace("\t", "\n");

                    // Special messages follow the same pattern through GetMessageIDByName and
                    // GetGS_MessageByIDAndGroupScale.
                    MessageItem.MessageID = MessageReference.GetMessageIDByName(MessageItem.Name);

                    if (MessageItem.MessageID == 0)
                    {
                        MessageItem.def_Font = "8";

                        int countOfNewLines = MessageItem.Name.Split('\n').Length;
                        for (int i = 1; i < countOfNewLines; i++)
                        {
                            MessageItem.def_Font += "\n8";
                        }

                        MessageItem.MessageID = MessageReference.InsertMessage(MessageItem, Globals.ShowErrorMessage);
                    }
                    else
                    {
                        MessageItem = MessageReference.GetMessageByID(MessageItem.MessageID);
                    }



                    CGS_Message GS_Message = Globals.ScaleReference.GetGS_MessageByIDAndGroupScale(MessageItem.MessageID, Globals.ScaleReference.GetGroupScaleIDByName(messageRow.UP_GROUPSCALE));

                    if (GS_Message == null)
                    {
                        GS_Message = new CGS_Message(MessageItem, Globals.ScaleReference.GetGroupScaleIDByName(messageRow.UP_GROUPSCALE));

                        GS_Message.Download = messageRow.DOWNLOAD;

                        Globals.ScaleReference.InsertGS_Message(GS_Message);

                    }
                    Globals.ScaleReference.UpdateMessage();
                }

            }

            #endregion
            
            // The closing message lists the steps still left before loading scales: access rights,
            // barcode and label formats, and links between group scales and product groups are not
            // set by this import.
            MessageBox.Show("Импорт из базы данных Scale Expert v1.*. завершен.\r\n" +
                "Преред тем как приступить к загрузке данных в весы необходимо выполнить следующие действия:\r\n" +
                " - Назначьте пользователям права доступа к импортированным группам товаров\r\n" +
                " - Задайте для импортированных товаров форматы штрихкода и форматы этикеток\r\n" +
                " - Задайте связи между группами весов и группами товаров\r\n" +
                " - Проверьте соответствие нумерации текстов используемым форматам этикеток", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void scaleTransactionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Scales are reloaded before the dialog receives the cache's DataSet.
            Globals.ScaleReference.UpdateScale();
            frmScaleTransactions frm = new frmScaleTransactions(Globals.ScaleReference.DataSet);
            frm.ShowDialog();
        }

        private void scaleDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CheckServicePass must succeed before the scales are reloaded and the dialog opens.
            if (Globals.CheckServicePass())
            {
                Globals.ScaleReference.UpdateScale();
                frmScaleData frm = new frmScaleData(Globals.ScaleReference.DataSet);
                frm.ShowDialog();
            }
        }

        private void masterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the setup wizard on demand and rebuilds the tree from whatever it added.
            frmMaster wizard = new frmMaster();
            wizard.ShowDialog();
            wizard.Dispose();

            FillTree("");
        }

        private void pingScaleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPingScale ping = new frmPingScale();
            ping.ShowDialog();
            ping.Dispose();
        }

        /// <summary>
        /// Sales reports (Инструменты → Отчеты): fetches the report of the item's kind from the
        /// chosen scale and shows the rows of its last download for the item's period.
        /// </summary>
        private void salesReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // sender is the clicked report item, so one handler serves several items. Kind and
            // period come from substrings of the item's Name, tested in order. A name containing
            // "Group" and "Daily" but not "PLU" gives "GroupPLU" and "DAILY"; any name with "PLU"
            // gives the PLU kind, and "LastMonth" is tested before "Monthly".
            ToolStripItem item = (ToolStripItem)sender;
            string kind = item.Name.Contains("PLU") ? "PLU" : item.Name.Contains("Group") ? "GroupPLU" : "Depart";
            string period = item.Name.Contains("Daily") ? "DAILY" : item.Name.Contains("LastMonth") ? "LASTMONTH" : item.Name.Contains("Monthly") ? "MONTHLY" : "TERM";
            CScale scale = frmScaleList.SelectScale(null);
            // A cancelled scale choice returns before the splash starts.
            if (scale == null) return;
            Thread thread = new Thread(frmLoading.LoadFrm);
            Globals.LoadingData = true;
            thread.Start("Выгрузка отчета из весов. Подождите");
            // Errors while fetching from the scale are ignored, so the report then shows whatever
            // rows UpdateReports loads for that scale.
            try { CServerCommunication.GetReportFromScale(scale.ScaleID, "Report" + kind); } catch { }
            Globals.ScaleReference.UpdateReports();
            string key = kind == "PLU" ? "F_PLU" : kind == "GroupPLU" ? "F_GROUP" : "F_DEPART";
            // The table name is built from the upper-cased kind, e.g. "T_REPORTGROUPPLU". Rows are
            // filtered to the scale and sorted newest download first, then by the item key.
            DataRow[] rows = Globals.ScaleReference.DataSet.Tables["T_REPORT" + kind.ToUpper()].Select("F_SCALE = " + scale.ScaleID, "DATETIMEDOWNLOAD DESC, " + key);
            string name = kind == "PLU" ? "PLUNAME" : kind == "GroupPLU" ? "GROUPPLUNAME" : "DEPARTNAME";
            StringBuilder text = new StringBuilder();
            // Only rows sharing the newest DATETIMEDOWNLOAD are listed. With no rows the predicate
            // never runs, so rows[0] isn't read and the text stays empty. Columns are the period
            // plus a suffix, e.g. "DAILYPCS", "DAILYWEIGHT" and "DAILYACTUALPRICE".
            foreach (DataRow row in rows.Where(r => r["DATETIMEDOWNLOAD"].Equals(rows[0]["DATETIMEDOWNLOAD"])))
                text.AppendFormat("{0} - {1}: количество {2}, вес {3}, сумма {4}\n", row[key], row[name], row[period + "PCS"], row[period + "WEIGHT"], row[period + "ACTUALPRICE"]);
            // The title joins the parent menu's text, the item text in lower case and the scale
            // name; using disposes the dialog afterwards.
            using (frmSendReport frm = new frmSendReport(item.OwnerItem.Text + ", " + item.Text.ToLower() + ": " + scale.Name, text.ToString()))
                frm.ShowDialog();
        }

        private void contextMenuGroupScale_Opening(object sender, CancelEventArgs e)
        {
            // The menu opens only over a group scale node. NodeMouseClick selects the
            // right-clicked node first, so this test sees the node under the mouse.
            if (tvScaleGroup.SelectedNode == null || !tvScaleGroup.SelectedNode.Name.Contains("[GroupScale]"))
                e.Cancel = true;
        }

        /// <summary>
        /// Edits the selected group scale, then brings its departments, groups and product links in
        /// line with the product groups assigned to it. The context menu ensures the selection is a
        /// group scale node. Any exception is shown as a message.
        /// </summary>
        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                String GroupScaleID = tvScaleGroup.SelectedNode.Name.Remove(0, 12);

                CScaleReference scaleReference = Globals.ScaleReference;
                CGroupScale groupScale = scaleReference.GetGroupScaleByID(Convert.ToInt32(GroupScaleID), false);

                // The ID is kept before editing because the dialog may change it. UpdateGroupScale
                // receives both IDs, and a changed ID triggers a full cache update for the user
                // instead of reloading group scales only.
                int old_grpscale_id = groupScale.GroupScaleID;

                if (frmGroupScaleEdit.Edit(groupScale))
                {
                    scaleReference.UpdateGroupScale(groupScale, old_grpscale_id);
                    if (groupScale.GroupScaleID == old_grpscale_id)
                        scaleReference.UpdateGroupScale();
                    else
                        scaleReference.Update(Globals.User.UserID);

                    // Rules are written and the group scales reloaded again before departments and
                    // groups are synchronised.
                    scaleReference.UpdateGroupScaleRules(groupScale);
                    scaleReference.UpdateGroupScale();

                    // create a "default" depart with nessecary "default" groups..
                    if (scaleReference.GetDepartByIDAndGroupScale(1, groupScale.GroupScaleID) == null)
                    {
                        // Department 1, "ОСНОВНОЙ", is created when missing, and every group added
                        // below goes into it.
                        CDepart depart = new CDepart();
                        depart.DepartID = 1;
                        depart.f_GroupScale = groupScale.GroupScaleID;
                        depart.Name = "ОСНОВНОЙ";

                        scaleReference.InsertDepartWithID(depart);
                    }

                    // Groups no longer among the group scale's product groups are deleted.
                    foreach (CGroup gr in groupScale.GroupList)
                    {
                        if (groupScale.GroupPLUList.Contains(gr.GroupID) == false)
                            scaleReference.DeleteGroup(gr);
                    }


                    foreach (int NumGroup in groupScale.GroupPLUList)
                    {
                        // Each assigned product group that has no group in this group scale gets
                        // one with the same number. The name is cut to 17 characters, so a
                        // 20-character name keeps its first 17.
                        if (scaleReference.GetGroupByIDAndGroupScale(NumGroup, groupScale.GroupScaleID) == null)
                        {
                            CGroup gr = new CGroup();
                            gr.f_Depart = 1;
                            gr.f_GroupScale = groupScale.GroupScaleID;
                            gr.GroupID = NumGroup;
                            gr.Name = scaleReference.DataSet.T_GROUPPLU.FindByNUM(NumGroup).NAME;
                            if (gr.Name.Length > 17)
                                gr.Name = gr.Name.Remove(17);

                            // Numbers above 997 are reported and skipped; the test comes after the
                            // name lookup, so FindByNUM still runs for them.
                            if (NumGroup > 997)
                            {
                                MessageBox.Show("Номер сегмента > 997" + "\nСегмент пропущен", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;
                            }

                            scaleReference.InsertGroupWithID(gr);
                        }
                    }

                    scaleReference.UpdateGroup();

                    // Product links are reloaded before the loop so that
                    // GetGS_PLUByIDAndGroupScale sees the links that already exist.
                    scaleReference.UpdateGS_PLU(Globals.User.UserID);
                    foreach (var item in scaleReference.DataSet.T_PLU.Rows)
                    {
                        var ss = (ScaleDataSet.T_PLURow)item;

                        // A product gets a link when its group belongs to the group scale, it has
                        // no link there yet and its NUM is positive.
                        if (groupScale.GroupPLUList.Contains(ss.F_GROUPPLU) && (scaleReference.GetGS_PLUByIDAndGroupScale(ss.NUM, groupScale.GroupScaleID) == null) && ss.NUM > 0)
                        {
                            CGS_PLU gs_plu = new CGS_PLU(new CPLU(ss), groupScale.GroupScaleID, ss.F_GROUPPLU, 1, null);

                            try
                            {
                                scaleReference.InsertGS_PLUWithID(gs_plu);
                            }
                            catch (FbException)
                            {
                                // A failed insert is reported for that product and the loop goes
                                // on with the next one.
                                MessageBox.Show(String.Format("Не удалось вставить {0}\nвозможно товар с таким номером уже присутствует в этой группе весов",  ss.NAME), Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            
                                continue;
                            }

                        }
                    }

                    // Links are reloaded once more and the tree rebuilt, so the new departments
                    // and groups appear.
                    scaleReference.UpdateGS_PLU(Globals.User.UserID);

                    FillTree("");
                }

            }
            catch (Exception ex)
            {
                Globals.ShowErrorMessage(ex.Message);
            }
        }

        private void tvScaleGroup_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right-click selects the node, so the context menu's Opening handler tests the node
            // under the mouse. The assignment also raises AfterSelect, which opens that node's
            // frame.
            if (e.Button == MouseButtons.Right)
            {
                this.tvScaleGroup.SelectedNode = e.Node;
            }
        }

        private void tvScaleGroup_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
           
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sync data is cleared before the shared connection is closed, and closing is skipped
            // when the connection isn't open.
            Globals.ScaleReference.SyncData.Clear();

            if (Globals.connection.State == ConnectionState.Open)
                Globals.connection.Close();

            Globals.Log.info("Close application.");
        }

        private void articlesByGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the product report grouped by product group; no cache reload follows.
            Scale_Expert.Reports.Reports.CreatePluReport();

        }

        private void весыУстановкаВремядатыToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the date and time dialog for scales and disposes it once it closes.
            Scale_Expert.Forms.frmSetDateTime frmSetDataTime = new Scale_Expert.Forms.frmSetDateTime();
            frmSetDataTime.ShowDialog();
            frmSetDataTime.Dispose();
        }

        private void ReportsMenuItem_Click(object sender, EventArgs e)
        {
            // The report dialog gets the shared cache, and using disposes it when it closes.
            using (frmReportsForLoadScales reports = new frmReportsForLoadScales(Globals.ScaleReference))
            {
                reports.ShowDialog();
            }
        }
        private void RoleRightsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only roles with CanEditUsers may edit role rights; everyone else gets a warning.
            if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditUsers))
            {
                using (frmEditRoleRights Reports = new frmEditRoleRights(Globals.ScaleReference))
                {
                    Reports.ShowDialog();
                }
            }
            else MessageBox.Show("ВНИМАНИЕ! У Вас не хватает прав доступа для выполнения этой операции!", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }



    }
}

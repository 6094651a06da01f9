/*
 * Runs the window for the article (PLU) reference. A tree of article groups filters a grid of
 * articles, and a property grid shows the article in the current row. The grid reads the static
 * PLUReference data set through tPLUBindingSource and bindingSource1, and the tree is built from
 * its T_GROUPPLU table. The connection constructor loads PLUReference, applies role permissions
 * and per-customer visibility, then builds the tree. Buttons and the grid's context menu add, edit
 * and delete articles and groups, move articles between groups by cut and paste, set or clear
 * fields on all selected rows, reset PLU numbers, and mark selected articles for download before
 * loading the affected scale groups. Long operations start frmLoading on a separate thread and
 * signal it through Globals.LoadingData. The tree's selected node, the Updated checkbox and the
 * filter text box together decide the binding-source filter through ArticleFilter.
 */
namespace Scale_Expert
{
    using FirebirdSql.Data.FirebirdClient;
    using Microsoft.VisualBasic.Devices;
    using Scale_Expert.Properties;
    using ScaleExpertCommon;
    using ScaleExpertCommon.BusinessEntities;
    using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
    using ScaleExpertCommon.Data;
    using ScaleExpertCommon.References;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    public class frmArticleList : Form
    {
        /// <summary>
        /// Connection passed to the main constructor; it is used here only to load PLUReference.
        /// </summary>
        private FbConnection connection;
        internal Panel panel1;
        protected BindingSource bindingSource1;
        protected CheckBox cbUpdated;
        /// <summary>
        /// Items are CFilter objects from CPLUFilters, bound by initFilter; the selected one is
        /// applied to the text in tbFilter by ArticleFilter.
        /// </summary>
        private ComboBox cbFilter;
        protected Button btArticleAdd;
        protected Button btArticleDelete;
        protected Button btArticleEdit;
        protected Button btArticleGroupAdd;
        protected Button btArticleGroupDelete;
        protected Button btArticleGroupEdit;
        protected Button btImport;
        protected ContextMenuStrip MenuArticles;
        protected OpenFileDialog openFileDialog;
        private Panel panelArticles0;
        protected Panel panelArticles1;
        protected Panel panelArticles2;
        protected Panel panelArticleGrid0;
        protected Panel panelbtArticleGroupAdd;
        protected Panel panelbtArticleGroupDelete;
        protected Panel panelbtArticleGroupEdit;
        protected ToolStripMenuItem clearDefBarcodeFormatToolStripMenuItem;
        protected ToolStripMenuItem clearDefLabel1FormatToolStripMenuItem;
        protected ToolStripMenuItem clearDefLabel2FormatToolStripMenuItem;
        private ToolStripMenuItem clearPLUNumberToolStripMenuItem;
        protected ToolStripMenuItem clearTareToolStripMenuItem;
        protected ToolStripMenuItem clearUseToDateToolStripMenuItem;
        protected ToolStripMenuItem pasteArticlesToolStripMenuItem;
        protected ToolStripMenuItem defBarcodeFormatToolStripMenuItem;
        protected ToolStripMenuItem defLabel1FormatToolStripMenuItem;
        protected ToolStripMenuItem defLabel2FormatToolStripMenuItem;
        protected ToolStripMenuItem cutArticlesToolStripMenuItem;
        protected ToolStripMenuItem sendToScalesToolStripMenuItem;
        protected ToolStripMenuItem setDefBarcodeFormatToolStripMenuItem;
        protected ToolStripMenuItem setDefLabel1FormatToolStripMenuItem;
        protected ToolStripMenuItem setDefLabel2FormatToolStripMenuItem1;
        protected ToolStripMenuItem setTareToolStripMenuItem;
        protected ToolStripMenuItem setUseToDateToolStripMenuItem;
        protected ToolStripMenuItem tareToolStripMenuItem;
        protected ToolStripMenuItem useToDateToolStripMenuItem;
        /// <summary>
        /// Data set created by InitializeComponent as the first source of bindingSource1; the
        /// connection constructor replaces that source with PLUReference.DataSet.
        /// </summary>
        protected ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        /// <summary>
        /// Replaced by the User argument in the main constructor before initPermission reads its
        /// role; the parameterless constructor keeps this default object and never applies
        /// permissions.
        /// </summary>
        private ScaleExpertCommon.BusinessEntities.CUser curUser = new ScaleExpertCommon.BusinessEntities.CUser();
        /// <summary>
        /// Articles marked by the Cut menu item, waiting for Paste. Cut appends without clearing,
        /// and Paste empties it. While it is non-empty, RowPrePaint keeps the rows of these
        /// articles gray.
        /// </summary>
        private Collection<ScaleExpertCommon.BusinessEntities.CPLU> CuttedArticlesList = new Collection<ScaleExpertCommon.BusinessEntities.CPLU>();
        /// <summary>
        /// IDs of the articles in CuttedArticlesList, kept in step with it so that RowPrePaint can
        /// test each painted row with Contains.
        /// </summary>
        private Collection<int> CuttedArticleIDsList = new Collection<int>();
        private IContainer components;
        private DataGridViewTextBoxColumn dEFBARCODEFORMATDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFFONTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFGROUPDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE10DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE5DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE6DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE7DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE8DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGE9DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFIMAGEKEYDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFINGREDIENTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFINGREDIENTFONTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFLABEL1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFLABEL2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFPLACEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFPLUDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFQUANSYMBOLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFSPECMESSAGEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dEFSPECMESSAGEFONTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eANDataGridViewTextBoxColumn;
        private DataGridViewComboBoxColumn fGROUPPLUDataGridViewTextBoxColumn;
        /// <summary>
        /// Static, so the loaded data set and its update methods are shared by every instance of
        /// this form and by any code that uses frmArticleList.PLUReference.
        /// </summary>
        public static CPLUReference PLUReference = new CPLUReference();
        /// <summary>
        /// Unbound column with no DataPropertyName. RowPrePaint and the add, edit and clear-number
        /// handlers fill it with the row's NUM, or with the not-assigned text when NUM is not
        /// positive.
        /// </summary>
        private DataGridViewTextBoxColumn PLU;
        protected TableLayoutPanel tableLayoutPanel1;
        protected TableLayoutPanel tableLayoutPanel2;
        protected TableLayoutPanel tableLayoutPanel3;
        protected TableLayoutPanel tableLayoutPanel4;
        protected BindingSource tGROUPPLUBindingSource;
        /// <summary>
        /// Bound to the T_PLU table through bindingSource1, and sorted by "F_GROUPPLU, NUM" at the
        /// end of InitializeComponent. ArticleFilter writes its Filter.
        /// </summary>
        protected BindingSource tPLUBindingSource;
        protected ToolStripSeparator toolStripSeparator1;
        protected ToolStripSeparator toolStripSeparator2;
        protected ToolTip toolTipImportant;
        protected ToolTip toolTipInformation;
        /// <summary>
        /// Has one root node named "RootNode", added in InitializeComponent. FillTree rebuilds the
        /// children under it, naming each group node with the group's NUM as a string, so handlers
        /// parse node names back to group IDs with Convert.ToInt32.
        /// </summary>
        protected TreeView tvArticleGroups;
        private DataGridViewTextBoxColumn cOSTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iNGREDIENTDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iNPUTPACKEDTIMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iNPUTPRICEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn iNPUTSALEBYTIMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAME1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAME2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAME3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAME4DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nAMESTATUSDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pACKEDDATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pACKEDTIMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn pRICEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn qUANTITYDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sALEBYDATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sALEBYTIMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sEARCHNAMEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sPECMESSAGEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn tAREDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uSEDBYDATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uSEPDATEFORSDATEDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn wEIGHEDDataGridViewTextBoxColumn;
        private Label lbFilter;
        protected PropertyGrid ArticleListPropertyGrid;
        protected DataGridView ArticleListDataGridView;
        private TextBox tbFilter;

        /// <summary>
        /// The order of these calls matters. InitializeComponent creates the controls the next
        /// calls use. initPermission needs curUser to be set. PLUReference must be loaded before
        /// bindingSource1 is pointed at its data set and before FillTree reads T_GROUPPLU.
        /// </summary>
        public frmArticleList(FbConnection connection, CUser User)
        {
            this.connection = connection;
            this.curUser = User;
            this.InitializeComponent();
            this.initFilter();
            this.initPermission();
            PLUReference.Load(connection, this.curUser.UserID);
            // Switches the grid's data from the designer's empty scaleDataSet to the loaded data.
            // The grid reads T_PLU through tPLUBindingSource, which takes its source from
            // bindingSource1.
            this.bindingSource1.DataSource = PLUReference.DataSet;
            this.FillTree();
            this.tvArticleGroups.ExpandAll();
            // The customer checks run after initPermission, so they can hide controls the role
            // allowed. "Lanmerio" hides the send-to-scales item and Import. "DALVAZA" hides the
            // barcode-format submenu and Import. Any other value, or null, leaves visibility as
            // initPermission set it.
            string customer = Globals.Customer;
            if (customer != null)
            {
                if (!(customer == "Lanmerio"))
                {
                    if (customer == "DALVAZA")
                    {
                        this.defBarcodeFormatToolStripMenuItem.Visible = false;
                        this.btImport.Visible = false;
                    }
                    return;
                }
                this.sendToScalesToolStripMenuItem.Visible = false;
                this.btImport.Visible = false;
            }
        }

        /// <summary>
        /// Builds the controls and the filter list only. It loads no data, applies no permissions
        /// and builds no tree.
        /// </summary>
        public frmArticleList()
        {
            this.InitializeComponent();
            this.initFilter();
        }

        /// <summary>
        /// Rebuilds tPLUBindingSource.Filter from three inputs: the selected tree node, cbUpdated
        /// and tbFilter. Protected and virtual, so subclasses may replace it. Called when the
        /// Updated box, the filter text or the tree selection changes.
        /// </summary>
        protected virtual void ArticleFilter()
        {
            // Filter string for the Updated condition; it is applied with the argument "1".
            CFilter filter = new CFilter("filterUpdated", "Updated = {0}");
            // With no node or the root node selected, every group is shown. If the filter text is
            // non-empty, the selected text filter alone becomes the filter and the Updated
            // condition is not added. If the text is empty, the filter is the Updated condition
            // when cbUpdated is checked, and otherwise empty.
            if (this.tvArticleGroups.SelectedNode == null)
            {
                if (this.cbUpdated.Checked)
                {
                    this.tPLUBindingSource.Filter = filter.Apply(new string[] { "1" });
                }
                else
                {
                    this.tPLUBindingSource.Filter = "";
                }
                if (this.tbFilter.Text != "")
                {
                    this.tPLUBindingSource.Filter = this.getSelectedFilter().Apply(new string[] { this.tbFilter.Text });
                }
                else
                {
                    this.tPLUBindingSource.Filter = this.cbUpdated.Checked ? filter.Apply(new string[] { "1" }) : "";
                }
            }
            else if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
            {
                if (this.cbUpdated.Checked)
                {
                    this.tPLUBindingSource.Filter = filter.Apply(new string[] { "1" });
                }
                else
                {
                    this.tPLUBindingSource.Filter = "";
                }
                if (this.tbFilter.Text != "")
                {
                    this.tPLUBindingSource.Filter = this.getSelectedFilter().Apply(new string[] { this.tbFilter.Text });
                }
                else
                {
                    this.tPLUBindingSource.Filter = this.cbUpdated.Checked ? filter.Apply(new string[] { "1" }) : "";
                }
            }
            else
            {
                // A group node is selected, so its Name, the group's NUM, fills the f_GroupPLU
                // condition. A non-empty text filter is joined with " AND ".
                CFilter filter2 = new CFilter("filterGroup", "f_GroupPLU = {0}");
                if (this.tbFilter.Text == "")
                {
                    this.tPLUBindingSource.Filter = filter2.Apply(new string[] { this.tvArticleGroups.SelectedNode.Name });
                }
                else
                {
                    this.tPLUBindingSource.Filter = filter2.Apply(new string[] { this.tvArticleGroups.SelectedNode.Name }) + " AND " + this.getSelectedFilter().Apply(new string[] { this.tbFilter.Text });
                }
                if (this.cbUpdated.Checked)
                {
                    // Appends the Updated condition to whatever filter was built above. For
                    // example, with group node "7", empty text and cbUpdated checked, the group
                    // condition for 7 gets " AND Updated = 1" added to it.
                    this.tPLUBindingSource.Filter = string.Format("{0} AND Updated = 1", this.tPLUBindingSource.Filter);
                }
            }
        }

        /// <summary>
        /// Applies the filter selected in cbFilter to args. If cbFilter has no selection,
        /// getSelectedFilter returns null and the Apply call throws.
        /// </summary>
        private string applySelectedFilter(string[] args)
        {
            return this.getSelectedFilter().Apply(args);
        }

        /// <summary>
        /// Sets the first enabled state of the buttons. Edit and Delete need at least one grid row.
        /// The group buttons and Add Article need a selected tree node. Any exception shows an
        /// error box and closes the form.
        /// </summary>
        private void frmArticleList_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.ArticleListDataGridView.RowCount == 0)
                {
                    this.btArticleEdit.Enabled = false;
                    this.btArticleDelete.Enabled = false;
                    this.ArticleListPropertyGrid.SelectedObject = null;
                }
                else
                {
                    this.btArticleEdit.Enabled = true;
                    this.btArticleDelete.Enabled = true;
                }
                if (this.tvArticleGroups.SelectedNode == null)
                {
                    this.btArticleGroupEdit.Enabled = false;
                    this.btArticleGroupDelete.Enabled = false;
                    this.btArticleAdd.Enabled = false;
                }
                else
                {
                    this.btArticleGroupEdit.Enabled = true;
                    this.btArticleGroupDelete.Enabled = true;
                    this.btArticleAdd.Enabled = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Ошибка отображения справочника товаров", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
        }

        /// <summary>
        /// Scans every grid row for one whose NUM cell equals id and makes that row's NAME cell
        /// current. Because the grid uses full-row select, this also selects the row, and callers
        /// then read SelectedRows[0] as that row. If no row matches, the current cell is left as it
        /// was. If several match, the last one wins.
        /// </summary>
        private void SetCurrentPLURecordByID(int id)
        {
            foreach (DataGridViewRow row in this.ArticleListDataGridView.Rows)
            {
                if (id == Convert.ToInt32(row.Cells["nUMDataGridViewTextBoxColumn"].Value))
                {
                    this.ArticleListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
                }
            }
        }

        /// <summary>
        /// Marks the selected articles for download and then loads each affected scale group. The
        /// Download flag is first cleared on every link between an article and a scale group. Then
        /// it is set to 1 for each selected article on each group it is linked to. The groups
        /// touched are collected in groupScaleIDs, and only those groups are loaded. Example: three
        /// selected articles linked only to group A, with group B linked to none of them, give
        /// groupScaleIDs = {A}, so B is skipped.
        /// </summary>
        private void sendToScalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Collection<int> groupScaleIDs = new Collection<int>();
            if (MessageBox.Show(string.Format("После подтверждения операции только выбранные товары будут отмечены к загрузке\r\nЗагрузить {0} товаров в весы?", this.ArticleListDataGridView.SelectedRows.Count), Resources.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // The form is disabled for the whole operation and re-enabled at the end of this
                // branch. On Cancel nothing is disabled.
                this.Enabled = false;
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Подготовка данных к загрузке. Подождите");
                CScaleReference scaleReference = Globals.ScaleReference;
                string report;
                // Clears Download on every T_GS_PLU row in the scale reference, so that only the
                // articles marked below stay flagged. UpdateGS_PLU with the user ID then runs once
                // after the loop.
                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GS_PLURow gsRow in scaleReference.DataSet.T_GS_PLU.Rows)
                {
                    CGS_PLU gsPLU = scaleReference.GetGS_PLUByIDAndGroupScale(gsRow.NUM, gsRow.F_GROUPSCALE);
                    gsPLU.Download = 0;
                    Globals.ScaleReference.UpdateGS_PLU(gsPLU);
                }
                scaleReference.UpdateGS_PLU(Globals.User.UserID);
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    // Cell 0 is the hidden NUM column. Rows whose NUM is zero or negative are
                    // skipped.
                    if (Convert.ToInt32(row.Cells[0].Value) > 0)
                    {
                        foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupScaleRow in scaleReference.DataSet.T_GROUPSCALE.Rows)
                        {
                            CGS_PLU gsPLU = scaleReference.GetGS_PLUByIDAndGroupScale(Convert.ToInt32(row.Cells[0].Value), groupScaleRow.NUM);
                            // A null result means the article is not linked to this scale group,
                            // so nothing is marked and the group is not recorded.
                            if (gsPLU != null)
                            {
                                gsPLU.Download = 1;
                                if (!groupScaleIDs.Contains(groupScaleRow.NUM))
                                {
                                    groupScaleIDs.Add(groupScaleRow.NUM);
                                }
                                scaleReference.UpdateGS_PLU(gsPLU);
                            }
                        }
                    }
                }
                Globals.LoadingData = false;
                report = "";
                // Walks every scale group but acts only on the groups recorded above. Each group
                // must pass two Yes/No checks: the group's own DOWNLOAD flag, and whether all of
                // its scales are marked. Answering No skips that group only.
                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPSCALERow groupScaleRow in scaleReference.DataSet.T_GROUPSCALE.Rows)
                {
                    if (groupScaleIDs.Contains(groupScaleRow.NUM))
                    {
                        if (groupScaleRow.DOWNLOAD == 0)
                        {
                            // Before each question, Globals.LoadingData is cleared if the loading
                            // thread is still running. A new loading thread is started before the
                            // load if the earlier one has ended.
                            if (thread.ThreadState == ThreadState.Running)
                            {
                                Globals.LoadingData = false;
                            }
                            if (MessageBox.Show("Группа весов \"" + groupScaleRow.NAME + "\" не отмечена для загрузки.\nЗагрузить все-равно?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                continue;
                            }
                        }
                        CGroupScale groupScale = scaleReference.GetGroupScaleByID(groupScaleRow.NUM, false);
                        bool allScalesMarked = true;
                        // A scale counts as unmarked when its Download is null or 0. One such
                        // scale is enough to trigger the question.
                        foreach (CScale scale in groupScale.ScaleList)
                        {
                            int? download = scale.Download;
                            if (!download.HasValue)
                            {
                                allScalesMarked = false;
                            }
                            else if (download.Value == 0)
                            {
                                allScalesMarked = false;
                            }
                        }
                        if (!allScalesMarked)
                        {
                            if (thread.ThreadState == ThreadState.Running)
                            {
                                Globals.LoadingData = false;
                            }
                            if (MessageBox.Show(string.Format("Не все весы группы \"{0}\" отмечены к загрузке.\nПродолжить?", groupScaleRow.NAME), Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                            {
                                continue;
                            }
                            this.Update();
                        }
                        if (thread.ThreadState != ThreadState.Running)
                        {
                            thread = new Thread(frmLoading.LoadFrm);
                            Globals.LoadingData = true;
                            thread.Start("Загрузка данных в весы. Подождите");
                        }
                        try
                        {
                            // The returned string is compared with the literal success text.
                            // Anything else is written into the report as the error detail.
                            string result = CServerCommunication.LoadGroupScale(groupScale.GroupScaleID, false);
                            if (result == "ОК")
                            {
                                report += string.Format("Загрузка группы весов {0} завершена\n\n", groupScale.Name);
                            }
                            else
                            {
                                report += string.Format("Загрузка группы весов {0} завершена с ошибкой\n{1}\n\n", groupScale.Name, result);
                            }
                        }
                        catch (Exception ex)
                        {
                            report += string.Format("Загрузка группы весов {0} завершена с ошибкой\n{1}\n\n", groupScale.Name, ex.Message);
                            // An exception stops the whole loop. Groups after this one are not
                            // loaded, and the report keeps what has been gathered so far.
                            break;
                        }
                    }
                }
                Globals.LoadingData = false;
                // Runs whether or not any group was loaded. The report dialog appears only when at
                // least one group was attempted.
                PLUReference.Update(Globals.User.UserID);
                if (report != "")
                {
                    frmSendReport reportForm = new frmSendReport("Отчет о загрузке", report);
                    reportForm.ShowDialog();
                    reportForm.Dispose();
                }
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the import, then refreshes the groups before FillTree, so the tree is rebuilt after
        /// the group data is updated. The article data is updated last.
        /// </summary>
        private void btImport_Click(object sender, EventArgs e)
        {
            ImportManager.ImportArticles();
            PLUReference.UpdateGroupPLU(Globals.User.UserID);
            this.FillTree();
            PLUReference.Update(Globals.User.UserID);
        }

        /// <summary>
        /// Opens the add dialog with the selected node's name as the group; with no node selected,
        /// "RootNode" is passed. A null result means the dialog was cancelled. The button-state
        /// check at the end runs in both cases.
        /// </summary>
        private void btArticleAdd_Click(object sender, EventArgs e)
        {
            string parameter = "RootNode";
            if (this.tvArticleGroups.SelectedNode != null)
            {
                parameter = this.tvArticleGroups.SelectedNode.Name;
            }
            CPLU plu = frmArticleEdit.AddArticle(parameter);
            if (plu != null)
            {
                // InsertPLU returns the new ID, which is stored on plu before the row is added to
                // the data set. SetCurrentPLURecordByID then selects the row by that ID.
                plu.PLUID = PLUReference.InsertPLU(plu, Globals.ShowErrorMessage);
                plu.InsertDataSetWithPLU(PLUReference.DataSet);
                this.SetCurrentPLURecordByID(plu.PLUID);
                // Fills the unbound PLU cell of the new row in the same way RowPrePaint does. A
                // positive NUM shows the number with default colors; otherwise the not-assigned
                // text is shown on a light-gray background.
                if (Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value) > 0)
                {
                    this.ArticleListDataGridView.SelectedRows[0].Cells["PLU"].Value = this.ArticleListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value;
                    this.ArticleListDataGridView.SelectedRows[0].DefaultCellStyle.BackColor = Color.Empty;
                }
                else
                {
                    this.ArticleListDataGridView.SelectedRows[0].Cells["PLU"].Value = "НЕ НАЗНАЧЕН";
                    this.ArticleListDataGridView.SelectedRows[0].DefaultCellStyle.BackColor = Color.LightGray;
                }
                this.ArticleListDataGridView.Select();
            }
            if (this.ArticleListDataGridView.RowCount == 0)
            {
                this.btArticleEdit.Enabled = false;
                this.btArticleDelete.Enabled = false;
                this.ArticleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                this.btArticleEdit.Enabled = true;
                this.btArticleDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Deletes the selected articles after confirmation, then moves the current cell near the
        /// deleted position. With several rows selected, a single OK/Cancel question covers them
        /// all; with one row, a Yes/No question is used.
        /// </summary>
        private void btArticleDelete_Click(object sender, EventArgs e)
        {
            if (this.ArticleListDataGridView.Rows.Count != 0)
            {
                DataGridViewSelectedRowCollection selectedRows;
                CPLU plu;
                int index;
                int selectedRowsCount;
                if (this.ArticleListDataGridView.SelectedRows.Count > 1)
                {
                    selectedRowsCount = this.ArticleListDataGridView.SelectedRows.Count;
                    if (MessageBox.Show("Удалить " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Удаление товаров", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        index = 0;
                        selectedRows = this.ArticleListDataGridView.SelectedRows;
                        // Each selected row's article is looked up by its NUM cell, then removed
                        // from the reference and from the data set. index records the grid index
                        // of the first selected row before each deletion, and the repositioning
                        // below uses it.
                        foreach (DataGridViewRow row in selectedRows)
                        {
                            plu = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                            if (index != -1)
                            {
                                index = this.ArticleListDataGridView.SelectedRows[0].Index;
                                PLUReference.DeletePLU(plu);
                                plu.DeleteDataSetWithPLU(PLUReference.DataSet);
                            }
                        }
                        if (this.ArticleListDataGridView.CurrentCell != null)
                        {
                            // After a multi-row delete, the current cell goes to row 0 if one row
                            // remains or the current row is 0. If index equals the new row count,
                            // it goes to index − selectedRowsCount − 1. Otherwise it goes to index
                            // − selectedRowsCount + 1.
                            if ((this.ArticleListDataGridView.RowCount == 1) || (this.ArticleListDataGridView.CurrentCell.RowIndex == 0))
                            {
                                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[0].Cells["nAMEDataGridViewTextBoxColumn"];
                            }
                            else if (index == this.ArticleListDataGridView.RowCount)
                            {
                                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[(index - selectedRowsCount) - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                            }
                            else
                            {
                                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[(index - selectedRowsCount) + 1].Cells["nAMEDataGridViewTextBoxColumn"];
                            }
                        }
                        this.ArticleListDataGridView.Select();
                    }
                }
                else if (MessageBox.Show("Удалить запись?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    plu = PLUReference.GetPLUByID(Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells[0].Value));
                    index = 0;
                    if (index != -1)
                    {
                        index = this.ArticleListDataGridView.SelectedRows[0].Index;
                        PLUReference.DeletePLU(plu);
                        plu.DeleteDataSetWithPLU(PLUReference.DataSet);
                        // After a single delete, the cursor goes to the row that took the deleted
                        // row's place, or to the new last row if the last row was deleted.
                        // Example: with 5 rows, deleting index 4 leaves RowCount 4, so row 3 is
                        // selected. Deleting index 2 selects the new row 2.
                        if (this.ArticleListDataGridView.CurrentCell != null)
                        {
                            if (index == this.ArticleListDataGridView.RowCount)
                            {
                                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[index - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                            }
                            else
                            {
                                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[index].Cells["nAMEDataGridViewTextBoxColumn"];
                            }
                        }
                        this.ArticleListDataGridView.Select();
                    }
                }
            }
            // The button states are re-checked whether or not anything was deleted.
            if (this.ArticleListDataGridView.RowCount == 0)
            {
                this.btArticleEdit.Enabled = false;
                this.btArticleDelete.Enabled = false;
                this.ArticleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                this.btArticleEdit.Enabled = true;
                this.btArticleDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Edits the article in the first selected row. GetPLU_EditPermission returning null lets
        /// the edit go ahead. A returned row means another user holds an edit record, and the
        /// question shows that user and the record's time.
        /// </summary>
        private void btArticleEdit_Click(object sender, EventArgs e)
        {
            if (this.ArticleListDataGridView.Rows.Count != 0)
            {
                ScaleExpertCommon.Data.ScaleDataSet.ST_PR_PLU_EDITRow pLU_EditPermission = PLUReference.GetPLU_EditPermission(Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells[0].Value), Globals.User.UserID);
                if (pLU_EditPermission == null)
                {
                    CPLU plu = PLUReference.GetPLUByID(Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells[0].Value));
                    int pLUID = plu.PLUID;
                    // The ID is saved before the dialog because the dialog can change plu.PLUID.
                    // UpdatePLU gets the old ID and a flag that is true when the ID changed.
                    if (frmArticleEdit.Edit(plu))
                    {
                        PLUReference.UpdatePLU(plu, pLUID, plu.PLUID != pLUID, Globals.ScaleReference, Globals.ShowErrorMessage);
                        this.SetCurrentPLURecordByID(plu.PLUID);
                        if (Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value) > 0)
                        {
                            this.ArticleListDataGridView.SelectedRows[0].Cells["PLU"].Value = this.ArticleListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value;
                            this.ArticleListDataGridView.SelectedRows[0].DefaultCellStyle.BackColor = Color.Empty;
                        }
                        else
                        {
                            this.ArticleListDataGridView.SelectedRows[0].Cells["PLU"].Value = "НЕ НАЗНАЧЕН";
                            this.ArticleListDataGridView.SelectedRows[0].DefaultCellStyle.BackColor = Color.LightGray;
                        }
                        // Sorts descending and then ascending by NUM, so the grid always ends
                        // sorted ascending by NUM after an edit, whatever the previous sort was.
                        // The property grid is then rebuilt for the selected row.
                        this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Descending);
                        this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Ascending);
                        this.ArticleListDataGridView.Select();
                        this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
                    }
                    // Runs whether the dialog was confirmed or cancelled. It uses plu.PLUID, which
                    // is the new ID if the dialog changed it.
                    PLUReference.DeletePLU_EditRecord(plu.PLUID);
                }
                else if (MessageBox.Show("Внимание!!!!! Эту запись уже редактирует пользователь " + Globals.ScaleReference.GetUserByID(pLU_EditPermission.F_USER).Name + "\n и делает он это с " + Convert.ToString(pLU_EditPermission.DATETIME) + "\nХотите проигнорировать и продолжить?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Removes the other user's edit record and then clicks Edit again. This
                    // re-enters this handler, which now finds no record and opens the dialog.
                    PLUReference.DeletePLU_EditRecord(Convert.ToInt32(this.ArticleListDataGridView.SelectedRows[0].Cells[0].Value));
                    this.btArticleEdit.PerformClick();
                }
            }
        }

        /// <summary>
        /// Adds an article group. The important tooltip from an earlier add is hidden first. The
        /// group's rules can only be saved after InsertGroupPLU has returned the new ID and it is
        /// stored on the group. The tree is then rebuilt and expanded.
        /// </summary>
        private void btArticleGroupAdd_Click(object sender, EventArgs e)
        {
            if (this.toolTipImportant.Active)
            {
                this.toolTipImportant.Hide(this);
            }
            if (Globals.User.UserRole.HasPermission(UserPermissionFlags.CanAddGroup))
            {
                CGroupPLU group = frmArticleGroupEdit.AddArticleGroup();
                if (group != null)
                {
                    int groupPLUID = PLUReference.InsertGroupPLU(group, Globals.User.UserID, Globals.ShowErrorMessage);
                    group.GroupPLUID = groupPLUID;
                    PLUReference.UpdateGroupPLURules(group);
                    PLUReference.UpdateGroupPLU(Globals.User.UserID);
                    this.FillTree();
                    this.tvArticleGroups.ExpandAll();
                    // Shows the Add button's tooltip over the tree for 5000 ms (0x1388). Its text
                    // reminds the user to grant access rights for the new group.
                    this.toolTipImportant.Show(this.toolTipImportant.GetToolTip(this.btArticleGroupAdd), this.tvArticleGroups, 0x1388);
                }
                this.tvArticleGroups.Select();
            }
            else
            {
                MessageBox.Show("Выполнить это действие может только администратор", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btArticleGroupDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked first. The delete then goes ahead only if a non-root group
            // node is selected, so a Yes with nothing or the root selected does nothing.
            if ((MessageBox.Show("Удалить запись?", Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes) && ((this.tvArticleGroups.SelectedNode != null) && (this.tvArticleGroups.SelectedNode.Name != "RootNode")))
            {
                CGroupPLU groupPLUByID = PLUReference.GetGroupPLUByID(Convert.ToInt32(this.tvArticleGroups.SelectedNode.Name));
                int num = 0;
                // A group can be deleted only when it is empty. num becomes -1 if any article, or
                // any other group, names this group in F_GROUPPLU. Rows whose F_GROUPPLU is null
                // are skipped before it is read.
                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_PLURow row in PLUReference.DataSet.T_PLU.Rows)
                {
                    if (!row.IsF_GROUPPLUNull() && (row.F_GROUPPLU == groupPLUByID.GroupPLUID))
                    {
                        num = -1;
                    }
                }
                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow row2 in PLUReference.DataSet.T_GROUPPLU.Rows)
                {
                    if (!row2.IsF_GROUPPLUNull() && (row2.F_GROUPPLU == groupPLUByID.GroupPLUID))
                    {
                        num = -1;
                    }
                }
                if (num != -1)
                {
                    PLUReference.DeleteGroupPLU(groupPLUByID, Globals.ScaleReference, Globals.ShowErrorMessage);
                    PLUReference.UpdateGroupPLU(Globals.User.UserID);
                    // Removes the node directly instead of rebuilding the whole tree.
                    this.tvArticleGroups.Nodes[0].Nodes.Remove(this.tvArticleGroups.SelectedNode);
                }
                else
                {
                    MessageBox.Show("Сперва нужно удалить всё содержимое группы", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            this.tvArticleGroups.Select();
        }

        /// <summary>
        /// Opens the group editor. With no node or the root selected, it edits a new, empty
        /// CGroupPLU, and on confirmation passes that object to the same update calls. The
        /// AfterSelect and Enter handlers keep this button disabled in those states. The tree is
        /// rebuilt and expanded in every case.
        /// </summary>
        private void btArticleGroupEdit_Click(object sender, EventArgs e)
        {
            CGroupPLU gROUPPLU = new CGroupPLU();
            if (this.tvArticleGroups.SelectedNode == null)
            {
                if (frmArticleGroupEdit.Edit(gROUPPLU))
                {
                    PLUReference.UpdateGroupPLU(gROUPPLU, Globals.ScaleReference, Globals.ShowErrorMessage);
                    PLUReference.UpdateGroupPLURules(gROUPPLU);
                    PLUReference.Update(Globals.User.UserID);
                }
            }
            else if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
            {
                if (frmArticleGroupEdit.Edit(gROUPPLU))
                {
                    PLUReference.UpdateGroupPLU(gROUPPLU, Globals.ScaleReference, Globals.ShowErrorMessage);
                    PLUReference.UpdateGroupPLURules(gROUPPLU);
                    PLUReference.Update(Globals.User.UserID);
                }
            }
            else
            {
                CGroupPLU groupPLUByID = PLUReference.GetGroupPLUByID(Convert.ToInt32(this.tvArticleGroups.SelectedNode.Name));
                if (frmArticleGroupEdit.Edit(groupPLUByID))
                {
                    PLUReference.UpdateGroupPLU(groupPLUByID, Globals.ScaleReference, Globals.ShowErrorMessage);
                    PLUReference.UpdateGroupPLURules(groupPLUByID);
                    PLUReference.Update(Globals.User.UserID);
                }
            }
            this.FillTree();
            this.tvArticleGroups.ExpandAll();
            this.tvArticleGroups.Focus();
            this.tvArticleGroups.Select();
        }

        /// <summary>
        /// Changing the filter kind clears the text. If the text was non-empty, this raises
        /// TextChanged, which reruns ArticleFilter; if it was already empty, the filter is left as
        /// it was.
        /// </summary>
        private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbFilter.Clear();
        }

        /// <summary>
        /// Resets the PLU number of every selected article after confirmation. The articles are
        /// collected first, so the updates below work from a fixed list and not from the grid's
        /// live selection. Each matching grid row then shows the not-assigned text on light gray.
        /// </summary>
        private void clearPLUNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Сбросить номера PLU у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Номер PLU", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                List<CPLU> list = new List<CPLU>();
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    list.Add(PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value)));
                }
                foreach (CPLU plu in list)
                {
                    // ClearPLUNumber is given Globals.connection, not the connection field of this
                    // form.
                    PLUReference.ClearPLUNumber(plu, Globals.connection);
                    foreach (DataGridViewRow row2 in this.ArticleListDataGridView.Rows)
                    {
                        if (Convert.ToInt32(row2.Cells["nUMDataGridViewTextBoxColumn"].Value) == plu.PLUID)
                        {
                            row2.Cells["PLU"].Value = "НЕ НАЗНАЧЕН";
                            row2.DefaultCellStyle.BackColor = Color.LightGray;
                        }
                    }
                }
                Globals.LoadingData = false;
                // Re-sorts by NUM, ending ascending as in the edit handler, then refreshes the
                // property grid for the first selected row.
                this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Descending);
                this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Ascending);
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Needs the copy/paste permission. Each selected article and its ID are added to the cut
        /// lists and its row is painted gray; nothing is changed in the data until Paste.
        /// </summary>
        private void cutArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanCopyPasteArticles))
            {
                MessageBox.Show("Перемещать товары в справочнике может только администратор", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    this.CuttedArticlesList.Add(item);
                    this.CuttedArticleIDsList.Add(item.PLUID);
                    row.DefaultCellStyle.BackColor = Color.Gray;
                    row.DefaultCellStyle.SelectionBackColor = Color.Gray;
                }
            }
        }

        private void cbUpdated_CheckedChanged(object sender, EventArgs e)
        {
            this.ArticleFilter();
        }

        /// <summary>
        /// This handler and the other clear handlers below follow one pattern. After confirmation,
        /// a loading thread starts and one field is set to null on each selected article. UpdatePLU
        /// saves it under its own ID with the ID-changed flag false. The property grid is then
        /// refreshed for the first selected row.
        /// </summary>
        private void clearDefBarcodeFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить формат штрихкода у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Справочник товаров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_BarcodeFormat = null;
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Same pattern, clearing the first label format of each selected article.
        /// </summary>
        private void clearDefLabel1FormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить формат 1-й этикетки у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Справочник товаров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_Label1 = null;
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Same pattern, clearing the second label format.
        /// </summary>
        private void clearDefLabel2FormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить формат 2-й этикетки у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Справочник товаров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_Label2 = null;
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Same pattern, clearing the tare.
        /// </summary>
        private void clearTareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить тару у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Справочник товаров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.Tare = null;
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Same pattern, clearing the use-by value.
        /// </summary>
        private void clearUseToDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Очистить срок годности у " + this.ArticleListDataGridView.SelectedRows.Count.ToString() + " записей товаров ?", "Справочник товаров", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.UsedByDate = null;
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// RowIndex is -1 for a header double-click, which is ignored; a data-row double-click
        /// behaves like the Edit button.
        /// </summary>
        private void ArticleListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                this.btArticleEdit.PerformClick();
            }
        }

        /// <summary>
        /// A right-click with exactly one row selected and no Shift or Ctrl held moves the current
        /// cell, and so the selection, to the clicked row. The context menu then acts on the row
        /// under the mouse. The modifier state comes from the Visual Basic Keyboard class.
        /// </summary>
        private void ArticleListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            Keyboard keyboard = new Keyboard();
            if (((e.Button == MouseButtons.Right) && (this.ArticleListDataGridView.SelectedRows.Count == 1)) && ((e.RowIndex != -1) && (!keyboard.ShiftKeyDown && !keyboard.CtrlKeyDown)))
            {
                this.ArticleListDataGridView.CurrentCell = this.ArticleListDataGridView.Rows[e.RowIndex].Cells[1];
            }
            // The PLU column is unbound, so a left click on its header sorts by the hidden NUM
            // column. The sort toggles between ascending and descending, and the matching glyph is
            // drawn on the PLU header. Clicking any other header clears that glyph.
            if (((e.Button == MouseButtons.Left) && (e.RowIndex == -1)) && (e.ColumnIndex == this.ArticleListDataGridView.Columns["PLU"].Index))
            {
                if (this.ArticleListDataGridView.SortedColumn != this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"])
                {
                    this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Ascending);
                    this.ArticleListDataGridView.Columns["PLU"].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
                else if (this.ArticleListDataGridView.SortOrder == SortOrder.Ascending)
                {
                    this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Descending);
                    this.ArticleListDataGridView.Columns["PLU"].HeaderCell.SortGlyphDirection = SortOrder.Descending;
                }
                else
                {
                    this.ArticleListDataGridView.Sort(this.ArticleListDataGridView.Columns["nUMDataGridViewTextBoxColumn"], ListSortDirection.Ascending);
                    this.ArticleListDataGridView.Columns["PLU"].HeaderCell.SortGlyphDirection = SortOrder.Ascending;
                }
            }
            else if (((e.Button == MouseButtons.Left) && (e.RowIndex == -1)) && (e.ColumnIndex != this.ArticleListDataGridView.Columns["PLU"].Index))
            {
                this.ArticleListDataGridView.Columns["PLU"].HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// Cell data errors are swallowed, so the grid neither throws nor shows its default error
        /// dialog for them.
        /// </summary>
        private void ArticleListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
        }

        /// <summary>
        /// Column 0 is NUM, so the property grid follows whichever row becomes current.
        /// </summary>
        private void ArticleListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, e.RowIndex].Value));
        }

        /// <summary>
        /// Fills the unbound PLU cell when a row is painted. This happens when the cell is still
        /// null, or when the row is gray while the cut list is empty, as happens after a paste.
        /// Example: NUM 15 shows 15 with default colors; NUM 0 shows the not-assigned text on light
        /// gray.
        /// </summary>
        private void ArticleListDataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            if ((this.ArticleListDataGridView.Rows[e.RowIndex].Cells["PLU"].Value == null) || ((this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor == Color.Gray) && (this.CuttedArticlesList.Count == 0)))
            {
                if (Convert.ToInt32(this.ArticleListDataGridView.Rows[e.RowIndex].Cells["nUMDataGridViewTextBoxColumn"].Value) > 0)
                {
                    this.ArticleListDataGridView.Rows[e.RowIndex].Cells["PLU"].Value = this.ArticleListDataGridView.Rows[e.RowIndex].Cells["nUMDataGridViewTextBoxColumn"].Value;
                    this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Empty;
                    this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Empty;
                }
                else
                {
                    this.ArticleListDataGridView.Rows[e.RowIndex].Cells["PLU"].Value = "НЕ НАЗНАЧЕН";
                    this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightGray;
                    this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Empty;
                }
            }
            // Runs after the block above, so rows of articles still in the cut list stay gray even
            // when they were just reset.
            if ((this.CuttedArticlesList.Count > 0) && this.CuttedArticleIDsList.Contains(Convert.ToInt32(this.ArticleListDataGridView.Rows[e.RowIndex].Cells[0].Value)))
            {
                this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gray;
                this.ArticleListDataGridView.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.Gray;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds the binding sources, the
        /// context menu and the tooltips.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Depth-first search for the first node whose Name equals Key, checking each node before
        /// its children. Returns null for an empty collection or when no node matches. FillTree
        /// uses it to find a group's parent node by its NUM.
        /// </summary>
        public static TreeNode GetNodeByKey(string Key, TreeNodeCollection Nodes)
        {
            if (Nodes.Count != 0)
            {
                foreach (TreeNode node in Nodes)
                {
                    if (node.Name == Key)
                    {
                        return node;
                    }
                    if ((node.Nodes.Count != 0) && (GetNodeByKey(Key, node.Nodes) != null))
                    {
                        return GetNodeByKey(Key, node.Nodes);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds the group nodes under the root. Groups with a null F_GROUPPLU are added first.
        /// Each later pass adds any group whose parent is already placed, so parents always precede
        /// children. numArray lists the placed NUMs, with 0 marking its end, and num2 counts the
        /// groups still to place.
        /// </summary>
        public void FillTree()
        {
            this.tvArticleGroups.Nodes[0].Nodes.Clear();
            int index = 0;
            int num2 = PLUReference.DataSet.T_GROUPPLU.Rows.Count;
            bool flag = false;
            // Holds up to 1000 (0x3e8) placed group NUMs, so more than 1000 groups would index
            // past its end. NUM values must be non-zero, because 0 ends the scans below.
            int[] numArray = new int[0x3e8];
            foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow iteratorVariable4 in PLUReference.DataSet.T_GROUPPLU.Rows)
            {
                if (iteratorVariable4.IsF_GROUPPLUNull())
                {
                    this.tvArticleGroups.Nodes[0].Nodes.Insert(index, iteratorVariable4.NUM.ToString(), iteratorVariable4.NAME.ToString());
                    numArray[index] = iteratorVariable4.NUM;
                    index++;
                    num2--;
                }
            }
            // Repeats until every group is placed, so every parent NUM must exist in the table.
            // Example: A(1, no parent), B(2, parent 3), C(3, parent 1). The first loop places A.
            // The next pass skips A and B and places C under A. The following pass places B under
            // C, and num2 reaches 0.
            while (num2 > 0)
            {
                foreach (ScaleExpertCommon.Data.ScaleDataSet.T_GROUPPLURow iteratorVariable7 in PLUReference.DataSet.T_GROUPPLU.Rows)
                {
                    // Checks whether this row's NUM is already in numArray. flag records the
                    // result and is reset before the next row.
                    int[] numArray2 = numArray;
                    for (int i = 0; i < numArray2.Length; i++)
                    {
                        int iteratorVariable8 = numArray2[i];
                        if (iteratorVariable8 == 0)
                        {
                            break;
                        }
                        if (iteratorVariable8 == iteratorVariable7.NUM)
                        {
                            flag = true;
                        }
                    }
                    if (flag)
                    {
                        flag = false;
                    }
                    else
                    {
                        // The row is unplaced: if its parent NUM is in numArray, a node is added
                        // under the parent's node, found by name anywhere in the tree, and the row
                        // is recorded as placed.
                        int[] numArray3 = numArray;
                        for (int j = 0; j < numArray3.Length; j++)
                        {
                            int iteratorVariable9 = numArray3[j];
                            if (iteratorVariable9 == 0)
                            {
                                break;
                            }
                            if (iteratorVariable7.F_GROUPPLU == iteratorVariable9)
                            {
                                GetNodeByKey(iteratorVariable9.ToString(), this.tvArticleGroups.Nodes).Nodes.Add(iteratorVariable7.NUM.ToString(), iteratorVariable7.NAME.ToString());
                                numArray[index] = iteratorVariable7.NUM;
                                index++;
                                num2--;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the CFilter selected in cbFilter, or null when nothing is selected.
        /// </summary>
        private CFilter getSelectedFilter()
        {
            return (CFilter) this.cbFilter.SelectedItem;
        }

        private void initFilter()
        {
            this.cbFilter.DataSource = new CPLUFilters().List;
        }

        /// <summary>
        /// Shows each article and group button only when the current user's role has the matching
        /// permission. The constructor may afterwards hide Import for particular customers.
        /// </summary>
        private void initPermission()
        {
            this.btArticleAdd.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanAddArticle);
            this.btArticleDelete.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanDeleteArticle);
            this.btArticleEdit.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanEditArticle);
            this.btArticleGroupAdd.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanAddGroup);
            this.btArticleGroupDelete.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanDeleteGroup);
            this.btArticleGroupEdit.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanEditGroup);
            this.btImport.Visible = this.curUser.UserRole.HasPermission(UserPermissionFlags.CanImportArticleTxt);
        }

        /// <summary>
        /// Builds the layout: group tree and buttons on the left, article grid with buttons and
        /// filter bar in the middle, and the property grid in a fixed 262-pixel right column. The
        /// grid is read-only with full-row select. NUM is its first, hidden column, which the
        /// handlers read as Cells[0]. The group combo column and the unbound PLU column come with
        /// it. Context menu item 1 is Paste, which MenuArticles_Opening reaches by index, so the
        /// item order here matters.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TreeNode node = new TreeNode("Группы товаров");
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmArticleList));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.ArticleListPropertyGrid = new PropertyGrid();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.panelbtArticleGroupDelete = new Panel();
            this.btArticleGroupDelete = new Button();
            this.panelbtArticleGroupAdd = new Panel();
            this.btArticleGroupAdd = new Button();
            this.panelbtArticleGroupEdit = new Panel();
            this.btArticleGroupEdit = new Button();
            this.tvArticleGroups = new TreeView();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.panelArticles0 = new Panel();
            this.panelArticles1 = new Panel();
            this.panelArticles2 = new Panel();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.cbUpdated = new CheckBox();
            this.btImport = new Button();
            this.btArticleDelete = new Button();
            this.btArticleAdd = new Button();
            this.btArticleEdit = new Button();
            this.panelArticleGrid0 = new Panel();
            this.ArticleListDataGridView = new DataGridView();
            this.MenuArticles = new ContextMenuStrip(this.components);
            this.cutArticlesToolStripMenuItem = new ToolStripMenuItem();
            this.pasteArticlesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.clearPLUNumberToolStripMenuItem = new ToolStripMenuItem();
            this.sendToScalesToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.defBarcodeFormatToolStripMenuItem = new ToolStripMenuItem();
            this.setDefBarcodeFormatToolStripMenuItem = new ToolStripMenuItem();
            this.clearDefBarcodeFormatToolStripMenuItem = new ToolStripMenuItem();
            this.defLabel1FormatToolStripMenuItem = new ToolStripMenuItem();
            this.setDefLabel1FormatToolStripMenuItem = new ToolStripMenuItem();
            this.clearDefLabel1FormatToolStripMenuItem = new ToolStripMenuItem();
            this.defLabel2FormatToolStripMenuItem = new ToolStripMenuItem();
            this.setDefLabel2FormatToolStripMenuItem1 = new ToolStripMenuItem();
            this.clearDefLabel2FormatToolStripMenuItem = new ToolStripMenuItem();
            this.useToDateToolStripMenuItem = new ToolStripMenuItem();
            this.setUseToDateToolStripMenuItem = new ToolStripMenuItem();
            this.clearUseToDateToolStripMenuItem = new ToolStripMenuItem();
            this.tareToolStripMenuItem = new ToolStripMenuItem();
            this.setTareToolStripMenuItem = new ToolStripMenuItem();
            this.clearTareToolStripMenuItem = new ToolStripMenuItem();
            this.tGROUPPLUBindingSource = new BindingSource(this.components);
            this.bindingSource1 = new BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.tPLUBindingSource = new BindingSource(this.components);
            this.panel1 = new Panel();
            this.cbFilter = new ComboBox();
            this.tbFilter = new TextBox();
            this.lbFilter = new Label();
            this.openFileDialog = new OpenFileDialog();
            this.toolTipImportant = new ToolTip(this.components);
            this.toolTipInformation = new ToolTip(this.components);
            this.nUMDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.fGROUPPLUDataGridViewTextBoxColumn = new DataGridViewComboBoxColumn();
            this.sEARCHNAMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAME1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAME2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAME3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAME4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.nAMESTATUSDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pRICEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iNPUTPRICEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.eANDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.wEIGHEDDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sALEBYDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sALEBYTIMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pACKEDDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.pACKEDTIMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.uSEDBYDATEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.cOSTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.tAREDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.qUANTITYDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.iNGREDIENTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sPECMESSAGEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFGROUPDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFINGREDIENTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFPLACEDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFLABEL1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFLABEL2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFPLUDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE4DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE5DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE6DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE7DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE8DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE9DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGE10DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFIMAGEKEYDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFFONTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.PLU = new DataGridViewTextBoxColumn();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelbtArticleGroupDelete.SuspendLayout();
            this.panelbtArticleGroupAdd.SuspendLayout();
            this.panelbtArticleGroupEdit.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelArticles0.SuspendLayout();
            this.panelArticles1.SuspendLayout();
            this.panelArticles2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panelArticleGrid0.SuspendLayout();
            ((ISupportInitialize) this.ArticleListDataGridView).BeginInit();
            ((ISupportInitialize) this.tGROUPPLUBindingSource).BeginInit();
            ((ISupportInitialize) this.bindingSource1).BeginInit();
            this.scaleDataSet.BeginInit();
            this.MenuArticles.SuspendLayout();
            ((ISupportInitialize) this.tPLUBindingSource).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel1.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 29.97859f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70.02142f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 262f));
            this.tableLayoutPanel1.Controls.Add(this.ArticleListPropertyGrid, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x30e, 0x16b);
            this.tableLayoutPanel1.TabIndex = 0;
            this.ArticleListPropertyGrid.Dock = DockStyle.Fill;
            this.ArticleListPropertyGrid.Location = new Point(0x207, 2);
            this.ArticleListPropertyGrid.Margin = new Padding(1);
            this.ArticleListPropertyGrid.Name = "ArticleListPropertyGrid";
            this.ArticleListPropertyGrid.Size = new Size(0x105, 0x167);
            this.ArticleListPropertyGrid.TabIndex = 4;
            this.ArticleListPropertyGrid.ToolbarVisible = false;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.Controls.Add(this.panelbtArticleGroupDelete, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.panelbtArticleGroupAdd, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.panelbtArticleGroupEdit, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.tvArticleGroups, 0, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(2, 2);
            this.tableLayoutPanel2.Margin = new Padding(1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel2.Size = new Size(0x98, 0x167);
            this.tableLayoutPanel2.TabIndex = 0;
            this.panelbtArticleGroupDelete.Controls.Add(this.btArticleGroupDelete);
            this.panelbtArticleGroupDelete.Dock = DockStyle.Fill;
            this.panelbtArticleGroupDelete.Location = new Point(0, 0x149);
            this.panelbtArticleGroupDelete.Margin = new Padding(0);
            this.panelbtArticleGroupDelete.Name = "panelbtArticleGroupDelete";
            this.panelbtArticleGroupDelete.Size = new Size(0x98, 30);
            this.panelbtArticleGroupDelete.TabIndex = 2;
            this.btArticleGroupDelete.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btArticleGroupDelete.Location = new Point(0x1d, 3);
            this.btArticleGroupDelete.Name = "btArticleGroupDelete";
            this.btArticleGroupDelete.Size = new Size(0x5f, 0x18);
            this.btArticleGroupDelete.TabIndex = 8;
            this.btArticleGroupDelete.Text = "Удалить";
            this.btArticleGroupDelete.UseVisualStyleBackColor = true;
            this.btArticleGroupDelete.Click += new EventHandler(this.btArticleGroupDelete_Click);
            this.panelbtArticleGroupAdd.Controls.Add(this.btArticleGroupAdd);
            this.panelbtArticleGroupAdd.Dock = DockStyle.Fill;
            this.panelbtArticleGroupAdd.Location = new Point(0, 0x10d);
            this.panelbtArticleGroupAdd.Margin = new Padding(0);
            this.panelbtArticleGroupAdd.Name = "panelbtArticleGroupAdd";
            this.panelbtArticleGroupAdd.Size = new Size(0x98, 30);
            this.panelbtArticleGroupAdd.TabIndex = 1;
            this.btArticleGroupAdd.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btArticleGroupAdd.Location = new Point(0x1d, 3);
            this.btArticleGroupAdd.Name = "btArticleGroupAdd";
            this.btArticleGroupAdd.Size = new Size(0x5f, 0x18);
            this.btArticleGroupAdd.TabIndex = 7;
            this.btArticleGroupAdd.Text = "Добавить";
            this.toolTipImportant.SetToolTip(this.btArticleGroupAdd, "Не забудте назначить права доступа для новой группы товаров в справочнике пользователей");
            this.btArticleGroupAdd.UseVisualStyleBackColor = true;
            this.btArticleGroupAdd.Click += new EventHandler(this.btArticleGroupAdd_Click);
            this.panelbtArticleGroupEdit.Controls.Add(this.btArticleGroupEdit);
            this.panelbtArticleGroupEdit.Dock = DockStyle.Fill;
            this.panelbtArticleGroupEdit.Location = new Point(0, 0x12b);
            this.panelbtArticleGroupEdit.Margin = new Padding(0);
            this.panelbtArticleGroupEdit.Name = "panelbtArticleGroupEdit";
            this.panelbtArticleGroupEdit.Size = new Size(0x98, 30);
            this.panelbtArticleGroupEdit.TabIndex = 2;
            this.btArticleGroupEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.btArticleGroupEdit.Location = new Point(0x1d, 3);
            this.btArticleGroupEdit.Name = "btArticleGroupEdit";
            this.btArticleGroupEdit.Size = new Size(0x5f, 0x18);
            this.btArticleGroupEdit.TabIndex = 6;
            this.btArticleGroupEdit.Text = "Редактировать";
            this.btArticleGroupEdit.UseVisualStyleBackColor = true;
            this.btArticleGroupEdit.Click += new EventHandler(this.btArticleGroupEdit_Click);
            this.tvArticleGroups.AllowDrop = true;
            this.tvArticleGroups.BackColor = SystemColors.ButtonFace;
            this.tvArticleGroups.Dock = DockStyle.Fill;
            this.tvArticleGroups.Location = new Point(1, 1);
            this.tvArticleGroups.Margin = new Padding(1);
            this.tvArticleGroups.MinimumSize = new Size(130, 210);
            this.tvArticleGroups.Name = "tvArticleGroups";
            node.Name = "RootNode";
            node.Text = "Группы товаров";
            this.tvArticleGroups.Nodes.AddRange(new TreeNode[] { node });
            this.tvArticleGroups.Size = new Size(150, 0x10b);
            this.tvArticleGroups.TabIndex = 9;
            this.tvArticleGroups.AfterSelect += new TreeViewEventHandler(this.tvArticleGroups_AfterSelect);
            this.tvArticleGroups.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(this.tvArticleGroups_NodeMouseDoubleClick);
            this.tvArticleGroups.Enter += new EventHandler(this.tvArticleGroups_Enter);
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.Controls.Add(this.panelArticles0, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.panelArticleGrid0, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0x9d, 2);
            this.tableLayoutPanel3.Margin = new Padding(1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 62f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            this.tableLayoutPanel3.Size = new Size(0x167, 0x167);
            this.tableLayoutPanel3.TabIndex = 1;
            this.panelArticles0.Controls.Add(this.panelArticles1);
            this.panelArticles0.Dock = DockStyle.Fill;
            this.panelArticles0.Location = new Point(0, 0x10b);
            this.panelArticles0.Margin = new Padding(0);
            this.panelArticles0.Name = "panelArticles0";
            this.panelArticles0.Size = new Size(0x167, 0x3e);
            this.panelArticles0.TabIndex = 1;
            this.panelArticles1.Controls.Add(this.panelArticles2);
            this.panelArticles1.Dock = DockStyle.Fill;
            this.panelArticles1.Location = new Point(0, 0);
            this.panelArticles1.Margin = new Padding(0);
            this.panelArticles1.Name = "panelArticles1";
            this.panelArticles1.Size = new Size(0x167, 0x3e);
            this.panelArticles1.TabIndex = 1;
            this.panelArticles2.Controls.Add(this.tableLayoutPanel4);
            this.panelArticles2.Dock = DockStyle.Fill;
            this.panelArticles2.Location = new Point(0, 0);
            this.panelArticles2.Margin = new Padding(0);
            this.panelArticles2.Name = "panelArticles2";
            this.panelArticles2.Size = new Size(0x167, 0x3e);
            this.panelArticles2.TabIndex = 2;
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.tableLayoutPanel4.Controls.Add(this.cbUpdated, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.btImport, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.btArticleDelete, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.btArticleAdd, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btArticleEdit, 1, 0);
            this.tableLayoutPanel4.Dock = DockStyle.Fill;
            this.tableLayoutPanel4.Location = new Point(0, 0);
            this.tableLayoutPanel4.Margin = new Padding(1);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            this.tableLayoutPanel4.Size = new Size(0x167, 0x3e);
            this.tableLayoutPanel4.TabIndex = 3;
            this.cbUpdated.AutoSize = true;
            this.cbUpdated.Dock = DockStyle.Fill;
            this.cbUpdated.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0xcc);
            this.cbUpdated.Location = new Point(3, 0x22);
            this.cbUpdated.Name = "cbUpdated";
            this.cbUpdated.Size = new Size(0x71, 0x19);
            this.cbUpdated.TabIndex = 14;
            this.cbUpdated.Text = "Обновленные";
            this.toolTipInformation.SetToolTip(this.cbUpdated, "Если опция включена, отображаются только обновленные товары, \r\nт.е. новые или измененные после последней загрузки в весы");
            this.cbUpdated.UseVisualStyleBackColor = true;
            this.cbUpdated.CheckedChanged += new EventHandler(this.cbUpdated_CheckedChanged);
            this.btImport.Dock = DockStyle.Fill;
            this.btImport.Location = new Point(0x7a, 0x22);
            this.btImport.Name = "btImport";
            this.btImport.Size = new Size(0x71, 0x19);
            this.btImport.TabIndex = 12;
            this.btImport.Text = "Импорт";
            this.btImport.UseVisualStyleBackColor = true;
            this.btImport.Click += new EventHandler(this.btImport_Click);
            this.btArticleDelete.Dock = DockStyle.Fill;
            this.btArticleDelete.Location = new Point(0xf1, 3);
            this.btArticleDelete.Name = "btArticleDelete";
            this.btArticleDelete.Size = new Size(0x73, 0x19);
            this.btArticleDelete.TabIndex = 8;
            this.btArticleDelete.Text = "Удалить";
            this.btArticleDelete.UseVisualStyleBackColor = true;
            this.btArticleDelete.Click += new EventHandler(this.btArticleDelete_Click);
            this.btArticleAdd.Dock = DockStyle.Fill;
            this.btArticleAdd.Location = new Point(3, 3);
            this.btArticleAdd.Name = "btArticleAdd";
            this.btArticleAdd.Size = new Size(0x71, 0x19);
            this.btArticleAdd.TabIndex = 7;
            this.btArticleAdd.Text = "Добавить";
            this.btArticleAdd.UseVisualStyleBackColor = true;
            this.btArticleAdd.Click += new EventHandler(this.btArticleAdd_Click);
            this.btArticleEdit.Dock = DockStyle.Fill;
            this.btArticleEdit.Location = new Point(0x7a, 3);
            this.btArticleEdit.Name = "btArticleEdit";
            this.btArticleEdit.Size = new Size(0x71, 0x19);
            this.btArticleEdit.TabIndex = 6;
            this.btArticleEdit.Text = "Редактировать";
            this.btArticleEdit.UseVisualStyleBackColor = true;
            this.btArticleEdit.Click += new EventHandler(this.btArticleEdit_Click);
            this.panelArticleGrid0.Controls.Add(this.ArticleListDataGridView);
            this.panelArticleGrid0.Dock = DockStyle.Fill;
            this.panelArticleGrid0.Location = new Point(0, 0);
            this.panelArticleGrid0.Margin = new Padding(0);
            this.panelArticleGrid0.Name = "panelArticleGrid0";
            this.panelArticleGrid0.Size = new Size(0x167, 0x10b);
            this.panelArticleGrid0.TabIndex = 1;
            this.ArticleListDataGridView.AllowDrop = true;
            this.ArticleListDataGridView.AllowUserToAddRows = false;
            this.ArticleListDataGridView.AllowUserToDeleteRows = false;
            this.ArticleListDataGridView.AllowUserToResizeColumns = false;
            this.ArticleListDataGridView.AllowUserToResizeRows = false;
            this.ArticleListDataGridView.AutoGenerateColumns = false;
            this.ArticleListDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ArticleListDataGridView.Columns.AddRange(new DataGridViewColumn[]
                                                               { this.nUMDataGridViewTextBoxColumn, this.nAMEDataGridViewTextBoxColumn, this.fGROUPPLUDataGridViewTextBoxColumn, this.sEARCHNAMEDataGridViewTextBoxColumn, this.nAME1DataGridViewTextBoxColumn, this.nAME2DataGridViewTextBoxColumn, this.nAME3DataGridViewTextBoxColumn, this.nAME4DataGridViewTextBoxColumn, this.nAMESTATUSDataGridViewTextBoxColumn, this.pRICEDataGridViewTextBoxColumn, this.iNPUTPRICEDataGridViewTextBoxColumn, this.eANDataGridViewTextBoxColumn, this.wEIGHEDDataGridViewTextBoxColumn, this.sALEBYDATEDataGridViewTextBoxColumn, this.sALEBYTIMEDataGridViewTextBoxColumn, this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn, this.pACKEDDATEDataGridViewTextBoxColumn, this.pACKEDTIMEDataGridViewTextBoxColumn, this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn, this.uSEPDATEFORSDATEDataGridViewTextBoxColumn, this.uSEDBYDATEDataGridViewTextBoxColumn, this.cOSTDataGridViewTextBoxColumn, this.tAREDataGridViewTextBoxColumn, this.qUANTITYDataGridViewTextBoxColumn, this.iNGREDIENTDataGridViewTextBoxColumn, this.sPECMESSAGEDataGridViewTextBoxColumn, this.dEFGROUPDataGridViewTextBoxColumn, this.dEFINGREDIENTDataGridViewTextBoxColumn, this.dEFSPECMESSAGEDataGridViewTextBoxColumn, this.dEFPLACEDataGridViewTextBoxColumn, this.dEFLABEL1DataGridViewTextBoxColumn, this.dEFLABEL2DataGridViewTextBoxColumn, this.dEFPLUDataGridViewTextBoxColumn, this.dEFIMAGE1DataGridViewTextBoxColumn, this.dEFIMAGE2DataGridViewTextBoxColumn, this.dEFIMAGE3DataGridViewTextBoxColumn, this.dEFIMAGE4DataGridViewTextBoxColumn, this.dEFIMAGE5DataGridViewTextBoxColumn, this.dEFIMAGE6DataGridViewTextBoxColumn, this.dEFIMAGE7DataGridViewTextBoxColumn, this.dEFIMAGE8DataGridViewTextBoxColumn, this.dEFIMAGE9DataGridViewTextBoxColumn, this.dEFIMAGE10DataGridViewTextBoxColumn, this.dEFIMAGEKEYDataGridViewTextBoxColumn, this.dEFFONTDataGridViewTextBoxColumn, this.dEFINGREDIENTFONTDataGridViewTextBoxColumn, this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn, this.dEFBARCODEFORMATDataGridViewTextBoxColumn, this.dEFQUANSYMBOLDataGridViewTextBoxColumn, this.PLU });
            this.ArticleListDataGridView.ContextMenuStrip = this.MenuArticles;
            this.ArticleListDataGridView.DataSource = this.tPLUBindingSource;
            this.ArticleListDataGridView.Dock = DockStyle.Fill;
            this.ArticleListDataGridView.Location = new Point(0, 0);
            this.ArticleListDataGridView.Margin = new Padding(1);
            this.ArticleListDataGridView.MinimumSize = new Size(250, 100);
            this.ArticleListDataGridView.Name = "ArticleListDataGridView";
            this.ArticleListDataGridView.ReadOnly = true;
            this.ArticleListDataGridView.RowHeadersVisible = false;
            this.ArticleListDataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ArticleListDataGridView.Size = new Size(0x167, 0x10b);
            this.ArticleListDataGridView.TabIndex = 1;
            this.ArticleListDataGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.ArticleListDataGridView_CellDoubleClick);
            this.ArticleListDataGridView.CellMouseDown += new DataGridViewCellMouseEventHandler(this.ArticleListDataGridView_CellMouseDown);
            this.ArticleListDataGridView.DataError += new DataGridViewDataErrorEventHandler(this.ArticleListDataGridView_DataError);
            this.ArticleListDataGridView.RowEnter += new DataGridViewCellEventHandler(this.ArticleListDataGridView_RowEnter);
            this.ArticleListDataGridView.RowPrePaint += new DataGridViewRowPrePaintEventHandler(this.ArticleListDataGridView_RowPrePaint);
            this.tGROUPPLUBindingSource.DataMember = "T_GROUPPLU";
            this.tGROUPPLUBindingSource.DataSource = this.bindingSource1;
            this.bindingSource1.DataSource = this.scaleDataSet;
            this.bindingSource1.Position = 0;
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.MenuArticles.Items.AddRange(new ToolStripItem[] { this.cutArticlesToolStripMenuItem, this.pasteArticlesToolStripMenuItem, this.toolStripSeparator1, this.clearPLUNumberToolStripMenuItem, this.sendToScalesToolStripMenuItem, this.toolStripSeparator2, this.defBarcodeFormatToolStripMenuItem, this.defLabel1FormatToolStripMenuItem, this.defLabel2FormatToolStripMenuItem, this.useToDateToolStripMenuItem, this.tareToolStripMenuItem });
            this.MenuArticles.Name = "MenuArticles";
            this.MenuArticles.ShowImageMargin = false;
            this.MenuArticles.Size = new Size(0xe8, 0xd6);
            this.MenuArticles.Text = "Переместить товары в группу";
            this.MenuArticles.Opening += new CancelEventHandler(this.MenuArticles_Opening);
            this.cutArticlesToolStripMenuItem.Name = "cutArticlesToolStripMenuItem";
            this.cutArticlesToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.cutArticlesToolStripMenuItem.Text = "Вырезать";
            this.cutArticlesToolStripMenuItem.Click += new EventHandler(this.cutArticlesToolStripMenuItem_Click);
            this.pasteArticlesToolStripMenuItem.Name = "pasteArticlesToolStripMenuItem";
            this.pasteArticlesToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.pasteArticlesToolStripMenuItem.Text = "Вставить";
            this.pasteArticlesToolStripMenuItem.Click += new EventHandler(this.pasteArticlesToolStripMenuItem_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(0xe4, 6);
            this.clearPLUNumberToolStripMenuItem.Name = "clearPLUNumberToolStripMenuItem";
            this.clearPLUNumberToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.clearPLUNumberToolStripMenuItem.Text = "Сбросить номер PLU";
            this.clearPLUNumberToolStripMenuItem.Click += new EventHandler(this.clearPLUNumberToolStripMenuItem_Click);
            this.sendToScalesToolStripMenuItem.Name = "sendToScalesToolStripMenuItem";
            this.sendToScalesToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.sendToScalesToolStripMenuItem.Text = "Загрузить в весы";
            this.sendToScalesToolStripMenuItem.Click += new EventHandler(this.sendToScalesToolStripMenuItem_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(0xe4, 6);
            this.defBarcodeFormatToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setDefBarcodeFormatToolStripMenuItem, this.clearDefBarcodeFormatToolStripMenuItem });
            this.defBarcodeFormatToolStripMenuItem.Name = "defBarcodeFormatToolStripMenuItem";
            this.defBarcodeFormatToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.defBarcodeFormatToolStripMenuItem.Text = "Формат штрихкода";
            this.setDefBarcodeFormatToolStripMenuItem.Name = "setDefBarcodeFormatToolStripMenuItem";
            this.setDefBarcodeFormatToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.setDefBarcodeFormatToolStripMenuItem.Text = "Установить";
            this.setDefBarcodeFormatToolStripMenuItem.Click += new EventHandler(this.setBarcodeFormatToolStripMenuItem_Click);
            this.clearDefBarcodeFormatToolStripMenuItem.Name = "clearDefBarcodeFormatToolStripMenuItem";
            this.clearDefBarcodeFormatToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.clearDefBarcodeFormatToolStripMenuItem.Text = "Очистить";
            this.clearDefBarcodeFormatToolStripMenuItem.Click += new EventHandler(this.clearDefBarcodeFormatToolStripMenuItem_Click);
            this.defLabel1FormatToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setDefLabel1FormatToolStripMenuItem, this.clearDefLabel1FormatToolStripMenuItem });
            this.defLabel1FormatToolStripMenuItem.Name = "defLabel1FormatToolStripMenuItem";
            this.defLabel1FormatToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.defLabel1FormatToolStripMenuItem.Text = "Свободный формат 1-й этикетки";
            this.setDefLabel1FormatToolStripMenuItem.Name = "setDefLabel1FormatToolStripMenuItem";
            this.setDefLabel1FormatToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.setDefLabel1FormatToolStripMenuItem.Text = "Установить";
            this.setDefLabel1FormatToolStripMenuItem.Click += new EventHandler(this.setDefLabel1FormatToolStripMenuItem_Click);
            this.clearDefLabel1FormatToolStripMenuItem.Name = "clearDefLabel1FormatToolStripMenuItem";
            this.clearDefLabel1FormatToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.clearDefLabel1FormatToolStripMenuItem.Text = "Очистить";
            this.clearDefLabel1FormatToolStripMenuItem.Click += new EventHandler(this.clearDefLabel1FormatToolStripMenuItem_Click);
            this.defLabel2FormatToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setDefLabel2FormatToolStripMenuItem1, this.clearDefLabel2FormatToolStripMenuItem });
            this.defLabel2FormatToolStripMenuItem.Name = "defLabel2FormatToolStripMenuItem";
            this.defLabel2FormatToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.defLabel2FormatToolStripMenuItem.Text = "Свободный формат 2-й этикетки";
            this.setDefLabel2FormatToolStripMenuItem1.Name = "setDefLabel2FormatToolStripMenuItem1";
            this.setDefLabel2FormatToolStripMenuItem1.Size = new Size(0x88, 0x16);
            this.setDefLabel2FormatToolStripMenuItem1.Text = "Установить";
            this.setDefLabel2FormatToolStripMenuItem1.Click += new EventHandler(this.setDefLabel2FormatToolStripMenuItem1_Click);
            this.clearDefLabel2FormatToolStripMenuItem.Name = "clearDefLabel2FormatToolStripMenuItem";
            this.clearDefLabel2FormatToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.clearDefLabel2FormatToolStripMenuItem.Text = "Очистить";
            this.clearDefLabel2FormatToolStripMenuItem.Click += new EventHandler(this.clearDefLabel2FormatToolStripMenuItem_Click);
            this.useToDateToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setUseToDateToolStripMenuItem, this.clearUseToDateToolStripMenuItem });
            this.useToDateToolStripMenuItem.Name = "useToDateToolStripMenuItem";
            this.useToDateToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.useToDateToolStripMenuItem.Text = "Срок годности";
            this.setUseToDateToolStripMenuItem.Name = "setUseToDateToolStripMenuItem";
            this.setUseToDateToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.setUseToDateToolStripMenuItem.Text = "Установить";
            this.setUseToDateToolStripMenuItem.Click += new EventHandler(this.setUseToDateToolStripMenuItem_Click);
            this.clearUseToDateToolStripMenuItem.Name = "clearUseToDateToolStripMenuItem";
            this.clearUseToDateToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.clearUseToDateToolStripMenuItem.Text = "Очистить";
            this.clearUseToDateToolStripMenuItem.Click += new EventHandler(this.clearUseToDateToolStripMenuItem_Click);
            this.tareToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.setTareToolStripMenuItem, this.clearTareToolStripMenuItem });
            this.tareToolStripMenuItem.Name = "tareToolStripMenuItem";
            this.tareToolStripMenuItem.Size = new Size(0xe7, 0x16);
            this.tareToolStripMenuItem.Text = "Тара";
            this.setTareToolStripMenuItem.Name = "setTareToolStripMenuItem";
            this.setTareToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.setTareToolStripMenuItem.Text = "Установить";
            this.setTareToolStripMenuItem.Click += new EventHandler(this.setTareToolStripMenuItem_Click);
            this.clearTareToolStripMenuItem.Name = "clearTareToolStripMenuItem";
            this.clearTareToolStripMenuItem.Size = new Size(0x88, 0x16);
            this.clearTareToolStripMenuItem.Text = "Очистить";
            this.clearTareToolStripMenuItem.Click += new EventHandler(this.clearTareToolStripMenuItem_Click);
            this.tPLUBindingSource.DataSource = this.bindingSource1;
            this.tPLUBindingSource.DataMember = "T_PLU";
            this.panel1.Controls.Add(this.cbFilter);
            this.panel1.Controls.Add(this.tbFilter);
            this.panel1.Controls.Add(this.lbFilter);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(3, 0x14c);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x161, 0x18);
            this.panel1.TabIndex = 2;
            this.cbFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbFilter.FormattingEnabled = true;
            this.cbFilter.Location = new Point(0xdb, 0);
            this.cbFilter.Name = "cbFilter";
            this.cbFilter.Size = new Size(0x8d, 0x15);
            this.cbFilter.TabIndex = 2;
            this.cbFilter.SelectedIndexChanged += new EventHandler(this.cbFilter_SelectedIndexChanged);
            this.tbFilter.Location = new Point(0x43, 1);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new Size(0x92, 20);
            this.tbFilter.TabIndex = 1;
            this.tbFilter.TextChanged += new EventHandler(this.tbFilter_TextChanged);
            this.lbFilter.AutoSize = true;
            this.lbFilter.Location = new Point(4, 4);
            this.lbFilter.Name = "lbFilter";
            this.lbFilter.Size = new Size(0x2f, 13);
            this.lbFilter.TabIndex = 0;
            this.lbFilter.Text = "Фильтр";
            this.toolTipImportant.ToolTipIcon = ToolTipIcon.Info;
            this.toolTipImportant.ToolTipTitle = "Внимание! Это важно!";
            this.toolTipInformation.AutoPopDelay = 0x1b58;
            this.toolTipInformation.InitialDelay = 500;
            this.toolTipInformation.ReshowDelay = 100;
            this.toolTipInformation.ToolTipIcon = ToolTipIcon.Info;
            this.toolTipInformation.ToolTipTitle = "Информация";
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.ReadOnly = true;
            this.nUMDataGridViewTextBoxColumn.Visible = false;
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.FillWeight = 58.46154f;
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Название товара";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            this.nAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.nAMEDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.fGROUPPLUDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPPLU";
            this.fGROUPPLUDataGridViewTextBoxColumn.DataSource = this.tPLUBindingSource;
            this.fGROUPPLUDataGridViewTextBoxColumn.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.fGROUPPLUDataGridViewTextBoxColumn.DisplayStyleForCurrentCellOnly = true;
            this.fGROUPPLUDataGridViewTextBoxColumn.FillWeight = 61.53846f;
            this.fGROUPPLUDataGridViewTextBoxColumn.FlatStyle = FlatStyle.Flat;
            this.fGROUPPLUDataGridViewTextBoxColumn.HeaderText = "Группа";
            this.fGROUPPLUDataGridViewTextBoxColumn.Name = "fGROUPPLUDataGridViewTextBoxColumn";
            this.fGROUPPLUDataGridViewTextBoxColumn.ReadOnly = true;
            this.fGROUPPLUDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.fGROUPPLUDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            this.fGROUPPLUDataGridViewTextBoxColumn.ValueMember = "F_GROUPPLU";
            this.fGROUPPLUDataGridViewTextBoxColumn.Width = 60;
            this.sEARCHNAMEDataGridViewTextBoxColumn.DataPropertyName = "SEARCHNAME";
            this.sEARCHNAMEDataGridViewTextBoxColumn.HeaderText = "SEARCHNAME";
            this.sEARCHNAMEDataGridViewTextBoxColumn.Name = "sEARCHNAMEDataGridViewTextBoxColumn";
            this.sEARCHNAMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sEARCHNAMEDataGridViewTextBoxColumn.Visible = false;
            this.nAME1DataGridViewTextBoxColumn.DataPropertyName = "NAME1";
            this.nAME1DataGridViewTextBoxColumn.HeaderText = "NAME1";
            this.nAME1DataGridViewTextBoxColumn.Name = "nAME1DataGridViewTextBoxColumn";
            this.nAME1DataGridViewTextBoxColumn.ReadOnly = true;
            this.nAME1DataGridViewTextBoxColumn.Visible = false;
            this.nAME2DataGridViewTextBoxColumn.DataPropertyName = "NAME2";
            this.nAME2DataGridViewTextBoxColumn.HeaderText = "NAME2";
            this.nAME2DataGridViewTextBoxColumn.Name = "nAME2DataGridViewTextBoxColumn";
            this.nAME2DataGridViewTextBoxColumn.ReadOnly = true;
            this.nAME2DataGridViewTextBoxColumn.Visible = false;
            this.nAME3DataGridViewTextBoxColumn.DataPropertyName = "NAME3";
            this.nAME3DataGridViewTextBoxColumn.HeaderText = "NAME3";
            this.nAME3DataGridViewTextBoxColumn.Name = "nAME3DataGridViewTextBoxColumn";
            this.nAME3DataGridViewTextBoxColumn.ReadOnly = true;
            this.nAME3DataGridViewTextBoxColumn.Visible = false;
            this.nAME4DataGridViewTextBoxColumn.DataPropertyName = "NAME4";
            this.nAME4DataGridViewTextBoxColumn.HeaderText = "NAME4";
            this.nAME4DataGridViewTextBoxColumn.Name = "nAME4DataGridViewTextBoxColumn";
            this.nAME4DataGridViewTextBoxColumn.ReadOnly = true;
            this.nAME4DataGridViewTextBoxColumn.Visible = false;
            this.nAMESTATUSDataGridViewTextBoxColumn.DataPropertyName = "NAMESTATUS";
            this.nAMESTATUSDataGridViewTextBoxColumn.HeaderText = "NAMESTATUS";
            this.nAMESTATUSDataGridViewTextBoxColumn.Name = "nAMESTATUSDataGridViewTextBoxColumn";
            this.nAMESTATUSDataGridViewTextBoxColumn.ReadOnly = true;
            this.nAMESTATUSDataGridViewTextBoxColumn.Visible = false;
            this.pRICEDataGridViewTextBoxColumn.DataPropertyName = "PRICE";
            this.pRICEDataGridViewTextBoxColumn.HeaderText = "PRICE";
            this.pRICEDataGridViewTextBoxColumn.Name = "pRICEDataGridViewTextBoxColumn";
            this.pRICEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pRICEDataGridViewTextBoxColumn.Visible = false;
            this.iNPUTPRICEDataGridViewTextBoxColumn.DataPropertyName = "INPUTPRICE";
            this.iNPUTPRICEDataGridViewTextBoxColumn.HeaderText = "INPUTPRICE";
            this.iNPUTPRICEDataGridViewTextBoxColumn.Name = "iNPUTPRICEDataGridViewTextBoxColumn";
            this.iNPUTPRICEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNPUTPRICEDataGridViewTextBoxColumn.Visible = false;
            this.eANDataGridViewTextBoxColumn.DataPropertyName = "EAN";
            this.eANDataGridViewTextBoxColumn.HeaderText = "EAN";
            this.eANDataGridViewTextBoxColumn.Name = "eANDataGridViewTextBoxColumn";
            this.eANDataGridViewTextBoxColumn.ReadOnly = true;
            this.eANDataGridViewTextBoxColumn.Visible = false;
            this.wEIGHEDDataGridViewTextBoxColumn.DataPropertyName = "WEIGHED";
            this.wEIGHEDDataGridViewTextBoxColumn.HeaderText = "WEIGHED";
            this.wEIGHEDDataGridViewTextBoxColumn.Name = "wEIGHEDDataGridViewTextBoxColumn";
            this.wEIGHEDDataGridViewTextBoxColumn.ReadOnly = true;
            this.wEIGHEDDataGridViewTextBoxColumn.Visible = false;
            this.sALEBYDATEDataGridViewTextBoxColumn.DataPropertyName = "SALEBYDATE";
            this.sALEBYDATEDataGridViewTextBoxColumn.HeaderText = "SALEBYDATE";
            this.sALEBYDATEDataGridViewTextBoxColumn.Name = "sALEBYDATEDataGridViewTextBoxColumn";
            this.sALEBYDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sALEBYDATEDataGridViewTextBoxColumn.Visible = false;
            this.sALEBYTIMEDataGridViewTextBoxColumn.DataPropertyName = "SALEBYTIME";
            this.sALEBYTIMEDataGridViewTextBoxColumn.HeaderText = "SALEBYTIME";
            this.sALEBYTIMEDataGridViewTextBoxColumn.Name = "sALEBYTIMEDataGridViewTextBoxColumn";
            this.sALEBYTIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sALEBYTIMEDataGridViewTextBoxColumn.Visible = false;
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn.DataPropertyName = "INPUTSALEBYTIME";
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn.HeaderText = "INPUTSALEBYTIME";
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn.Name = "iNPUTSALEBYTIMEDataGridViewTextBoxColumn";
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNPUTSALEBYTIMEDataGridViewTextBoxColumn.Visible = false;
            this.pACKEDDATEDataGridViewTextBoxColumn.DataPropertyName = "PACKEDDATE";
            this.pACKEDDATEDataGridViewTextBoxColumn.HeaderText = "PACKEDDATE";
            this.pACKEDDATEDataGridViewTextBoxColumn.Name = "pACKEDDATEDataGridViewTextBoxColumn";
            this.pACKEDDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pACKEDDATEDataGridViewTextBoxColumn.Visible = false;
            this.pACKEDTIMEDataGridViewTextBoxColumn.DataPropertyName = "PACKEDTIME";
            this.pACKEDTIMEDataGridViewTextBoxColumn.HeaderText = "PACKEDTIME";
            this.pACKEDTIMEDataGridViewTextBoxColumn.Name = "pACKEDTIMEDataGridViewTextBoxColumn";
            this.pACKEDTIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.pACKEDTIMEDataGridViewTextBoxColumn.Visible = false;
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn.DataPropertyName = "INPUTPACKEDTIME";
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn.HeaderText = "INPUTPACKEDTIME";
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn.Name = "iNPUTPACKEDTIMEDataGridViewTextBoxColumn";
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNPUTPACKEDTIMEDataGridViewTextBoxColumn.Visible = false;
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn.DataPropertyName = "USEPDATEFORSDATE";
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn.HeaderText = "USEPDATEFORSDATE";
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn.Name = "uSEPDATEFORSDATEDataGridViewTextBoxColumn";
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.uSEPDATEFORSDATEDataGridViewTextBoxColumn.Visible = false;
            this.uSEDBYDATEDataGridViewTextBoxColumn.DataPropertyName = "USEDBYDATE";
            this.uSEDBYDATEDataGridViewTextBoxColumn.HeaderText = "USEDBYDATE";
            this.uSEDBYDATEDataGridViewTextBoxColumn.Name = "uSEDBYDATEDataGridViewTextBoxColumn";
            this.uSEDBYDATEDataGridViewTextBoxColumn.ReadOnly = true;
            this.uSEDBYDATEDataGridViewTextBoxColumn.Visible = false;
            this.cOSTDataGridViewTextBoxColumn.DataPropertyName = "COST";
            this.cOSTDataGridViewTextBoxColumn.HeaderText = "COST";
            this.cOSTDataGridViewTextBoxColumn.Name = "cOSTDataGridViewTextBoxColumn";
            this.cOSTDataGridViewTextBoxColumn.ReadOnly = true;
            this.cOSTDataGridViewTextBoxColumn.Visible = false;
            this.tAREDataGridViewTextBoxColumn.DataPropertyName = "TARE";
            this.tAREDataGridViewTextBoxColumn.HeaderText = "TARE";
            this.tAREDataGridViewTextBoxColumn.Name = "tAREDataGridViewTextBoxColumn";
            this.tAREDataGridViewTextBoxColumn.ReadOnly = true;
            this.tAREDataGridViewTextBoxColumn.Visible = false;
            this.qUANTITYDataGridViewTextBoxColumn.DataPropertyName = "QUANTITY";
            this.qUANTITYDataGridViewTextBoxColumn.HeaderText = "QUANTITY";
            this.qUANTITYDataGridViewTextBoxColumn.Name = "qUANTITYDataGridViewTextBoxColumn";
            this.qUANTITYDataGridViewTextBoxColumn.ReadOnly = true;
            this.qUANTITYDataGridViewTextBoxColumn.Visible = false;
            this.iNGREDIENTDataGridViewTextBoxColumn.DataPropertyName = "INGREDIENT";
            this.iNGREDIENTDataGridViewTextBoxColumn.HeaderText = "INGREDIENT";
            this.iNGREDIENTDataGridViewTextBoxColumn.Name = "iNGREDIENTDataGridViewTextBoxColumn";
            this.iNGREDIENTDataGridViewTextBoxColumn.ReadOnly = true;
            this.iNGREDIENTDataGridViewTextBoxColumn.Visible = false;
            this.sPECMESSAGEDataGridViewTextBoxColumn.DataPropertyName = "SPECMESSAGE";
            this.sPECMESSAGEDataGridViewTextBoxColumn.HeaderText = "SPECMESSAGE";
            this.sPECMESSAGEDataGridViewTextBoxColumn.Name = "sPECMESSAGEDataGridViewTextBoxColumn";
            this.sPECMESSAGEDataGridViewTextBoxColumn.ReadOnly = true;
            this.sPECMESSAGEDataGridViewTextBoxColumn.Visible = false;
            this.dEFGROUPDataGridViewTextBoxColumn.DataPropertyName = "DEF_GROUP";
            this.dEFGROUPDataGridViewTextBoxColumn.HeaderText = "DEF_GROUP";
            this.dEFGROUPDataGridViewTextBoxColumn.Name = "dEFGROUPDataGridViewTextBoxColumn";
            this.dEFGROUPDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFGROUPDataGridViewTextBoxColumn.Visible = false;
            this.dEFINGREDIENTDataGridViewTextBoxColumn.DataPropertyName = "DEF_INGREDIENT";
            this.dEFINGREDIENTDataGridViewTextBoxColumn.HeaderText = "DEF_INGREDIENT";
            this.dEFINGREDIENTDataGridViewTextBoxColumn.Name = "dEFINGREDIENTDataGridViewTextBoxColumn";
            this.dEFINGREDIENTDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFINGREDIENTDataGridViewTextBoxColumn.Visible = false;
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn.DataPropertyName = "DEF_SPECMESSAGE";
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn.HeaderText = "DEF_SPECMESSAGE";
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn.Name = "dEFSPECMESSAGEDataGridViewTextBoxColumn";
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFSPECMESSAGEDataGridViewTextBoxColumn.Visible = false;
            this.dEFPLACEDataGridViewTextBoxColumn.DataPropertyName = "DEF_PLACE";
            this.dEFPLACEDataGridViewTextBoxColumn.HeaderText = "DEF_PLACE";
            this.dEFPLACEDataGridViewTextBoxColumn.Name = "dEFPLACEDataGridViewTextBoxColumn";
            this.dEFPLACEDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFPLACEDataGridViewTextBoxColumn.Visible = false;
            this.dEFLABEL1DataGridViewTextBoxColumn.DataPropertyName = "DEF_LABEL1";
            this.dEFLABEL1DataGridViewTextBoxColumn.HeaderText = "DEF_LABEL1";
            this.dEFLABEL1DataGridViewTextBoxColumn.Name = "dEFLABEL1DataGridViewTextBoxColumn";
            this.dEFLABEL1DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFLABEL1DataGridViewTextBoxColumn.Visible = false;
            this.dEFLABEL2DataGridViewTextBoxColumn.DataPropertyName = "DEF_LABEL2";
            this.dEFLABEL2DataGridViewTextBoxColumn.HeaderText = "DEF_LABEL2";
            this.dEFLABEL2DataGridViewTextBoxColumn.Name = "dEFLABEL2DataGridViewTextBoxColumn";
            this.dEFLABEL2DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFLABEL2DataGridViewTextBoxColumn.Visible = false;
            this.dEFPLUDataGridViewTextBoxColumn.DataPropertyName = "DEF_PLU";
            this.dEFPLUDataGridViewTextBoxColumn.HeaderText = "DEF_PLU";
            this.dEFPLUDataGridViewTextBoxColumn.Name = "dEFPLUDataGridViewTextBoxColumn";
            this.dEFPLUDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFPLUDataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE1DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE1";
            this.dEFIMAGE1DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE1";
            this.dEFIMAGE1DataGridViewTextBoxColumn.Name = "dEFIMAGE1DataGridViewTextBoxColumn";
            this.dEFIMAGE1DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE1DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE2DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE2";
            this.dEFIMAGE2DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE2";
            this.dEFIMAGE2DataGridViewTextBoxColumn.Name = "dEFIMAGE2DataGridViewTextBoxColumn";
            this.dEFIMAGE2DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE2DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE3DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE3";
            this.dEFIMAGE3DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE3";
            this.dEFIMAGE3DataGridViewTextBoxColumn.Name = "dEFIMAGE3DataGridViewTextBoxColumn";
            this.dEFIMAGE3DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE3DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE4DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE4";
            this.dEFIMAGE4DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE4";
            this.dEFIMAGE4DataGridViewTextBoxColumn.Name = "dEFIMAGE4DataGridViewTextBoxColumn";
            this.dEFIMAGE4DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE4DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE5DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE5";
            this.dEFIMAGE5DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE5";
            this.dEFIMAGE5DataGridViewTextBoxColumn.Name = "dEFIMAGE5DataGridViewTextBoxColumn";
            this.dEFIMAGE5DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE5DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE6DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE6";
            this.dEFIMAGE6DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE6";
            this.dEFIMAGE6DataGridViewTextBoxColumn.Name = "dEFIMAGE6DataGridViewTextBoxColumn";
            this.dEFIMAGE6DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE6DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE7DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE7";
            this.dEFIMAGE7DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE7";
            this.dEFIMAGE7DataGridViewTextBoxColumn.Name = "dEFIMAGE7DataGridViewTextBoxColumn";
            this.dEFIMAGE7DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE7DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE8DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE8";
            this.dEFIMAGE8DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE8";
            this.dEFIMAGE8DataGridViewTextBoxColumn.Name = "dEFIMAGE8DataGridViewTextBoxColumn";
            this.dEFIMAGE8DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE8DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE9DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE9";
            this.dEFIMAGE9DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE9";
            this.dEFIMAGE9DataGridViewTextBoxColumn.Name = "dEFIMAGE9DataGridViewTextBoxColumn";
            this.dEFIMAGE9DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE9DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGE10DataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGE10";
            this.dEFIMAGE10DataGridViewTextBoxColumn.HeaderText = "DEF_IMAGE10";
            this.dEFIMAGE10DataGridViewTextBoxColumn.Name = "dEFIMAGE10DataGridViewTextBoxColumn";
            this.dEFIMAGE10DataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGE10DataGridViewTextBoxColumn.Visible = false;
            this.dEFIMAGEKEYDataGridViewTextBoxColumn.DataPropertyName = "DEF_IMAGEKEY";
            this.dEFIMAGEKEYDataGridViewTextBoxColumn.HeaderText = "DEF_IMAGEKEY";
            this.dEFIMAGEKEYDataGridViewTextBoxColumn.Name = "dEFIMAGEKEYDataGridViewTextBoxColumn";
            this.dEFIMAGEKEYDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFIMAGEKEYDataGridViewTextBoxColumn.Visible = false;
            this.dEFFONTDataGridViewTextBoxColumn.DataPropertyName = "DEF_FONT";
            this.dEFFONTDataGridViewTextBoxColumn.HeaderText = "DEF_FONT";
            this.dEFFONTDataGridViewTextBoxColumn.Name = "dEFFONTDataGridViewTextBoxColumn";
            this.dEFFONTDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFFONTDataGridViewTextBoxColumn.Visible = false;
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn.DataPropertyName = "DEF_INGREDIENTFONT";
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn.HeaderText = "DEF_INGREDIENTFONT";
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn.Name = "dEFINGREDIENTFONTDataGridViewTextBoxColumn";
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFINGREDIENTFONTDataGridViewTextBoxColumn.Visible = false;
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn.DataPropertyName = "DEF_SPECMESSAGEFONT";
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn.HeaderText = "DEF_SPECMESSAGEFONT";
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn.Name = "dEFSPECMESSAGEFONTDataGridViewTextBoxColumn";
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFSPECMESSAGEFONTDataGridViewTextBoxColumn.Visible = false;
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn.DataPropertyName = "DEF_BARCODEFORMAT";
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn.HeaderText = "DEF_BARCODEFORMAT";
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn.Name = "dEFBARCODEFORMATDataGridViewTextBoxColumn";
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFBARCODEFORMATDataGridViewTextBoxColumn.Visible = false;
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn.DataPropertyName = "DEF_QUANSYMBOL";
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn.HeaderText = "DEF_QUANSYMBOL";
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn.Name = "dEFQUANSYMBOLDataGridViewTextBoxColumn";
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn.ReadOnly = true;
            this.dEFQUANSYMBOLDataGridViewTextBoxColumn.Visible = false;
            this.PLU.HeaderText = "PLU";
            this.PLU.Name = "PLU";
            this.PLU.ReadOnly = true;
            this.PLU.Width = 90;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30e, 0x16b);
            base.Controls.Add(this.tableLayoutPanel1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.MinimumSize = new Size(790, 0x159);
            base.Name = "frmArticleList";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Справочник товаров";
            base.Load += new EventHandler(this.frmArticleList_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panelbtArticleGroupDelete.ResumeLayout(false);
            this.panelbtArticleGroupAdd.ResumeLayout(false);
            this.panelbtArticleGroupEdit.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panelArticles0.ResumeLayout(false);
            this.panelArticles1.ResumeLayout(false);
            this.panelArticles2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.panelArticleGrid0.ResumeLayout(false);
            ((ISupportInitialize) this.ArticleListDataGridView).EndInit();
            ((ISupportInitialize) this.tGROUPPLUBindingSource).EndInit();
            ((ISupportInitialize) this.bindingSource1).EndInit();
            this.scaleDataSet.EndInit();
            this.MenuArticles.ResumeLayout(false);
            ((ISupportInitialize) this.tPLUBindingSource).EndInit();
            this.tPLUBindingSource.Sort = "F_GROUPPLU, NUM";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Item 1 is Paste. It is enabled only when something has been cut and a group other than
        /// the root is selected.
        /// </summary>
        private void MenuArticles_Opening(object sender, CancelEventArgs e)
        {
            if (this.CuttedArticlesList.Count == 0)
            {
                this.MenuArticles.Items[1].Enabled = false;
            }
            else if (this.tvArticleGroups.SelectedNode == null)
            {
                this.MenuArticles.Items[1].Enabled = false;
            }
            else if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
            {
                this.MenuArticles.Items[1].Enabled = false;
            }
            else
            {
                this.MenuArticles.Items[1].Enabled = true;
            }
        }

        /// <summary>
        /// Moves the cut articles into the selected group. With the root selected, each article's
        /// group is set to null. The cut lists are cleared afterwards in both cases. With no node
        /// selected nothing happens and the cut lists are kept.
        /// </summary>
        private void pasteArticlesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanCopyPasteArticles))
            {
                MessageBox.Show("Перемещать товары в справочнике может только администратор", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.tvArticleGroups.SelectedNode != null)
            {
                int num;
                if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
                {
                    foreach (CPLU plu in this.CuttedArticlesList)
                    {
                        plu.f_GroupPLU = null;
                        PLUReference.UpdatePLU(plu, plu.PLUID, true, Globals.ScaleReference, Globals.ShowErrorMessage);
                    }
                }
                else
                {
                    num = Convert.ToInt32(this.tvArticleGroups.SelectedNode.Name);
                    foreach (CPLU plu2 in this.CuttedArticlesList)
                    {
                        int pLUID = plu2.PLUID;
                        int? f_GroupPLU = plu2.f_GroupPLU;
                        int? nullable3 = num;
                        // The article is moved only if its group differs from the target. A null
                        // group counts as different, because equality needs HasValue as well as
                        // equal values.
                        if (!((f_GroupPLU.GetValueOrDefault() == nullable3.GetValueOrDefault()) && f_GroupPLU.HasValue))
                        {
                            plu2.f_GroupPLU = num;
                            try
                            {
                                PLUReference.UpdatePLU(plu2, pLUID, true, Globals.ScaleReference, Globals.ShowErrorMessage);
                            }
                            catch (FbException)
                            {
                                MessageBox.Show("Не удалось вставить " + plu2.Name + "\nвозможно товар с таким номером уже присутствует в этом сегменте", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                    }
                    // Requests a repaint. The cut lists are cleared before the repaint happens, so
                    // RowPrePaint restores the normal colors of the gray rows.
                    this.ArticleListDataGridView.Invalidate();
                }
                this.CuttedArticlesList.Clear();
                this.CuttedArticleIDsList.Clear();
            }
        }

        /// <summary>
        /// frmSetParameter.Set returns null when the user cancels, and then nothing is changed.
        /// Otherwise the value is written as the barcode format of each selected article, in the
        /// same pattern as the clear handlers.
        /// </summary>
        private void setBarcodeFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int? nullable = frmSetParameter.Set();
            if (nullable.HasValue)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_BarcodeFormat = new int?(nullable.Value);
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Sets the first label format of each selected article to the entered value.
        /// </summary>
        private void setDefLabel1FormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int? nullable = frmSetParameter.Set();
            if (nullable.HasValue)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_Label1 = new int?(nullable.Value);
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Sets the second label format of each selected article to the entered value.
        /// </summary>
        private void setDefLabel2FormatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int? nullable = frmSetParameter.Set();
            if (nullable.HasValue)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.def_Label2 = new int?(nullable.Value);
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// The entered whole number is converted to decimal for Tare.
        /// </summary>
        private void setTareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int? nullable = frmSetParameter.Set();
            if (nullable.HasValue)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.Tare = new decimal?(nullable.Value);
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        /// <summary>
        /// Sets the use-by value of each selected article to the entered value.
        /// </summary>
        private void setUseToDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int? nullable = frmSetParameter.Set();
            if (nullable.HasValue)
            {
                this.Update();
                Thread thread = new Thread(frmLoading.LoadFrm);
                Globals.LoadingData = true;
                thread.Start("Сохранение информации в базу данных...");
                foreach (DataGridViewRow row in this.ArticleListDataGridView.SelectedRows)
                {
                    CPLU item = PLUReference.GetPLUByID(Convert.ToInt32(row.Cells[0].Value));
                    item.UsedByDate = new int?(nullable.Value);
                    PLUReference.UpdatePLU(item, item.PLUID, false, Globals.ScaleReference, Globals.ShowErrorMessage);
                }
                Globals.LoadingData = false;
                this.ArticleListDataGridView.Select();
                this.UpdatePropertyGridView(Convert.ToInt32(this.ArticleListDataGridView[0, this.ArticleListDataGridView.SelectedRows[0].Index].Value));
            }
        }

        private void tbFilter_TextChanged(object sender, EventArgs e)
        {
            this.ArticleFilter();
        }

        /// <summary>
        /// Selecting the root shows all groups and the group column, and disables the group
        /// edit/delete and Add Article buttons. A real group hides the column and enables those
        /// buttons. The Edit and Delete buttons then depend on how many rows are left after
        /// filtering.
        /// </summary>
        private void tvArticleGroups_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
            {
                this.btArticleGroupEdit.Enabled = false;
                this.btArticleGroupDelete.Enabled = false;
                this.btArticleAdd.Enabled = false;
                this.ArticleFilter();
                this.ArticleListDataGridView.Columns["fGROUPPLUDataGridViewTextBoxColumn"].Visible = true;
            }
            else
            {
                this.btArticleGroupEdit.Enabled = true;
                this.btArticleGroupDelete.Enabled = true;
                this.btArticleAdd.Enabled = true;
                this.ArticleListDataGridView.Columns["fGROUPPLUDataGridViewTextBoxColumn"].Visible = false;
                this.ArticleFilter();
            }
            if (this.ArticleListDataGridView.RowCount == 0)
            {
                this.btArticleEdit.Enabled = false;
                this.btArticleDelete.Enabled = false;
                this.ArticleListPropertyGrid.SelectedObject = null;
            }
            else
            {
                this.btArticleEdit.Enabled = true;
                this.btArticleDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Repeats the button enabling of AfterSelect when the tree gets focus, without filtering
        /// again. Nothing changes if no node is selected.
        /// </summary>
        private void tvArticleGroups_Enter(object sender, EventArgs e)
        {
            if (this.tvArticleGroups.SelectedNode != null)
            {
                if (this.tvArticleGroups.SelectedNode.Name == "RootNode")
                {
                    this.btArticleGroupEdit.Enabled = false;
                    this.btArticleGroupDelete.Enabled = false;
                    this.btArticleAdd.Enabled = false;
                }
                else
                {
                    this.btArticleGroupEdit.Enabled = true;
                    this.btArticleGroupDelete.Enabled = true;
                    this.btArticleAdd.Enabled = true;
                }
            }
        }

        /// <summary>
        /// A double-click on a group node other than the root opens the group editor through its
        /// button.
        /// </summary>
        private void tvArticleGroups_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if ((this.tvArticleGroups.SelectedNode != null) && (this.tvArticleGroups.SelectedNode.Name != "RootNode"))
            {
                this.btArticleGroupEdit.PerformClick();
            }
        }

        /// <summary>
        /// Shows the article with this ID in the property grid, through a view class chosen by
        /// Globals.Customer. A null or unlisted customer gets the default CPLUView.
        /// </summary>
        public void UpdatePropertyGridView(int ID)
        {
            switch (Globals.Customer)
            {
                case "Lanmerio":
                    this.ArticleListPropertyGrid.SelectedObject = new CPLUViewLanmerio(PLUReference.DataSet, ID);
                    break;
                case "DALVAZA":
                    this.ArticleListPropertyGrid.SelectedObject = new CPLUViewDALVAZA(PLUReference.DataSet, ID);
                    break;
                default:
                    this.ArticleListPropertyGrid.SelectedObject = new CPLUView(PLUReference.DataSet, ID);
                    break;
            }
        }
    }
}

/*
 * Modal dialog that edits or creates a CGroupPLU: its number, name, parent, linked scale groups,
 * default image and colour. Edit and AddArticleGroup build the form, PrepareForm copies the group
 * into the controls, and ShowDialog runs it. Only when btSave passes Check does DResult become OK,
 * and only then does SetArticleGroup copy the controls back into a CGroupPLU. The scale-group tree
 * comes from a CScaleReference loaded for each form, while group lookups and image previews go
 * through frmArticleList.PLUReference.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using ScaleExpertCommon.References;
using ScaleExpertCommon;

namespace Scale_Expert
{
    public partial class frmArticleGroupEdit : Form
    {
        /// <summary>
        /// Loaded by this form for itself; FillTree and SetArticleGroup both walk its T_GROUPSCALE
        /// rows, so node keys and saved IDs agree.
        /// </summary>
        private CScaleReference ScaleReference;
        /// <summary>
        /// ID of the group being edited, passed to IsGroupingLegal; Edit sets it, AddArticleGroup
        /// leaves it 0, which makes every parent legal.
        /// </summary>
        private int CurrentGroupID;
        /// <summary>
        /// Number the group had when the form opened, so Check can let an unchanged number pass the
        /// duplicate and zero checks.
        /// </summary>
        private int OriginalGroupPLUID;
        /// <summary>
        /// Written by Check from the parent combo, with 0 meaning no parent.
        /// </summary>
        private int PossibleParentGroupID;

        public frmArticleGroupEdit()
        {
        }

        public frmArticleGroupEdit(FbConnection connection, ScaleDataSet DataSet)
        {
            InitializeComponent();
            // The group binding is pointed at the caller's DataSet here, replacing the designer's
            // empty scaleDataSet, so parent lookups see real rows.
            InitializeDataSources(connection, DataSet);
            // Mono binds the combos only when the form is shown, and then selects their first row: bound now,
            // they keep the parent and image that PrepareForm sets (none for a new group).
            BindingContext = new BindingContext();
        }

        private void InitializeDataSources(FbConnection connection, ScaleDataSet DataSet)
        {
            ScaleReference = new CScaleReference();
            ScaleReference.LoadGroupScales(connection);

            tGROUPPLUBindingSource.DataSource = DataSet;
            tGROUPPLUBindingSource.DataMember = "T_GROUPPLU";

            // Image choices come from the global reference's T_IMAGE, while previews look images
            // up through frmArticleList.PLUReference by the same NUM.
            tIMAGEKEYBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tIMAGEKEYBindingSource.DataMember = Globals.ScaleReference.DataSet.T_IMAGE.TableName;

        }
        /// <summary>
        /// Walks up the candidate parent's ancestor chain and refuses it if the chain reaches the
        /// current group. Example: current 5, candidate 7, 7's parent 3, 3's parent 5 gives (5,7)
        /// then (5,3) then (5,5), which returns false.
        /// </summary>
        internal static bool IsGroupingLegal(int CurrentGroupID, int PossibleParentGroupID)
        {
            // A zero on either side means a new group or no parent, so there is no chain to check.
            if ((CurrentGroupID == 0) | (PossibleParentGroupID == 0))
            {
                return true;
            }
            else
            {
                if (CurrentGroupID == PossibleParentGroupID)
                {
                    return false;
                }
                else
                {
                    CGroupPLU currentGroupPLU = frmArticleList.PLUReference.GetGroupPLUByID(CurrentGroupID);
                    CGroupPLU possibleParentGroupPLU = frmArticleList.PLUReference.GetGroupPLUByID(PossibleParentGroupID);
                    // The top of the chain was reached without meeting the current group.
                    if (possibleParentGroupPLU.f_GroupPLU == null)
                    {
                        return true;
                    }
                    else
                    {
                        return IsGroupingLegal(CurrentGroupID, (int)possibleParentGroupPLU.f_GroupPLU);
                    }

                }
            }
        }

        internal static bool Edit(CGroupPLU m)
        {
            frmArticleGroupEdit f = new frmArticleGroupEdit(Globals.connection, frmArticleList.PLUReference.DataSet);
            // PrepareForm runs before CurrentGroupID is set; it does not read it, and Check only
            // reads it after the dialog is shown.
            PrepareForm(f, m);
            f.CurrentGroupID = m.GroupPLUID;
            f.Text = "Редактирование группы товаров";
            // Without the permission the number or name box is disabled, so PrepareForm's value
            // goes back unchanged.
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupPLUID))
            {
                f.tbGroupPLUID.Enabled = false;
            }
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupName))
            {
                f.tbFullName.Enabled = false;
            }
            f.ShowDialog();
            // DResult is read rather than ShowDialog's return value, because only btSave sets it
            // to OK, and only after Check passes.
            if (f.DResult == DialogResult.OK)
            {
                // Writes into the caller's object in place; on cancel m is left untouched.
                f.SetArticleGroup(m);
                f.Dispose();
                return true;
            }
            else
            {
                f.Dispose();
                return false;
            }
        }

        internal static CGroupPLU AddArticleGroup()
        {
            frmArticleGroupEdit f = new frmArticleGroupEdit(Globals.connection, frmArticleList.PLUReference.DataSet);
            PrepareForm(f, new CGroupPLU());
            f.Text = "Добавление новой группы товаров";
            // The number box is locked, so the number saved is the one PrepareForm formatted from
            // the blank CGroupPLU.
            f.tbGroupPLUID.Enabled = false;
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                // A fresh object is filled rather than the blank used by PrepareForm.
                CGroupPLU m = new CGroupPLU();
                f.SetArticleGroup(m);
                f.Dispose();
                return m;
            }
            else
            {
                f.Dispose();
                return null;
            }
        }

        private bool Check()
        {
            if (tbGroupPLUID.Text == "")
            {
                MessageBox.Show("Введите номер группы товаров", "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbGroupPLUID.Select();
                return false;
            }
            else
            {
                // Parses the box text; for example "012" gives 12.
                int TempArticleID = System.Convert.ToInt32(tbGroupPLUID.Text);
                // Skips the duplicate lookup when the number is unchanged, so re-saving a group
                // under its own number is allowed.
                if ((OriginalGroupPLUID != TempArticleID) && frmArticleList.PLUReference.IsGroupPLUExists(TempArticleID))
                {
                    MessageBox.Show("Группа товаров с таким номером уже есть в базе", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbGroupPLUID.Select();
                    return false;
                }
                // Zero is refused only when the group had a nonzero number; a group that was
                // opened with 0 may keep it.
                if ((System.Convert.ToInt32(tbGroupPLUID.Text) == 0) && (OriginalGroupPLUID != 0))
                {
                    MessageBox.Show("Введите номер группы товаров", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbGroupPLUID.Select();
                    return false;
                }
            }
            if (tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbFullName.Select();
                return false;
            }
            // The designer hides and disables this combo, so its value comes only from
            // PrepareForm.
            if (cmbParentID.SelectedValue != null)
            {
                PossibleParentGroupID = (int)cmbParentID.SelectedValue;
            }
            else
            {
                PossibleParentGroupID = 0;
            }
            if (!IsGroupingLegal(CurrentGroupID, PossibleParentGroupID))
            {
                MessageBox.Show("Группа не может входить в саму себя или в одного из своих потомков", "Справочник групп товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void SetArticleGroup(CGroupPLU m)
        {
            m.GroupPLUID = System.Convert.ToInt32(tbGroupPLUID.Text);
            m.Name = tbFullName.Text;
            // Checking the index as well as the text keeps the "Выберите родителя" placeholder set
            // in Load from being saved as a parent.
            if ((cmbParentID.SelectedIndex == -1) | (cmbParentID.Text == ""))
            {
                m.f_GroupPLU = null;
            }
            else
            {
                m.f_GroupPLU = (int)cmbParentID.SelectedValue;
            }
            // Rebuilt from the checked nodes in T_GROUPSCALE row order. When the group has a
            // parent, PrepareForm never fills the tree, so no node is found and the list stays
            // empty.
            m.GroupScaleList.Clear();
            foreach (ScaleDataSet.T_GROUPSCALERow groupScale in ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                var TempGroupScaleList = tvGroupScale.Nodes;
                TreeNode TempTreeNode = GetNodeByKey("[GroupScale]" + groupScale.NUM.ToString(), TempGroupScaleList);
                if ((TempTreeNode != null) && TempTreeNode.Checked)
                {
                    m.GroupScaleList.Add(groupScale.NUM);
                }
            }
            if (cmbDef_ImageKey.SelectedIndex == -1)
            {
                m.Def_ImageKey = null;
            }
            else
            {
                m.Def_ImageKey = (int)cmbDef_ImageKey.SelectedValue;
            }

            // SystemColors.Control marks "no colour"; btClearColor sets it and it is saved as
            // null, while any other colour is stored as ARGB.
            if (pnlColor.BackColor == SystemColors.Control)
            {
                m.Color = null;
            }
            else
            {
                m.Color = pnlColor.BackColor.ToArgb();
            }
        }

        private static void PrepareForm(frmArticleGroupEdit f, CGroupPLU m)
        {
            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditGroupScaleGroupPlu))
            {
                f.tvGroupScale.Enabled = false;
            }
            // Shown as three digits, for example 7 as "007"; Check parses it back to 7.
            f.tbGroupPLUID.Text = m.GroupPLUID.ToString("000");
            f.OriginalGroupPLUID = m.GroupPLUID;
            f.tbFullName.Text = m.Name;
            if (m.f_GroupPLU != null)
            {
                f.cmbParentID.SelectedValue = m.f_GroupPLU;
            }
            else
            {
                f.cmbParentID.SelectedIndex = -1;
            }
            // Only top-level groups get a tree of scale groups; child groups see it disabled and
            // greyed.
            if (m.f_GroupPLU == null)
            {
                f.FillTree(m.GroupScaleList);
            }
            else
            {
                f.tvGroupScale.Enabled = false;
                f.tvGroupScale.BackColor = SystemColors.Control;
            }
            if (m.Def_ImageKey != null)
            {
                f.cmbDef_ImageKey.SelectedValue = m.Def_ImageKey;
            }
            else
            {
                f.cmbDef_ImageKey.SelectedIndex = -1;
            }
            // With no stored colour the panel keeps its current BackColor.
            if (m.Color != null)
            {
                f.pnlColor.BackColor = Color.FromArgb((int)m.Color);
            }
        }

        /// <summary>
        /// Builds one node per scale group, keyed "[GroupScale]" plus NUM and drawn with the image
        /// list's "GroupScale" icon, then checks the nodes whose NUM is in GroupScaleList.
        /// </summary>
        private void FillTree(Collection<int> GroupScaleList)
        {
            tvGroupScale.Nodes.Clear();
            int i = 0;
            foreach (ScaleDataSet.T_GROUPSCALERow GScale in ScaleReference.DataSet.T_GROUPSCALE.Rows)
            {
                tvGroupScale.Nodes.Insert(i, "[GroupScale]" + GScale.NUM.ToString(), GScale.NAME.ToString(), "GroupScale", "GroupScale");
                i += 1;
            }
            foreach (int Scale in GroupScaleList)
            {
                int? f_Scale = Scale;
                TreeNode scaleNode;
                var tmpGetNodeByKey = tvGroupScale.Nodes;
                scaleNode = GetNodeByKey("[GroupScale]" + f_Scale.ToString(), tmpGetNodeByKey);
                // Checked is set in code here, so BeforeCheck lets it through; that handler
                // cancels only mouse and keyboard checks.
                scaleNode.Checked = true;
            }
        }

        /// <summary>
        /// Depth-first search by node Name, returning the first match or null for an empty
        /// collection or a missing key.
        /// </summary>
        public static TreeNode GetNodeByKey(string Key, TreeNodeCollection Nodes)
        {
            if (Nodes.Count > 0)
            {
                foreach (TreeNode Node in Nodes)
                {
                    if (Node.Name == Key)
                    {
                        return Node;
                    }
                    else
                    {
                        if ((Node.Nodes.Count > 0))
                        {
                            if (GetNodeByKey(Key, Node.Nodes) != null)
                            {
                                return GetNodeByKey(Key, Node.Nodes);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Stays Cancel when the dialog is closed by btClose, Esc (the CancelButton) or the
        /// window's close box.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;

        private void btSave_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                DResult = DialogResult.OK;
                Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmArticleGroupEdit_Load(object sender, EventArgs e)
        {
            // Shows a placeholder when no parent is selected; SetArticleGroup still saves a null
            // parent in that case.
            if (cmbParentID.SelectedIndex == -1)
            {
                cmbParentID.Text = "Выберите родителя";
            }
        }

        private void tbGroupPLUID_KeyDown(object sender, KeyEventArgs e)
        {
            // Allows the main-row and keypad digit codes, the other listed codes, Back and Delete;
            // SuppressKeyPress keeps every other key from typing into the box.
            if ((e.KeyValue == 48) | (e.KeyValue == 49) | (e.KeyValue == 50) | (e.KeyValue == 51) | (e.KeyValue == 52) | (e.KeyValue == 53) | (e.KeyValue == 54) | (e.KeyValue == 55) | (e.KeyValue == 56) | (e.KeyValue == 57) | (e.KeyValue == 58) | (e.KeyValue == 59) | (e.KeyValue == 96) | (e.KeyValue == 97) | (e.KeyValue == 98) | (e.KeyValue == 99) | (e.KeyValue == 100) | (e.KeyValue == 101) | (e.KeyValue == 102) | (e.KeyValue == 103) | (e.KeyValue == 104) | (e.KeyValue == 105) | (e.KeyData == Keys.Back) | (e.KeyData == Keys.Delete))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // With Shift held the digit-row keys give symbols, so those are blocked too.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void tvGroupScale_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // Makes the tree read-only for users; only FillTree sets checks.
            if ((e.Action == TreeViewAction.ByMouse) | (e.Action == TreeViewAction.ByKeyboard))
            {
                e.Cancel = true;
            }
        }

        private void cmbDef_ImageKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue != null)
            {
                CImage TempImage = frmArticleList.PLUReference.GetImageByID((int)((ComboBox)sender).SelectedValue);
                // The stream wraps the image bytes and Write copies them onto themselves; Position
                // is then reset so FromStream reads from the start. The stream is left open, which
                // Image.FromStream needs for as long as the image lives.
                MemoryStream ms = new MemoryStream(TempImage.Data, true);
                ms.Write(TempImage.Data, 0, TempImage.Data.Length);
                ms.Position = 0;
                pbPreview.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pbPreview.Image = null;
            }
        }

        /// <summary>
        /// Runs the same preview logic as SelectedIndexChanged when the combo gets focus.
        /// </summary>
        private void cmbDef_ImageKey_Enter(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue != null)
            {
                CImage TempImage = frmArticleList.PLUReference.GetImageByID((int)((ComboBox)sender).SelectedValue);
                MemoryStream ms = new MemoryStream(TempImage.Data, true);
                ms.Write(TempImage.Data, 0, TempImage.Data.Length);
                ms.Position = 0;
                pbPreview.Image = System.Drawing.Image.FromStream(ms);
            }
            else
            {
                pbPreview.Image = null;
            }

        }


        private void btSelectColor_Click(object sender, EventArgs e)
        {
            using (frmColorDialog f = new frmColorDialog())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The panel's BackColor is the only place the chosen colour is held until
                    // SetArticleGroup reads it.
                    pnlColor.BackColor = f.SelectedColor;
                }
            }
        }

        private void btClearColor_Click(object sender, EventArgs e)
        {
            pnlColor.BackColor = SystemColors.Control;
        }

    }
}

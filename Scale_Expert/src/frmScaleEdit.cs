/*
 * Provides a modal dialog that edits an existing scale record or builds a new one inside a scale
 * group. Edit and AddScale create the form, set GroupScale and call PrepareForm, which fills the
 * controls from a CScale, or from scale-type defaults when the scale is new. The dialog is then
 * shown, and the Save button runs Check before setting DResult to OK. Only after that do the
 * callers run SetScale to copy the control values back into a CScale, so nothing is written when
 * the dialog is cancelled. Other buttons open a preset-key layout editor, an extended-property
 * editor, or fetch a layout from the scale through the server.
 */
namespace Scale_Expert
{
    using ScaleExpertCommon.BusinessEntities;
    using ScaleExpertCommon.Data;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class frmScaleEdit : Form
    {
        /// <summary>
        /// Group the scale belongs to. It supplies the scale type used to filter layouts, format
        /// the address and pick editors, so it must be set before PrepareForm runs.
        /// </summary>
        private CGroupScale GroupScale;
        /// <summary>
        /// Number the scale had when the form was filled (0 for a new scale). Check only looks for
        /// a duplicate when the typed number differs from it.
        /// </summary>
        private int OriginalScaleID;
        /// <summary>
        /// Set only by Edit, so it stays 0 when adding. A value of 0 keeps the layout edit button
        /// disabled and makes the copy button do nothing.
        /// </summary>
        private int ScaleID;
        private IContainer components;
        private Label label22;
        private Label label1;
        private TextBox tbFullName;
        private Label label2;
        private ComboBox cmbPresetKeyType;
        private TextBox tbDescription;
        private Label label3;
        private Button btClose;
        private Button btSave;
        private ErrorProvider errorProvider1;
        private ScaleDataSet scaleDataSet;
        private BindingSource tPRESETKEYTYPEBindingSource;
        private Label label5;
        private TextBox tbPropertyEx;
        private Button btPresetKeyEdit;
        private ToolTip toolTip1;
        private CheckBox cbDownload;
        private TextBox tbScaleID;
        private Label label4;
        private CheckBox cbClearBeforeDownload;
        private Button btEditPropertyEx;
        private ComboBox cbProperty;
        private Button btnCopyFromScales;
        /// <summary>
        /// Stays Cancel unless btSave_Click sets it to OK after Check passes. Closing by any other
        /// path therefore leaves the caller's scale untouched.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        /// <summary>
        /// Address text first loaded into the form. Check skips the duplicate-address prompt when
        /// the text still equals it.
        /// </summary>
        private string OriginalProperty = "";

        public frmScaleEdit()
        {
            this.InitializeComponent();
            // Rebinds the layout list from the designer's local dataset to the shared reference
            // data, so the combo box shows the stored layout types.
            this.tPRESETKEYTYPEBindingSource.DataSource = Globals.ScaleReference.DataSet;
            this.tPRESETKEYTYPEBindingSource.DataMember = "T_PRESETKEYTYPE";
            // For this customer value, the clear-before-download box is locked. If PrepareForm
            // does not set its state from the scale, it stays Indeterminate, and SetScale then
            // leaves ClearBeforeDownload unchanged.
            if (Globals.Customer == "DALVAZA")
            {
                this.cbClearBeforeDownload.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true only when the user saved. In that case the values are written into the same
        /// m after ShowDialog returns, and they must be read before Dispose.
        /// </summary>
        internal static bool Edit(CScale m)
        {
            frmScaleEdit edit = new frmScaleEdit();
            edit.GroupScale = Globals.ScaleReference.GetGroupScaleByID(m.f_GroupScale, true);
            edit.Text = "Редактирование весов";
            edit.ScaleID = m.ScaleID;
            PrepareForm(edit, m);
            edit.ShowDialog();
            if (edit.DResult == DialogResult.OK)
            {
                edit.SetScale(m);
                edit.Dispose();
                return true;
            }
            edit.Dispose();
            return false;
        }

        /// <summary>
        /// PrepareForm receives a blank CScale with ScaleID 0, so the scale-type defaults are used.
        /// The number box shows "0000" and is disabled, so Check parses 0, which equals
        /// OriginalScaleID, and the duplicate lookup is skipped. Returns null on cancel.
        /// </summary>
        internal static CScale AddScale(int GroupScaleID)
        {
            frmScaleEdit edit = new frmScaleEdit();
            edit.GroupScale = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true);
            PrepareForm(edit, new CScale());
            if (Globals.Customer == "DALVAZA")
            {
                // Clears any default extended property PrepareForm may have copied from the scale
                // type.
                edit.tbPropertyEx.Text = "";
            }
            edit.Text = "Добавление новых весов";
            edit.tbScaleID.Enabled = false;
            edit.ShowDialog();
            if (edit.DResult == DialogResult.OK)
            {
                // A fresh CScale receives the values, with the group assigned here, rather than
                // the one used to fill the form.
                CScale scale = new CScale();
                scale.f_GroupScale = GroupScaleID;
                edit.SetScale(scale);
                edit.Dispose();
                return scale;
            }
            edit.Dispose();
            return null;
        }

        /// <summary>
        /// Checks run in order, and the first failure shows a message, focuses its control and
        /// returns false. The number must parse and not collide with another scale, and the name
        /// must not be empty. The address must pass the group's formatter. A reused address is only
        /// a warning: choosing OK still lets the save go ahead.
        /// </summary>
        private bool Check()
        {
            int ScaleID;
            if (!int.TryParse(this.tbScaleID.Text, out ScaleID))
            {
                MessageBox.Show("Введите номер", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbScaleID.Select();
                return false;
            }
            // Example: editing scale 12 and typing 15 is rejected if scale 15 exists. Keeping 12
            // passes, because the number equals OriginalScaleID.
            if ((this.OriginalScaleID != ScaleID) && (Globals.ScaleReference.GetScaleByID(ScaleID) != null))
            {
                MessageBox.Show("Весы с таким номером уже есть в базе", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbScaleID.Select();
                return false;
            }
            if (this.tbFullName.Text.Length == 0)
            {
                MessageBox.Show("Введите название", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.tbFullName.Select();
                return false;
            }
            try
            {
                // The formatted result is discarded; only whether the call throws matters here.
                this.GroupScale.FormatScaleProperty(this.cbProperty.Text);
            }
            catch (Exception)
            {
                this.errorProvider1.SetError(this.cbProperty, "Неверный формат IP-адресса");
                this.cbProperty.Select();
                return false;
            }
            // The list holds the address of every stored scale, including this one. Comparing with
            // OriginalProperty keeps an unchanged address from triggering the prompt.
            if (this.cbProperty.Items.Contains(this.cbProperty.Text) && (this.cbProperty.Text != this.OriginalProperty))
            {
                return (MessageBox.Show("Весы с таким IP-адресом уже существуют в базе данных. Продолжть?", Scale_Expert.Properties.Resources.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK);
            }
            return true;
        }

        /// <summary>
        /// Relies on Check having passed, so Convert.ToInt32 gets a numeric string.
        /// </summary>
        private void SetScale(CScale m)
        {
            m.ScaleID = Convert.ToInt32(this.tbScaleID.Text);
            m.Name = this.tbFullName.Text;
            m.Property = this.cbProperty.Text;
            m.PropertyEx = this.tbPropertyEx.Text;
            m.Description = this.tbDescription.Text;
            if (this.cmbPresetKeyType.SelectedIndex == -1)
            {
                m.f_PresetKeyType = null;
            }
            else
            {
                // SelectedValue is the row's NUM column, as set by ValueMember in
                // InitializeComponent.
                m.f_PresetKeyType = new int?((int)this.cmbPresetKeyType.SelectedValue);
            }
            // An Indeterminate box means no choice was made, so the existing field value is kept
            // rather than set to 0.
            if (this.cbDownload.CheckState != CheckState.Indeterminate)
            {
                if (this.cbDownload.Checked)
                {
                    m.Download = 1;
                }
                else
                {
                    m.Download = 0;
                }
            }
            if (this.cbClearBeforeDownload.CheckState != CheckState.Indeterminate)
            {
                if (this.cbClearBeforeDownload.Checked)
                {
                    m.ClearBeforeDownload = 1;
                }
                else
                {
                    m.ClearBeforeDownload = 0;
                }
            }
        }

        private static void PrepareForm(frmScaleEdit f, CScale m)
        {
            ComboBox.ObjectCollection items = f.cbProperty.Items;
            // Fills the address drop-down with each stored address once. Ordinal comparison means
            // addresses differing only in case stay separate.
            items.AddRange((from x in Globals.ScaleReference.GetAllScales().Select<CScale, string>(delegate(CScale x) {
                return x.Property;
            }).Distinct<string>(StringComparer.Ordinal)
                                               select x).ToArray<string>());

            ScaleExpertCommon.ScaleTypes.CScaleType type = Globals.ScaleReference.GetScaleTypeByID(f.GroupScale.f_ScaleType);
            // A new scale with a known type takes the type's defaults, and blank defaults leave
            // the fields empty. Otherwise, including when the type is not found, the scale's own
            // stored values are shown.
            if ((type != null) && (m.ScaleID == 0))
            {
                if(!string.IsNullOrWhiteSpace(type.DefProperty))
                    f.OriginalProperty = f.cbProperty.Text = type.DefProperty;
                if(!string.IsNullOrWhiteSpace(type.DefPropertyEx))
                    f.tbPropertyEx.Text = type.DefPropertyEx;
            }
            else
            {
                f.OriginalProperty = f.cbProperty.Text = m.Property;
                f.tbPropertyEx.Text = m.PropertyEx;
            }

            f.OriginalScaleID = m.ScaleID;
            // Pads to four digits to match the box's MaxLength of 4, e.g. 7 becomes "0007".
            f.tbScaleID.Text = m.ScaleID.ToString("0000");
            // Restricts layouts to the group's scale type. Setting the filter first means the
            // selection below is looked up among the filtered rows.
            f.tPRESETKEYTYPEBindingSource.Filter = "F_SCALETYPE = " + f.GroupScale.f_ScaleType.ToString();
            f.tbFullName.Text = m.Name;
            if (m.f_PresetKeyType.HasValue)
            {
                f.cmbPresetKeyType.SelectedValue = m.f_PresetKeyType;
            }
            else
            {
                f.cmbPresetKeyType.SelectedIndex = -1;
            }
            f.tbDescription.Text = m.Description;
            // A null value, or any value other than 0 or 1, leaves the box in its designer state:
            // Download starts Checked, ClearBeforeDownload starts Indeterminate.
            int? download = m.Download;
            if (((download.GetValueOrDefault() == 1) && download.HasValue))
            {
                f.cbDownload.CheckState = CheckState.Checked;
            }
            download = m.Download;
            if (((download.GetValueOrDefault() == 0) && download.HasValue))
            {
                f.cbDownload.CheckState = CheckState.Unchecked;
            }
            download = m.ClearBeforeDownload;
            if (((download.GetValueOrDefault() == 1) && download.HasValue))
            {
                f.cbClearBeforeDownload.CheckState = CheckState.Checked;
            }
            download = m.ClearBeforeDownload;
            if (((download.GetValueOrDefault() == 0) && download.HasValue))
            {
                f.cbClearBeforeDownload.CheckState = CheckState.Unchecked;
            }
            // Drops one trailing semicolon only, e.g. "a;b;" becomes "a;b".
            if (f.tbPropertyEx.Text.EndsWith(";"))
            {
                f.tbPropertyEx.Text = f.tbPropertyEx.Text.Remove(f.tbPropertyEx.Text.Length - 1);
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            if (this.Check())
            {
                // DResult is set before Close so that the caller sees OK once ShowDialog returns.
                this.DResult = DialogResult.OK;
                base.Close();
            }
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            // Also reached through Esc, because btClose is the form's CancelButton.
            base.Close();
        }

        private void frmScaleEdit_Load(object sender, EventArgs e)
        {
            if (this.cmbPresetKeyType.SelectedIndex == -1)
            {
                // Placeholder text shown when PrepareForm left no layout selected.
                this.cmbPresetKeyType.Text = "Выберите раскладку";
            }
        }

        private void cbProperty_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Replaces the typed text with the group's formatted form. If the formatter
                // throws, validation is cancelled and focus stays on the box with an error icon
                // until a valid value is entered.
                this.cbProperty.Text = this.GroupScale.FormatScaleProperty((sender as Control).Text);
            }
            catch (Exception)
            {
                e.Cancel = true;
                ((Control)sender).Select();
                this.errorProvider1.SetError((Control)sender, "Неверный формат IP-адресса");
            }
        }

        private void cbProperty_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the text has been accepted.
            this.errorProvider1.SetError((Control)sender, "");
        }

        private void btPresetKeyEdit_Click(object sender, EventArgs e)
        {
            // The first matching rule picks the editor. Type 11 wins over any name, and then the
            // maker name is checked. For type 5, "5500" is tested before "5000", so a layout named
            // "x 5500" opens the 5500 editor. Any other layout uses the generic editor.
            if (this.cmbPresetKeyType.SelectedIndex != -1)
            {
                CPresetKeyType presetKeyType = Globals.ScaleReference.GetPresetKeyTypeByIDAndScaleType((int)this.cmbPresetKeyType.SelectedValue, this.GroupScale.f_ScaleType);
                Form form;
                if (presetKeyType.f_ScaleType == 11)
                {
                    form = new frmPresetKeySM700(presetKeyType, this.ScaleID, this.GroupScale.GroupScaleID);
                }
                else if (presetKeyType.Name.Contains("Bizerba"))
                {
                    form = new frmPresetKeyBizerba(presetKeyType, this.ScaleID, this.GroupScale.GroupScaleID);
                }
                else if ((presetKeyType.f_ScaleType == 5) && presetKeyType.Name.Contains("5500"))
                {
                    form = new frmPresetKeySM5500(presetKeyType, this.ScaleID, this.GroupScale.GroupScaleID);
                }
                else if ((presetKeyType.f_ScaleType == 5) && presetKeyType.Name.Contains("5000"))
                {
                    form = new frmPresetKeySM5000(presetKeyType, this.ScaleID, this.GroupScale.GroupScaleID);
                }
                else
                {
                    form = new frmPresetKey(presetKeyType, this.ScaleID, this.GroupScale.GroupScaleID);
                }
                Globals.Log.info("Edit {0}", new object[] { Globals.ScaleReference.GetScaleByID(this.ScaleID).ToString() });
                Globals.Log.info("{0}", new object[] { Globals.ScaleReference.GetGroupScaleByID(this.GroupScale.GroupScaleID, true).ToString() });
                Globals.Log.info("Preset key: {0}", new object[] { presetKeyType.Name });
                // The chosen editor works with the scale number and group number rather than the
                // unsaved values in this form.
                form.ShowDialog();
            }
        }

        private void tbScaleID_KeyDown(object sender, KeyEventArgs e)
        {
            // Allows the top-row digit keys (0x30–0x39), two further codes, numpad digits
            // (0x60–0x69), Backspace and Delete. Because these two keys are compared with KeyData,
            // they are allowed only without modifiers.
            if ((e.KeyValue == 0x30) | (e.KeyValue == 0x31) | (e.KeyValue == 0x32) | (e.KeyValue == 0x33) | (e.KeyValue == 0x34) | (e.KeyValue == 0x35) | (e.KeyValue == 0x36) | (e.KeyValue == 0x37) | (e.KeyValue == 0x38) | (e.KeyValue == 0x39) | (e.KeyValue == 0x3a) | (e.KeyValue == 0x3b) | (e.KeyValue == 0x60) | (e.KeyValue == 0x61) | (e.KeyValue == 0x62) | (e.KeyValue == 0x63) | (e.KeyValue == 0x64) | (e.KeyValue == 0x65) | (e.KeyValue == 0x66) | (e.KeyValue == 0x67) | (e.KeyValue == 0x68) | (e.KeyValue == 0x69) | (e.KeyData == Keys.Back) | (e.KeyData == Keys.Delete))
            {
                e.SuppressKeyPress = false;
            }
            else
            {
                e.SuppressKeyPress = true;
            }
            // Shift blocks every key, so shifted digits cannot insert symbols.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void cmbPresetKeyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Layout editing needs both a selected layout and a stored scale, so the button stays
            // disabled while adding.
            if ((this.cmbPresetKeyType.SelectedIndex == -1) | (this.ScaleID == 0))
            {
                this.btPresetKeyEdit.Enabled = false;
            }
            else
            {
                this.btPresetKeyEdit.Enabled = true;
            }
        }

        private void btEditPropertyEx_Click(object sender, EventArgs e)
        {
            string val = this.tbPropertyEx.Text;
            // The editor works on a copy, and the box is updated only when Edit returns true.
            if (((IEditForm)Globals.CreateEditForm(SEForms.EditForms.ScalePropertyExEditForm, (ScaleExpertCommon.ScaleTypes.ScaleType)this.GroupScale.f_ScaleType)).Edit<string>(ref val, null))
            {
                this.tbPropertyEx.Text = val;
            }
        }

        // COPY PRESET KEYS FROM SCALE

        private void BtnCopyFromScales_Click(object sender, EventArgs e)
        {
            // Acts only for a stored scale whose layout is type 5 with "5500" or "5000" in its
            // name, and only after the user confirms the replacement. The server returns the keys
            // and the reference data is reloaded. If the call throws, the error is shown and
            // LoadedKeys stays empty for the message that follows.
            if ((this.cmbPresetKeyType.SelectedIndex != -1) && (this.ScaleID != 0))
            {
                var presetKeyType = Globals.ScaleReference.GetPresetKeyTypeByIDAndScaleType((int)this.cmbPresetKeyType.SelectedValue, this.GroupScale.f_ScaleType);

                if (presetKeyType.f_ScaleType == 5)
                {
                    if (presetKeyType.Name.Contains("5500") || presetKeyType.Name.Contains("5000"))
                    {
                        if (DialogResult.OK == System.Windows.Forms.MessageBox.Show("Текущая раскладка будет заменена на раскладку из весов! Продолжить?", Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                        {
                            string LoadedKeys = string.Empty;
                            try
                            {
                                LoadedKeys = CServerCommunication.GetScalePresetKeys(ScaleID);
                                Globals.ScaleReference.UpdateAll();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Error loading scale preset keys: " + ex.Message, Application.ProductName, MessageBoxButtons.OK);
                            }
                            MessageBox.Show("Loading scale preset keys: " + LoadedKeys, Application.ProductName, MessageBoxButtons.OK);
                            Globals.Log.info("Copy preset keys from scales: {0}", new object[] { Globals.ScaleReference.GetScaleByID(this.ScaleID).ToString() });
                            Globals.Log.info("{0}", new object[] { Globals.ScaleReference.GetGroupScaleByID(this.GroupScale.GroupScaleID, true).ToString() });
                            Globals.Log.info("Preset: {0}", new object[] { presetKeyType.Name });
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which holds the binding source, error provider
            // and tool tip.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The layout combo box lists NAME and returns NUM through the binding
        /// source. The address box's Validating and Validated handlers enforce the format as the
        /// user leaves it. The initial states cbDownload Checked and cbClearBeforeDownload
        /// Indeterminate are the fallbacks PrepareForm keeps when stored values are null.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScaleEdit));
            this.cmbPresetKeyType = new System.Windows.Forms.ComboBox();
            this.tPRESETKEYTYPEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tbPropertyEx = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btPresetKeyEdit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.cbDownload = new System.Windows.Forms.CheckBox();
            this.tbScaleID = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbClearBeforeDownload = new System.Windows.Forms.CheckBox();
            this.btEditPropertyEx = new System.Windows.Forms.Button();
            this.cbProperty = new System.Windows.Forms.ComboBox();
            this.btnCopyFromScales = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tPRESETKEYTYPEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbPresetKeyType
            // 
            this.cmbPresetKeyType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPresetKeyType.DataSource = this.tPRESETKEYTYPEBindingSource;
            this.cmbPresetKeyType.DisplayMember = "NAME";
            this.cmbPresetKeyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPresetKeyType.FormattingEnabled = true;
            this.cmbPresetKeyType.Location = new System.Drawing.Point(123, 58);
            this.cmbPresetKeyType.Name = "cmbPresetKeyType";
            this.cmbPresetKeyType.Size = new System.Drawing.Size(262, 21);
            this.cmbPresetKeyType.TabIndex = 1;
            this.cmbPresetKeyType.ValueMember = "NUM";
            this.cmbPresetKeyType.SelectedIndexChanged += new System.EventHandler(this.cmbPresetKeyType_SelectedIndexChanged);
            // 
            // tPRESETKEYTYPEBindingSource
            // 
            this.tPRESETKEYTYPEBindingSource.DataMember = "T_PRESETKEYTYPE";
            this.tPRESETKEYTYPEBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label22.Location = new System.Drawing.Point(12, 61);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(83, 13);
            this.label22.TabIndex = 28;
            this.label22.Text = "Тип раскладки";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(12, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 27;
            this.label1.Text = "Название";
            // 
            // tbFullName
            // 
            this.tbFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbFullName.Location = new System.Drawing.Point(123, 32);
            this.tbFullName.MaxLength = 32;
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.Size = new System.Drawing.Size(262, 20);
            this.tbFullName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(12, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "IP-адрес";
            // 
            // tbDescription
            // 
            this.tbDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbDescription.Location = new System.Drawing.Point(123, 138);
            this.tbDescription.MaxLength = 256;
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(262, 46);
            this.tbDescription.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)204);
            this.label3.Location = new System.Drawing.Point(12, 138);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Описание";
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(229, 247);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 7;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSave.Location = new System.Drawing.Point(93, 247);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 6;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tbPropertyEx
            // 
            this.tbPropertyEx.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPropertyEx.Location = new System.Drawing.Point(123, 111);
            this.tbPropertyEx.MaxLength = 256;
            this.tbPropertyEx.Name = "tbPropertyEx";
            this.tbPropertyEx.Size = new System.Drawing.Size(231, 20);
            this.tbPropertyEx.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(12, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Property Ex";
            // 
            // btPresetKeyEdit
            // 
            this.btPresetKeyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPresetKeyEdit.Location = new System.Drawing.Point(229, 84);
            this.btPresetKeyEdit.Name = "btPresetKeyEdit";
            this.btPresetKeyEdit.Size = new System.Drawing.Size(156, 23);
            this.btPresetKeyEdit.TabIndex = 8;
            this.btPresetKeyEdit.Text = "Редактировать раскладку";
            this.toolTip1.SetToolTip(this.btPresetKeyEdit, "Редактирование раскладки доступно после добавления весов.");
            this.btPresetKeyEdit.UseVisualStyleBackColor = true;
            this.btPresetKeyEdit.Click += new System.EventHandler(this.btPresetKeyEdit_Click);
            // 
            // cbDownload
            // 
            this.cbDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbDownload.AutoSize = true;
            this.cbDownload.Checked = true;
            this.cbDownload.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDownload.Location = new System.Drawing.Point(123, 190);
            this.cbDownload.Name = "cbDownload";
            this.cbDownload.Size = new System.Drawing.Size(80, 17);
            this.cbDownload.TabIndex = 5;
            this.cbDownload.Text = "Загружать";
            this.cbDownload.UseVisualStyleBackColor = true;
            // 
            // tbScaleID
            // 
            this.tbScaleID.Location = new System.Drawing.Point(123, 6);
            this.tbScaleID.MaxLength = 4;
            this.tbScaleID.Name = "tbScaleID";
            this.tbScaleID.Size = new System.Drawing.Size(32, 20);
            this.tbScaleID.TabIndex = 33;
            this.tbScaleID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbScaleID_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(12, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Номер";
            // 
            // cbClearBeforeDownload
            // 
            this.cbClearBeforeDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbClearBeforeDownload.AutoSize = true;
            this.cbClearBeforeDownload.Checked = true;
            this.cbClearBeforeDownload.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbClearBeforeDownload.Location = new System.Drawing.Point(218, 190);
            this.cbClearBeforeDownload.Name = "cbClearBeforeDownload";
            this.cbClearBeforeDownload.Size = new System.Drawing.Size(159, 17);
            this.cbClearBeforeDownload.TabIndex = 35;
            this.cbClearBeforeDownload.Text = "Очищать перед загрузкой";
            this.cbClearBeforeDownload.UseVisualStyleBackColor = true;
            // 
            // btEditPropertyEx
            // 
            this.btEditPropertyEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEditPropertyEx.Image = global::Scale_Expert.Properties.Resources.Symbol_Edit;
            this.btEditPropertyEx.Location = new System.Drawing.Point(360, 109);
            this.btEditPropertyEx.Name = "btEditPropertyEx";
            this.btEditPropertyEx.Size = new System.Drawing.Size(25, 23);
            this.btEditPropertyEx.TabIndex = 36;
            this.btEditPropertyEx.UseVisualStyleBackColor = true;
            this.btEditPropertyEx.Click += new System.EventHandler(this.btEditPropertyEx_Click);
            // 
            // cbProperty
            // 
            this.cbProperty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProperty.FormattingEnabled = true;
            this.cbProperty.Location = new System.Drawing.Point(123, 85);
            this.cbProperty.Name = "cbProperty";
            this.cbProperty.Size = new System.Drawing.Size(100, 21);
            this.cbProperty.TabIndex = 37;
            this.cbProperty.Validating += new System.ComponentModel.CancelEventHandler(this.cbProperty_Validating);
            this.cbProperty.Validated += new System.EventHandler(this.cbProperty_Validated);
            // 
            // btnCopyFromScales
            // 
            this.btnCopyFromScales.Location = new System.Drawing.Point(123, 213);
            this.btnCopyFromScales.Name = "btnCopyFromScales";
            this.btnCopyFromScales.Size = new System.Drawing.Size(262, 23);
            this.btnCopyFromScales.TabIndex = 47;
            this.btnCopyFromScales.Text = "Копировать раскладку с весов";
            this.btnCopyFromScales.UseVisualStyleBackColor = true;
            this.btnCopyFromScales.Click += new System.EventHandler(this.BtnCopyFromScales_Click);
            // 
            // frmScaleEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(389, 275);
            this.Controls.Add(this.btnCopyFromScales);
            this.Controls.Add(this.cbProperty);
            this.Controls.Add(this.btEditPropertyEx);
            this.Controls.Add(this.cbClearBeforeDownload);
            this.Controls.Add(this.tbScaleID);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbDownload);
            this.Controls.Add(this.btPresetKeyEdit);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.cmbPresetKeyType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbPropertyEx);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.tbFullName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(405, 314);
            this.Name = "frmScaleEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmScaleEdit";
            this.Load += new System.EventHandler(this.frmScaleEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tPRESETKEYTYPEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

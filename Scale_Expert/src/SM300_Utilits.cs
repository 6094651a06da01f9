/*
 * Defines two Windows Forms dialogs for scale setup. One is a preset-key form that inherits its
 * behaviour from frmPresetKeySM5500 and overrides only the window size and grid sizes. The other
 * edits a semicolon-separated "key=value;" settings string. SetData builds that string from the
 * controls, and PrepareForm fills the controls back from it, so each key written by one must be
 * handled by the other.
 */
namespace Scale_Expert
{
    using ScaleExpertCommon.BusinessEntities;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The base form decides when InitFormSize and InitGridSizes are called; this subclass only
    /// supplies the values.
    /// </summary>
    public class frmPresetKeySM5000 : frmPresetKeySM5500
    {
        private System.ComponentModel.IContainer components = null;
        private Button btPresetCopy;

        public frmPresetKeySM5000()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Passes the preset and IDs to the base form. Only the parameterless constructor runs this
        /// class's InitializeComponent, so only forms built that way get btPresetCopy.
        /// </summary>
        public frmPresetKeySM5000(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
            :base(Preset, ScaleID, GroupScaleID)
        {
        }
        protected override void InitFormSize()
        {
            this.Size = new Size(950, 660);
        }
        /// <summary>
        /// Sets fixed row, column and page-count values on base-class properties, which the base
        /// form reads when it lays out its key grids.
        /// </summary>
        protected override void InitGridSizes()
        {
            this.PrimaryMainHeight = 6;
            this.PrimaryMainWidth = 7;
            this.PrimaryGroupHeight = 2;
            this.PrimaryGroupWidth = 5;
            this.SecondaryHeight = 2;
            this.SecondaryWidth = 4;
            this.PrimaryMainTotalPages = 23;
            this.PrimaryGroupTotalPages = 20;
            this.SecondaryTotalPages = 13;
        }

        private void btPresetCopy_Click(object sender, EventArgs e)
        {

        }
        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.btPresetCopy = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btPresetCopy
            // 
            this.btPresetCopy.Location = new System.Drawing.Point(608, 75);
            this.btPresetCopy.Name = "btPresetCopy";
            this.btPresetCopy.Size = new System.Drawing.Size(119, 23);
            this.btPresetCopy.TabIndex = 42;
            this.btPresetCopy.Text = "Копировать из...";
            this.btPresetCopy.UseVisualStyleBackColor = true;
            this.btPresetCopy.Click += new System.EventHandler(this.btPresetCopy_Click);
            // 
            // frmPresetKeySM5000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(859, 635);
            this.Controls.Add(this.btPresetCopy);
            this.Name = "frmPresetKeySM5000";
            this.Controls.SetChildIndex(this.btPresetCopy, 0);
            this.Controls.SetChildIndex(this.cmbKeyCategory, 0);
            this.Controls.SetChildIndex(this.cmbKeyValue, 0);
            this.Controls.SetChildIndex(this.cmbLayoutGroup, 0);
            this.Controls.SetChildIndex(this.cmbPresetGroup, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Edit form whose saved value is a string such as "lf=3;spec609=2;cb=0;di=0;". The frmEditBase
    /// hooks exchange that string through an object reference.
    /// </summary>
    public class frmScalePropertyExEditSM300 : frmEditBase
    {
        /// <summary>
        ///  Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lbl_tbLabelFormat;
        private TextBox tbLabelFormat;
        private CheckBox cbConvertBarcodeFormat;
        private CheckBox cbIsDI;
        private TextBox tbTareDivisor;
        private Label lbl_tbTareDivisor;
        private TextBox tbCodePageNumber;
        private Label lbl_tbCodePageNumber;
        private ComboBox cmbSpec609;
        private Label lbl_cmbSpec609;
        private TextBox tbPortNumber;
        private Label lbl_tbPortNumber;

        public frmScalePropertyExEditSM300()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shared KeyDown handler for the four numeric text boxes. It hands each key to the base
        /// NumericField_KeyDown.
        /// </summary>
        private void NumericTB_KeyDown(object sender, KeyEventArgs e)
        {
            NumericField_KeyDown(sender, e);
        }

        /// <summary>
        /// The designer leaves both check boxes Indeterminate, so they are set to Unchecked here.
        /// This gives SetData a definite 0 or 1, and the digits combo starts on "2".
        /// </summary>
        protected override void InitializeControls()
        {
            cbConvertBarcodeFormat.CheckState = CheckState.Unchecked;
            cbIsDI.CheckState = CheckState.Unchecked;
            cmbSpec609.SelectedItem = "2";
        }

        /// <summary>
        /// m is replaced, not appended to. Text fields are written only when non-blank, and spec609
        /// only when something is selected. cb and di are always written. Example: label "3", other
        /// boxes blank, "2" selected, both boxes unchecked gives "lf=3;spec609=2;cb=0;di=0;".
        /// </summary>
        protected override void SetData(ref object m)
        {
            m = string.Empty;
            //
            // Label Format
            //
            if (tbLabelFormat.Text.Trim() != "")
                m += string.Format("lf={0};", tbLabelFormat.Text);
            //
            // TareDivisor
            //
            if (tbTareDivisor.Text.Trim() != "")
                m += string.Format("td={0};", tbTareDivisor.Text);
            //
            // CodePageNumber
            //
            if (tbCodePageNumber.Text.Trim() != "")
                m += string.Format("cp={0};", tbCodePageNumber.Text);
            //
            // PortNumber
            //
            if (tbPortNumber.Text.Trim() != "")
                m += string.Format("pn={0};", tbPortNumber.Text);
            //
            // Spec609
            //
            if (cmbSpec609.SelectedIndex != -1)
                m += string.Format("spec609={0};", cmbSpec609.SelectedItem);
            //
            // Is Convert Barcode Format
            //
            m += string.Format("cb={0};", cbConvertBarcodeFormat.Checked ? "1" : "0");
            //
            // Is  DI
            //
            m += string.Format("di={0};", cbIsDI.Checked ? "1" : "0");
        }

        /// <summary>
        /// A null value leaves the controls as InitializeControls set them. Keys that are unknown
        /// or missing do the same, so the defaults stay in place.
        /// </summary>
        protected override void PrepareForm(object m)
        {
            string p = (string)m;
            if (p == null)
                return;
            string[] str = p.Split(';');
            string s = "";
            string[] pair;
            foreach (var item in str)
            {
                s = item.Trim();
                // Skips the empty piece after the final ';' and any entry under four characters,
                // such as "lf=". "cb=1" is exactly four characters and passes.
                if (s.Length > 3)
                {
                    pair = s.Split('=');
                    // An entry with no '=' or with more than one is ignored. For example, "lf=1=2"
                    // splits into three parts and is skipped.
                    if (pair.Length == 2)
                    {
                        switch (pair[0].Trim())
                        {
                            case "lf":
                                this.tbLabelFormat.Text = pair[1].Trim();
                                break;
                            case "cb":
                                // Any value other than exactly "1" clears the box, so "cb=0" and
                                // "cb=x" both give unchecked.
                                this.cbConvertBarcodeFormat.Checked = pair[1] == "1" ? true : false;
                                break;
                            case "di":
                                this.cbIsDI.Checked = pair[1] == "1" ? true : false;
                                break;
                            case "td":
                                this.tbTareDivisor.Text = pair[1];
                                break;
                            case "cp":
                                this.tbCodePageNumber.Text = pair[1];
                                break;
                            case "spec609":
                                this.cmbSpec609.SelectedItem = pair[1];
                                break;
                            case "pn":
                                this.tbPortNumber.Text = pair[1];
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_tbLabelFormat = new System.Windows.Forms.Label();
            this.tbLabelFormat = new System.Windows.Forms.TextBox();
            this.cbConvertBarcodeFormat = new System.Windows.Forms.CheckBox();
            this.cbIsDI = new System.Windows.Forms.CheckBox();
            this.tbTareDivisor = new System.Windows.Forms.TextBox();
            this.lbl_tbTareDivisor = new System.Windows.Forms.Label();
            this.tbCodePageNumber = new System.Windows.Forms.TextBox();
            this.lbl_tbCodePageNumber = new System.Windows.Forms.Label();
            this.cmbSpec609 = new System.Windows.Forms.ComboBox();
            this.lbl_cmbSpec609 = new System.Windows.Forms.Label();
            this.tbPortNumber = new System.Windows.Forms.TextBox();
            this.lbl_tbPortNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(226, 209);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(90, 209);
            // 
            // lbl_tbLabelFormat
            // 
            this.lbl_tbLabelFormat.AutoSize = true;
            this.lbl_tbLabelFormat.Location = new System.Drawing.Point(8, 15);
            this.lbl_tbLabelFormat.Name = "lbl_tbLabelFormat";
            this.lbl_tbLabelFormat.Size = new System.Drawing.Size(66, 13);
            this.lbl_tbLabelFormat.TabIndex = 8;
            this.lbl_tbLabelFormat.Text = "Этикетка 1:";
            // 
            // tbLabelFormat
            // 
            this.tbLabelFormat.Location = new System.Drawing.Point(134, 12);
            this.tbLabelFormat.MaxLength = 4;
            this.tbLabelFormat.Name = "tbLabelFormat";
            this.tbLabelFormat.Size = new System.Drawing.Size(31, 20);
            this.tbLabelFormat.TabIndex = 9;
            this.toolTip.SetToolTip(this.tbLabelFormat, "Этикетка с указанным номером будет использоваться для всех товаров, загружаемых в" +
        " весы");
            this.tbLabelFormat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // cbConvertBarcodeFormat
            // 
            this.cbConvertBarcodeFormat.AutoSize = true;
            this.cbConvertBarcodeFormat.Checked = true;
            this.cbConvertBarcodeFormat.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbConvertBarcodeFormat.Location = new System.Drawing.Point(134, 143);
            this.cbConvertBarcodeFormat.Name = "cbConvertBarcodeFormat";
            this.cbConvertBarcodeFormat.Size = new System.Drawing.Size(208, 17);
            this.cbConvertBarcodeFormat.TabIndex = 10;
            this.cbConvertBarcodeFormat.Text = "Конвертировать формат штрихкода";
            this.toolTip.SetToolTip(this.cbConvertBarcodeFormat, "Отметьте, если используется универсальный формат штрихкода");
            this.cbConvertBarcodeFormat.UseVisualStyleBackColor = true;
            // 
            // cbIsDI
            // 
            this.cbIsDI.AutoSize = true;
            this.cbIsDI.Checked = true;
            this.cbIsDI.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbIsDI.Location = new System.Drawing.Point(134, 166);
            this.cbIsDI.Name = "cbIsDI";
            this.cbIsDI.Size = new System.Drawing.Size(183, 17);
            this.cbIsDI.TabIndex = 11;
            this.cbIsDI.Text = "Маштабировать поля этикетки";
            this.toolTip.SetToolTip(this.cbIsDI, "Отметьте, если поля этикетки отображаются некорректно");
            this.cbIsDI.UseVisualStyleBackColor = true;
            // 
            // tbTareDivisor
            // 
            this.tbTareDivisor.Location = new System.Drawing.Point(134, 38);
            this.tbTareDivisor.MaxLength = 4;
            this.tbTareDivisor.Name = "tbTareDivisor";
            this.tbTareDivisor.Size = new System.Drawing.Size(31, 20);
            this.tbTareDivisor.TabIndex = 13;
            this.toolTip.SetToolTip(this.tbTareDivisor, "Тара будет разделена на указанное число");
            this.tbTareDivisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbTareDivisor
            // 
            this.lbl_tbTareDivisor.AutoSize = true;
            this.lbl_tbTareDivisor.Location = new System.Drawing.Point(8, 41);
            this.lbl_tbTareDivisor.Name = "lbl_tbTareDivisor";
            this.lbl_tbTareDivisor.Size = new System.Drawing.Size(88, 13);
            this.lbl_tbTareDivisor.TabIndex = 12;
            this.lbl_tbTareDivisor.Text = "Делитель тары:";
            // 
            // tbCodePageNumber
            // 
            this.tbCodePageNumber.Location = new System.Drawing.Point(134, 64);
            this.tbCodePageNumber.MaxLength = 4;
            this.tbCodePageNumber.Name = "tbCodePageNumber";
            this.tbCodePageNumber.Size = new System.Drawing.Size(31, 20);
            this.tbCodePageNumber.TabIndex = 15;
            this.toolTip.SetToolTip(this.tbCodePageNumber, "Используется для задания кодировки конкретным весам");
            this.tbCodePageNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbCodePageNumber
            // 
            this.lbl_tbCodePageNumber.AutoSize = true;
            this.lbl_tbCodePageNumber.Location = new System.Drawing.Point(8, 67);
            this.lbl_tbCodePageNumber.Name = "lbl_tbCodePageNumber";
            this.lbl_tbCodePageNumber.Size = new System.Drawing.Size(101, 13);
            this.lbl_tbCodePageNumber.TabIndex = 14;
            this.lbl_tbCodePageNumber.Text = "Номер кодировки:";
            // 
            // cmbSpec609
            // 
            this.cmbSpec609.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpec609.FormattingEnabled = true;
            this.cmbSpec609.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmbSpec609.Location = new System.Drawing.Point(134, 116);
            this.cmbSpec609.Name = "cmbSpec609";
            this.cmbSpec609.Size = new System.Drawing.Size(48, 21);
            this.cmbSpec609.TabIndex = 16;
            // 
            // lbl_cmbSpec609
            // 
            this.lbl_cmbSpec609.AutoSize = true;
            this.lbl_cmbSpec609.Location = new System.Drawing.Point(8, 111);
            this.lbl_cmbSpec609.Name = "lbl_cmbSpec609";
            this.lbl_cmbSpec609.Size = new System.Drawing.Size(120, 26);
            this.lbl_cmbSpec609.TabIndex = 17;
            this.lbl_cmbSpec609.Text = "Кол-во знаков\r\nпосле запятой в цене:";
            // 
            // tbPortNumber
            // 
            this.tbPortNumber.Location = new System.Drawing.Point(134, 90);
            this.tbPortNumber.MaxLength = 5;
            this.tbPortNumber.Name = "tbPortNumber";
            this.tbPortNumber.Size = new System.Drawing.Size(37, 20);
            this.tbPortNumber.TabIndex = 19;
            this.toolTip.SetToolTip(this.tbPortNumber, "Используетсся для обращения к весам по указанному порту");
            this.tbPortNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbPortNumber
            // 
            this.lbl_tbPortNumber.AutoSize = true;
            this.lbl_tbPortNumber.Location = new System.Drawing.Point(8, 93);
            this.lbl_tbPortNumber.Name = "lbl_tbPortNumber";
            this.lbl_tbPortNumber.Size = new System.Drawing.Size(76, 13);
            this.lbl_tbPortNumber.TabIndex = 18;
            this.lbl_tbPortNumber.Text = "Номер порта:";
            // 
            // frmScalePropertyExEditSM300
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(393, 244);
            this.Controls.Add(this.tbPortNumber);
            this.Controls.Add(this.lbl_tbPortNumber);
            this.Controls.Add(this.lbl_cmbSpec609);
            this.Controls.Add(this.cmbSpec609);
            this.Controls.Add(this.tbCodePageNumber);
            this.Controls.Add(this.lbl_tbCodePageNumber);
            this.Controls.Add(this.tbTareDivisor);
            this.Controls.Add(this.lbl_tbTareDivisor);
            this.Controls.Add(this.cbIsDI);
            this.Controls.Add(this.cbConvertBarcodeFormat);
            this.Controls.Add(this.tbLabelFormat);
            this.Controls.Add(this.lbl_tbLabelFormat);
            this.Name = "frmScalePropertyExEditSM300";
            this.Text = "Редактирование PropertyEx";
            this.Controls.SetChildIndex(this.lbl_tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.btSave, 0);
            this.Controls.SetChildIndex(this.btClose, 0);
            this.Controls.SetChildIndex(this.cbConvertBarcodeFormat, 0);
            this.Controls.SetChildIndex(this.cbIsDI, 0);
            this.Controls.SetChildIndex(this.lbl_tbTareDivisor, 0);
            this.Controls.SetChildIndex(this.tbTareDivisor, 0);
            this.Controls.SetChildIndex(this.lbl_tbCodePageNumber, 0);
            this.Controls.SetChildIndex(this.tbCodePageNumber, 0);
            this.Controls.SetChildIndex(this.cmbSpec609, 0);
            this.Controls.SetChildIndex(this.lbl_cmbSpec609, 0);
            this.Controls.SetChildIndex(this.lbl_tbPortNumber, 0);
            this.Controls.SetChildIndex(this.tbPortNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}

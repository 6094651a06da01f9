/*
 * Edit form that loads a semicolon-separated list of two-letter key=value settings into text boxes
 * and checkboxes, and writes the controls back into that format. PrepareForm parses an incoming
 * string and fills only the controls whose keys appear. SetData rebuilds the string from the
 * current control values. InitializeControls gives the four checkboxes defined states, because the
 * designer leaves them Indeterminate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Scale_Expert
{
    public partial class frmScalePropertyExEditAW3000 : frmEditBase
    {
        public frmScalePropertyExEditAW3000()
        {
            InitializeComponent();
        }

        #region Поля ввода

        /// <summary>
        /// Attached to the KeyDown events of the scale group, scale number, tare and tray boxes;
        /// the label format box is not hooked. Input handling is delegated to the base class
        /// NumericField_KeyDown.
        /// </summary>
        private void NumericTB_KeyDown(object sender, KeyEventArgs e)
        {
            NumericField_KeyDown(sender, e);
        }

        #endregion

        #region Переопределенные методы
        
        protected override void InitializeControls()
        {
            // Replaces the designer's Indeterminate states so that an empty or partial settings
            // string still yields definite flags, with ingredient upload on.
            cbConvertBarcodeFormat.CheckState = CheckState.Unchecked;
            cbNoBarcode.CheckState = CheckState.Unchecked;
            cbCutChecksum.CheckState = CheckState.Unchecked;
            cbUploadIngredients.CheckState = CheckState.Checked;
        }

        protected override void SetData(ref object m)
        {
            // Text fields that are blank after Trim are left out, but the untrimmed text is
            // written. For example, with only group "2" filled and ingredients checked, the result
            // is "sg=2;cb=0;cs=0;bn=0;ui=1;".
            m = string.Empty;

            if (tbLabelFormat.Text.Trim() != "")
            {
                m = m + string.Format("lf={0};", tbLabelFormat.Text);
            }
            if (tbScaleGroup.Text.Trim() != "")
            {
                m = m + string.Format("sg={0};", tbScaleGroup.Text);
            }
            if (tbScaleNumber.Text.Trim() != "")
            {
                m = m + string.Format("sn={0};", tbScaleNumber.Text);
            }

            if (tbTareOverride.Text.Trim() != "")
            {
                m = m + string.Format("to={0};", tbTareOverride.Text);
            }
            if (tbTrayNumber.Text.Trim() != "")
            {
                m = m + string.Format("tn={0};", tbTrayNumber.Text);
            }
            if (tbUserName.Text.Trim() != "")
            {
                m = m + string.Format("un={0};", tbUserName.Text);
            }
            if (tbPass.Text.Trim() != "")
            {
                m = m + string.Format("pw={0};", tbPass.Text);
            }

            // The four flags are written in every case, so the result is never empty.
            m = m + string.Format("cb={0};", cbConvertBarcodeFormat.Checked ? "1" : "0");
            m = m + string.Format("cs={0};", cbCutChecksum.Checked ? "1" : "0");
            m = m + string.Format("bn={0};", cbNoBarcode.Checked ? "1" : "0");
            m = m + string.Format("ui={0};", cbUploadIngredients.Checked ? "1" : "0");
        }

        protected override void PrepareForm(object m)
        {
            var val = (string)m;
            // A null value leaves every control as InitializeControls set it.
            if (val == null) return;
            var sv = val.Split(';');
            var s = "";
            foreach (var v in sv)
            {
                s = v.Trim();
                // Every key has two letters, so a usable entry needs at least four characters, as
                // in "sg=5". This skips empty pieces, such as the one after the trailing ';', and
                // bare keys like "sg=".
                if (s.Length <= 3)
                    continue;
                var svv = s.Split('=');
                // An entry whose value contains another '=' is dropped as a whole; unknown keys
                // fall through the switch unchanged.
                if (svv.Length != 2) continue;
                switch (svv[0].Trim())
                {
                    case "lf":
                        tbLabelFormat.Text = svv[1].Trim();
                        break;
                    case "sg":
                        tbScaleGroup.Text = svv[1].Trim();
                        break;
                    case "sn":
                        tbScaleNumber.Text = svv[1].Trim();
                        break;
                    case "to":
                        tbTareOverride.Text = svv[1].Trim();
                        break;
                    case "tn":
                        tbTrayNumber.Text = svv[1].Trim();
                        break;
                    case "un":
                        tbUserName.Text = svv[1].Trim();
                        break;
                    case "pw":
                        tbPass.Text = svv[1].Trim();
                        break;
                    // The flag value is compared without trimming, so only an exact "1" checks the
                    // box and any other value unchecks it.
                    case "cb":
                        cbConvertBarcodeFormat.Checked = svv[1] == "1" ? true : false;
                        break;
                    case "cs":
                        cbCutChecksum.Checked = svv[1] == "1" ? true : false;
                        break;
                    case "bn":
                        cbNoBarcode.Checked = svv[1] == "1" ? true : false;
                        break;
                    case "ui":
                        cbUploadIngredients.Checked = svv[1] == "1" ? true : false;
                        break;
                }
            }
        }

        #endregion

        #region Конструктор формы

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fields and moves the inherited save and close buttons below them. Equal
        /// MinimumSize and MaximumSize fix the window size. Numeric boxes accept at most four
        /// characters; the user name and password boxes have MaxLength 0, which WinForms treats as
        /// no limit.
        /// </summary>
        private void InitializeComponent()
        {
            tbLabelFormat = new System.Windows.Forms.TextBox();
            lbl_tbLabelFormat = new System.Windows.Forms.Label();
            tbScaleGroup = new System.Windows.Forms.TextBox();
            lbl_tbScaleGroup = new System.Windows.Forms.Label();
            tbScaleNumber = new System.Windows.Forms.TextBox();
            lbl_tbScaleNumber = new System.Windows.Forms.Label();
            cbConvertBarcodeFormat = new System.Windows.Forms.CheckBox();
            cbCutChecksum = new System.Windows.Forms.CheckBox();
            cbNoBarcode = new System.Windows.Forms.CheckBox();
            tbTareOverride = new System.Windows.Forms.TextBox();
            lbl_tbTareOverride = new System.Windows.Forms.Label();
            cbUploadIngredients = new System.Windows.Forms.CheckBox();
            tbUserName = new System.Windows.Forms.TextBox();
            lbl_tbUserName = new System.Windows.Forms.Label();
            tbPass = new System.Windows.Forms.TextBox();
            lbl_tbPass = new System.Windows.Forms.Label();
            tbTrayNumber = new System.Windows.Forms.TextBox();
            lbl_tbTrayNumber = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // btClose
            // 
            this.btClose.Location = new System.Drawing.Point(226, 301);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(90, 301);
            // 
            // tbLabelFormat
            // 
            this.tbLabelFormat.Location = new System.Drawing.Point(147, 12);
            this.tbLabelFormat.MaxLength = 4;
            this.tbLabelFormat.Name = "tbLabelFormat";
            this.tbLabelFormat.Size = new System.Drawing.Size(31, 20);
            this.tbLabelFormat.TabIndex = 11;
            this.toolTip.SetToolTip(this.tbLabelFormat, "Этикетка с указанным номером будет использоваться для всех товаров, загружаемых" +
        " в весы");
            // 
            // lbl_tbLabelFormat
            // 
            this.lbl_tbLabelFormat.AutoSize = true;
            this.lbl_tbLabelFormat.Location = new System.Drawing.Point(8, 15);
            this.lbl_tbLabelFormat.Name = "lbl_tbLabelFormat";
            this.lbl_tbLabelFormat.Size = new System.Drawing.Size(66, 13);
            this.lbl_tbLabelFormat.TabIndex = 10;
            this.lbl_tbLabelFormat.Text = "Этикетка 1:";
            // 
            // tbScaleGroup
            // 
            this.tbScaleGroup.Location = new System.Drawing.Point(147, 38);
            this.tbScaleGroup.MaxLength = 4;
            this.tbScaleGroup.Name = "tbScaleGroup";
            this.tbScaleGroup.Size = new System.Drawing.Size(31, 20);
            this.tbScaleGroup.TabIndex = 13;
            this.tbScaleGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbScaleGroup
            // 
            this.lbl_tbScaleGroup.AutoSize = true;
            this.lbl_tbScaleGroup.Location = new System.Drawing.Point(8, 41);
            this.lbl_tbScaleGroup.Name = "lbl_tbScaleGroup";
            this.lbl_tbScaleGroup.Size = new System.Drawing.Size(78, 13);
            this.lbl_tbScaleGroup.TabIndex = 12;
            this.lbl_tbScaleGroup.Text = "Группа весов:";
            // 
            // tbScaleNumber
            // 
            this.tbScaleNumber.Location = new System.Drawing.Point(147, 64);
            this.tbScaleNumber.MaxLength = 4;
            this.tbScaleNumber.Name = "tbScaleNumber";
            this.tbScaleNumber.Size = new System.Drawing.Size(31, 20);
            this.tbScaleNumber.TabIndex = 15;
            this.tbScaleNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbScaleNumber
            // 
            this.lbl_tbScaleNumber.AutoSize = true;
            this.lbl_tbScaleNumber.Location = new System.Drawing.Point(8, 67);
            this.lbl_tbScaleNumber.Name = "lbl_tbScaleNumber";
            this.lbl_tbScaleNumber.Size = new System.Drawing.Size(77, 13);
            this.lbl_tbScaleNumber.TabIndex = 14;
            this.lbl_tbScaleNumber.Text = "Номер весов:";
            // 
            // cbConvertBarcodeFormat
            // 
            this.cbConvertBarcodeFormat.AutoSize = true;
            this.cbConvertBarcodeFormat.Checked = true;
            this.cbConvertBarcodeFormat.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbConvertBarcodeFormat.Location = new System.Drawing.Point(147, 194);
            this.cbConvertBarcodeFormat.Name = "cbConvertBarcodeFormat";
            this.cbConvertBarcodeFormat.Size = new System.Drawing.Size(208, 17);
            this.cbConvertBarcodeFormat.TabIndex = 16;
            this.cbConvertBarcodeFormat.Text = "Конвертировать формат штрихкода";
            this.toolTip.SetToolTip(this.cbConvertBarcodeFormat, "Отметьте, если используется универсальный формат штрихкода");
            this.cbConvertBarcodeFormat.UseVisualStyleBackColor = true;
            // 
            // cbCutChecksum
            // 
            this.cbCutChecksum.AutoSize = true;
            this.cbCutChecksum.Checked = true;
            this.cbCutChecksum.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbCutChecksum.Location = new System.Drawing.Point(147, 217);
            this.cbCutChecksum.Name = "cbCutChecksum";
            this.cbCutChecksum.Size = new System.Drawing.Size(230, 17);
            this.cbCutChecksum.TabIndex = 17;
            this.cbCutChecksum.Text = "Обнулить контрольную сумму штрикода";
            this.toolTip.SetToolTip(this.cbCutChecksum, "Последний символ штрихкода будет заменен на 0");
            this.cbCutChecksum.UseVisualStyleBackColor = true;
            // 
            // cbNoBarcode
            // 
            this.cbNoBarcode.AutoSize = true;
            this.cbNoBarcode.Checked = true;
            this.cbNoBarcode.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbNoBarcode.Location = new System.Drawing.Point(147, 240);
            this.cbNoBarcode.Name = "cbNoBarcode";
            this.cbNoBarcode.Size = new System.Drawing.Size(102, 17);
            this.cbNoBarcode.TabIndex = 18;
            this.cbNoBarcode.Text = "Без штрихкода";
            this.toolTip.SetToolTip(this.cbNoBarcode, "Штрихкод будет очищен при загрузке в весы");
            this.cbNoBarcode.UseVisualStyleBackColor = true;
            // 
            // tbTareOverride
            // 
            this.tbTareOverride.Location = new System.Drawing.Point(147, 90);
            this.tbTareOverride.MaxLength = 4;
            this.tbTareOverride.Name = "tbTareOverride";
            this.tbTareOverride.Size = new System.Drawing.Size(31, 20);
            this.tbTareOverride.TabIndex = 20;
            this.toolTip.SetToolTip(this.tbTareOverride, "Введенное здесь значение тары будет установлено для всех товаров, передаваемых " +
        "в весы");
            this.tbTareOverride.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbTareOverride
            // 
            this.lbl_tbTareOverride.AutoSize = true;
            this.lbl_tbTareOverride.Location = new System.Drawing.Point(8, 93);
            this.lbl_tbTareOverride.Name = "lbl_tbTareOverride";
            this.lbl_tbTareOverride.Size = new System.Drawing.Size(133, 13);
            this.lbl_tbTareOverride.TabIndex = 19;
            this.lbl_tbTareOverride.Text = "Корректировка тары (г.):";
            // 
            // cbUploadIngredients
            // 
            this.cbUploadIngredients.AutoSize = true;
            this.cbUploadIngredients.Checked = true;
            this.cbUploadIngredients.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbUploadIngredients.Location = new System.Drawing.Point(147, 263);
            this.cbUploadIngredients.Name = "cbUploadIngredients";
            this.cbUploadIngredients.Size = new System.Drawing.Size(149, 17);
            this.cbUploadIngredients.TabIndex = 21;
            this.cbUploadIngredients.Text = "Загружать ингредиенты";
            this.toolTip.SetToolTip(this.cbUploadIngredients, "Ингредиенты, введенные в справочнике товаров буду загружены в весы");
            this.cbUploadIngredients.UseVisualStyleBackColor = true;
            // 
            // tbUserName
            // 
            this.tbUserName.Location = new System.Drawing.Point(147, 142);
            this.tbUserName.MaxLength = 0;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(102, 20);
            this.tbUserName.TabIndex = 23;
            this.toolTip.SetToolTip(this.tbUserName, "Имя пользователя для соединения с FTP-сервером весов");
            // 
            // lbl_tbUserName
            // 
            this.lbl_tbUserName.AutoSize = true;
            this.lbl_tbUserName.Location = new System.Drawing.Point(8, 145);
            this.lbl_tbUserName.Name = "lbl_tbUserName";
            this.lbl_tbUserName.Size = new System.Drawing.Size(83, 13);
            this.lbl_tbUserName.TabIndex = 22;
            this.lbl_tbUserName.Text = "Пользователь:";
            // 
            // tbPass
            // 
            this.tbPass.Location = new System.Drawing.Point(147, 168);
            this.tbPass.MaxLength = 0;
            this.tbPass.Name = "tbPass";
            this.tbPass.Size = new System.Drawing.Size(102, 20);
            this.tbPass.TabIndex = 25;
            this.toolTip.SetToolTip(this.tbPass, "Пароль пользователя для соединения с FTP-сервером весов");
            // 
            // lbl_tbPass
            // 
            this.lbl_tbPass.AutoSize = true;
            this.lbl_tbPass.Location = new System.Drawing.Point(8, 171);
            this.lbl_tbPass.Name = "lbl_tbPass";
            this.lbl_tbPass.Size = new System.Drawing.Size(48, 13);
            this.lbl_tbPass.TabIndex = 24;
            this.lbl_tbPass.Text = "Пароль:";
            // 
            // tbTrayNumber
            // 
            this.tbTrayNumber.Location = new System.Drawing.Point(147, 116);
            this.tbTrayNumber.MaxLength = 4;
            this.tbTrayNumber.Name = "tbTrayNumber";
            this.tbTrayNumber.Size = new System.Drawing.Size(31, 20);
            this.tbTrayNumber.TabIndex = 27;
            this.toolTip.SetToolTip(this.tbTrayNumber, "Лоток с указанным номером будет использоваться для всех товаров, загружаемых в в" +
        "есы");
            this.tbTrayNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NumericTB_KeyDown);
            // 
            // lbl_tbTrayNumber
            // 
            this.lbl_tbTrayNumber.AutoSize = true;
            this.lbl_tbTrayNumber.Location = new System.Drawing.Point(8, 119);
            this.lbl_tbTrayNumber.Name = "lbl_tbTrayNumber";
            this.lbl_tbTrayNumber.Size = new System.Drawing.Size(76, 13);
            this.lbl_tbTrayNumber.TabIndex = 26;
            this.lbl_tbTrayNumber.Text = "Номер лотка:";
            // 
            // frmScalePropertyExEditAW3000
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(393, 343);
            this.Controls.Add(this.tbTrayNumber);
            this.Controls.Add(this.lbl_tbTrayNumber);
            this.Controls.Add(this.tbPass);
            this.Controls.Add(this.lbl_tbPass);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.lbl_tbUserName);
            this.Controls.Add(this.cbUploadIngredients);
            this.Controls.Add(this.tbTareOverride);
            this.Controls.Add(this.lbl_tbTareOverride);
            this.Controls.Add(this.cbNoBarcode);
            this.Controls.Add(this.cbCutChecksum);
            this.Controls.Add(this.cbConvertBarcodeFormat);
            this.Controls.Add(this.tbScaleNumber);
            this.Controls.Add(this.lbl_tbScaleNumber);
            this.Controls.Add(this.tbScaleGroup);
            this.Controls.Add(this.lbl_tbScaleGroup);
            this.Controls.Add(this.tbLabelFormat);
            this.Controls.Add(this.lbl_tbLabelFormat);
            this.MaximumSize = new System.Drawing.Size(399, 368);
            this.MinimumSize = new System.Drawing.Size(399, 368);
            this.Name = "frmScalePropertyExEditAW3000";
            this.Text = "Редактирование PropertyEx";
            this.Controls.SetChildIndex(this.btSave, 0);
            this.Controls.SetChildIndex(this.btClose, 0);
            this.Controls.SetChildIndex(this.lbl_tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.tbLabelFormat, 0);
            this.Controls.SetChildIndex(this.lbl_tbScaleGroup, 0);
            this.Controls.SetChildIndex(this.tbScaleGroup, 0);
            this.Controls.SetChildIndex(this.lbl_tbScaleNumber, 0);
            this.Controls.SetChildIndex(this.tbScaleNumber, 0);
            this.Controls.SetChildIndex(this.cbConvertBarcodeFormat, 0);
            this.Controls.SetChildIndex(this.cbCutChecksum, 0);
            this.Controls.SetChildIndex(this.cbNoBarcode, 0);
            this.Controls.SetChildIndex(this.lbl_tbTareOverride, 0);
            this.Controls.SetChildIndex(this.tbTareOverride, 0);
            this.Controls.SetChildIndex(this.cbUploadIngredients, 0);
            this.Controls.SetChildIndex(this.lbl_tbUserName, 0);
            this.Controls.SetChildIndex(this.tbUserName, 0);
            this.Controls.SetChildIndex(this.lbl_tbPass, 0);
            this.Controls.SetChildIndex(this.tbPass, 0);
            this.Controls.SetChildIndex(this.lbl_tbTrayNumber, 0);
            this.Controls.SetChildIndex(this.tbTrayNumber, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        //! Контейнер компонентов
        private System.ComponentModel.IContainer components;
        private TextBox tbLabelFormat;
        private Label lbl_tbLabelFormat;
        private TextBox tbScaleGroup;
        private Label lbl_tbScaleGroup;
        private TextBox tbScaleNumber;
        private Label lbl_tbScaleNumber;
        private CheckBox cbConvertBarcodeFormat;
        private CheckBox cbCutChecksum;
        private CheckBox cbNoBarcode;
        private TextBox tbTareOverride;
        private Label lbl_tbTareOverride;
        private CheckBox cbUploadIngredients;
        private TextBox tbUserName;
        private Label lbl_tbUserName;
        private TextBox tbPass;
        private Label lbl_tbPass;
        private TextBox tbTrayNumber;
        private Label lbl_tbTrayNumber;

        #endregion
    }
}

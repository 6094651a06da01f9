namespace Scale_Expert
{
    partial class frmTrayEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbTrayID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTare;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbWrapperTare;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbTrayType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbWidth;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbHeight;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbDepth;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbFilmLength;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbTention;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbHeaterLevel;
        private System.Windows.Forms.TextBox tbLabelPosition;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbTentionFront;
        private System.Windows.Forms.TextBox tbTentionLR;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbAngle;
        private System.Windows.Forms.TextBox tbLabelTime;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbLabelPosRight;
        private System.Windows.Forms.TextBox tbInFeedPos;
        private System.Windows.Forms.TextBox tbLabelPosHeight;
        private System.Windows.Forms.TextBox tbArmBlake;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbHeaterStopPos;
        private System.Windows.Forms.CheckBox cbWrappingSpeedSlow;
        private System.Windows.Forms.CheckBox cbLabelMetodManual;
        private System.Windows.Forms.CheckBox cbContinious;
        private System.Windows.Forms.CheckBox cbPrestretch;
        private System.Windows.Forms.CheckBox cbLabelingPriority;
        private System.Windows.Forms.CheckBox cbHeaterSpeedSlow;
        private System.Windows.Forms.CheckBox cbPressureUse;
        private System.Windows.Forms.Button btClose;
        private System.Windows.Forms.Button btSave;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrayEdit));
            this.label1 = new System.Windows.Forms.Label();
            this.tbTrayID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTare = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbWrapperTare = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbTrayType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbWidth = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tbHeight = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbDepth = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbFilmLength = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbTention = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbHeaterLevel = new System.Windows.Forms.TextBox();
            this.tbLabelPosition = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbTentionFront = new System.Windows.Forms.TextBox();
            this.tbTentionLR = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tbAngle = new System.Windows.Forms.TextBox();
            this.tbLabelTime = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbLabelPosRight = new System.Windows.Forms.TextBox();
            this.tbInFeedPos = new System.Windows.Forms.TextBox();
            this.tbLabelPosHeight = new System.Windows.Forms.TextBox();
            this.tbArmBlake = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbHeaterStopPos = new System.Windows.Forms.TextBox();
            this.cbWrappingSpeedSlow = new System.Windows.Forms.CheckBox();
            this.cbLabelMetodManual = new System.Windows.Forms.CheckBox();
            this.cbContinious = new System.Windows.Forms.CheckBox();
            this.cbPrestretch = new System.Windows.Forms.CheckBox();
            this.cbLabelingPriority = new System.Windows.Forms.CheckBox();
            this.cbHeaterSpeedSlow = new System.Windows.Forms.CheckBox();
            this.cbPressureUse = new System.Windows.Forms.CheckBox();
            this.btClose = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "NUM";
            // 
            // tbTrayID
            // 
            this.tbTrayID.Location = new System.Drawing.Point(117, 19);
            this.tbTrayID.MaxLength = 2;
            this.tbTrayID.Name = "tbTrayID";
            this.tbTrayID.Size = new System.Drawing.Size(24, 20);
            this.tbTrayID.TabIndex = 0;
            this.tbTrayID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "NAME";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(117, 45);
            this.tbName.MaxLength = 10;
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(100, 20);
            this.tbName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "TARE";
            // 
            // tbTare
            // 
            this.tbTare.Location = new System.Drawing.Point(117, 71);
            this.tbTare.Name = "tbTare";
            this.tbTare.Size = new System.Drawing.Size(100, 20);
            this.tbTare.TabIndex = 2;
            this.tbTare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "WRAPPERTARE";
            // 
            // tbWrapperTare
            // 
            this.tbWrapperTare.Location = new System.Drawing.Point(117, 97);
            this.tbWrapperTare.Name = "tbWrapperTare";
            this.tbWrapperTare.Size = new System.Drawing.Size(100, 20);
            this.tbWrapperTare.TabIndex = 3;
            this.tbWrapperTare.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "TRAYTYPE";
            // 
            // tbTrayType
            // 
            this.tbTrayType.Location = new System.Drawing.Point(117, 123);
            this.tbTrayType.Name = "tbTrayType";
            this.tbTrayType.Size = new System.Drawing.Size(100, 20);
            this.tbTrayType.TabIndex = 4;
            this.tbTrayType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 152);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(44, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "WIDTH";
            // 
            // tbWidth
            // 
            this.tbWidth.Location = new System.Drawing.Point(117, 149);
            this.tbWidth.Name = "tbWidth";
            this.tbWidth.Size = new System.Drawing.Size(100, 20);
            this.tbWidth.TabIndex = 5;
            this.tbWidth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 178);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "HEIGHT";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 204);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 0;
            this.label8.Text = "DEPTH";
            // 
            // tbHeight
            // 
            this.tbHeight.Location = new System.Drawing.Point(117, 175);
            this.tbHeight.Name = "tbHeight";
            this.tbHeight.Size = new System.Drawing.Size(100, 20);
            this.tbHeight.TabIndex = 6;
            this.tbHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "FILMLENGTH";
            // 
            // tbDepth
            // 
            this.tbDepth.Location = new System.Drawing.Point(117, 201);
            this.tbDepth.Name = "tbDepth";
            this.tbDepth.Size = new System.Drawing.Size(100, 20);
            this.tbDepth.TabIndex = 7;
            this.tbDepth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 256);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 13);
            this.label10.TabIndex = 0;
            this.label10.Text = "TENTION";
            // 
            // tbFilmLength
            // 
            this.tbFilmLength.Location = new System.Drawing.Point(117, 227);
            this.tbFilmLength.Name = "tbFilmLength";
            this.tbFilmLength.Size = new System.Drawing.Size(100, 20);
            this.tbFilmLength.TabIndex = 8;
            this.tbFilmLength.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 282);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "HEATERLEVEL";
            // 
            // tbTention
            // 
            this.tbTention.Location = new System.Drawing.Point(117, 253);
            this.tbTention.Name = "tbTention";
            this.tbTention.Size = new System.Drawing.Size(100, 20);
            this.tbTention.TabIndex = 9;
            this.tbTention.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 309);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "LABELPOSITION";
            // 
            // tbHeaterLevel
            // 
            this.tbHeaterLevel.Location = new System.Drawing.Point(117, 279);
            this.tbHeaterLevel.Name = "tbHeaterLevel";
            this.tbHeaterLevel.Size = new System.Drawing.Size(100, 20);
            this.tbHeaterLevel.TabIndex = 10;
            this.tbHeaterLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbLabelPosition
            // 
            this.tbLabelPosition.Location = new System.Drawing.Point(117, 305);
            this.tbLabelPosition.Name = "tbLabelPosition";
            this.tbLabelPosition.Size = new System.Drawing.Size(100, 20);
            this.tbLabelPosition.TabIndex = 11;
            this.tbLabelPosition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 335);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(99, 13);
            this.label13.TabIndex = 0;
            this.label13.Text = "TENTIONTFRONT";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(251, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(69, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "TENTIONLR";
            // 
            // tbTentionFront
            // 
            this.tbTentionFront.Location = new System.Drawing.Point(117, 331);
            this.tbTentionFront.Name = "tbTentionFront";
            this.tbTentionFront.Size = new System.Drawing.Size(100, 20);
            this.tbTentionFront.TabIndex = 12;
            this.tbTentionFront.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbTentionLR
            // 
            this.tbTentionLR.Location = new System.Drawing.Point(360, 19);
            this.tbTentionLR.Name = "tbTentionLR";
            this.tbTentionLR.Size = new System.Drawing.Size(100, 20);
            this.tbTentionLR.TabIndex = 13;
            this.tbTentionLR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(251, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "ANGLE";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(251, 74);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "LABELTIME";
            // 
            // tbAngle
            // 
            this.tbAngle.Location = new System.Drawing.Point(360, 45);
            this.tbAngle.Name = "tbAngle";
            this.tbAngle.Size = new System.Drawing.Size(100, 20);
            this.tbAngle.TabIndex = 14;
            this.tbAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbLabelTime
            // 
            this.tbLabelTime.Location = new System.Drawing.Point(360, 71);
            this.tbLabelTime.Name = "tbLabelTime";
            this.tbLabelTime.Size = new System.Drawing.Size(100, 20);
            this.tbLabelTime.TabIndex = 15;
            this.tbLabelTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(251, 100);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "LABELPOSRIGHT";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(251, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(68, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "INFEEDPOS";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(251, 126);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 13);
            this.label19.TabIndex = 0;
            this.label19.Text = "LABELPOSHEIGHT";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(251, 178);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "ARMBLAKE";
            // 
            // tbLabelPosRight
            // 
            this.tbLabelPosRight.Location = new System.Drawing.Point(360, 97);
            this.tbLabelPosRight.Name = "tbLabelPosRight";
            this.tbLabelPosRight.Size = new System.Drawing.Size(100, 20);
            this.tbLabelPosRight.TabIndex = 16;
            this.tbLabelPosRight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbInFeedPos
            // 
            this.tbInFeedPos.Location = new System.Drawing.Point(360, 149);
            this.tbInFeedPos.Name = "tbInFeedPos";
            this.tbInFeedPos.Size = new System.Drawing.Size(100, 20);
            this.tbInFeedPos.TabIndex = 18;
            this.tbInFeedPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbLabelPosHeight
            // 
            this.tbLabelPosHeight.Location = new System.Drawing.Point(360, 123);
            this.tbLabelPosHeight.Name = "tbLabelPosHeight";
            this.tbLabelPosHeight.Size = new System.Drawing.Size(100, 20);
            this.tbLabelPosHeight.TabIndex = 17;
            this.tbLabelPosHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // tbArmBlake
            // 
            this.tbArmBlake.Location = new System.Drawing.Point(360, 175);
            this.tbArmBlake.Name = "tbArmBlake";
            this.tbArmBlake.Size = new System.Drawing.Size(100, 20);
            this.tbArmBlake.TabIndex = 19;
            this.tbArmBlake.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(251, 204);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(102, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "HEATERSTOPPOS";
            // 
            // tbHeaterStopPos
            // 
            this.tbHeaterStopPos.Location = new System.Drawing.Point(360, 201);
            this.tbHeaterStopPos.Name = "tbHeaterStopPos";
            this.tbHeaterStopPos.Size = new System.Drawing.Size(100, 20);
            this.tbHeaterStopPos.TabIndex = 20;
            this.tbHeaterStopPos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
            // 
            // cbWrappingSpeedSlow
            // 
            this.cbWrappingSpeedSlow.AutoSize = true;
            this.cbWrappingSpeedSlow.Checked = true;
            this.cbWrappingSpeedSlow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbWrappingSpeedSlow.Location = new System.Drawing.Point(254, 265);
            this.cbWrappingSpeedSlow.Name = "cbWrappingSpeedSlow";
            this.cbWrappingSpeedSlow.Size = new System.Drawing.Size(146, 17);
            this.cbWrappingSpeedSlow.TabIndex = 21;
            this.cbWrappingSpeedSlow.Text = "WRAPPINGSPEEDLOW";
            this.cbWrappingSpeedSlow.UseVisualStyleBackColor = true;
            // 
            // cbLabelMetodManual
            // 
            this.cbLabelMetodManual.AutoSize = true;
            this.cbLabelMetodManual.Checked = true;
            this.cbLabelMetodManual.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbLabelMetodManual.Location = new System.Drawing.Point(254, 288);
            this.cbLabelMetodManual.Name = "cbLabelMetodManual";
            this.cbLabelMetodManual.Size = new System.Drawing.Size(143, 17);
            this.cbLabelMetodManual.TabIndex = 22;
            this.cbLabelMetodManual.Text = "LABELMETODMANUAL";
            this.cbLabelMetodManual.UseVisualStyleBackColor = true;
            // 
            // cbContinious
            // 
            this.cbContinious.AutoSize = true;
            this.cbContinious.Checked = true;
            this.cbContinious.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbContinious.Location = new System.Drawing.Point(254, 311);
            this.cbContinious.Name = "cbContinious";
            this.cbContinious.Size = new System.Drawing.Size(93, 17);
            this.cbContinious.TabIndex = 23;
            this.cbContinious.Text = "CONTINIOUS";
            this.cbContinious.UseVisualStyleBackColor = true;
            // 
            // cbPrestretch
            // 
            this.cbPrestretch.AutoSize = true;
            this.cbPrestretch.Checked = true;
            this.cbPrestretch.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbPrestretch.Location = new System.Drawing.Point(406, 242);
            this.cbPrestretch.Name = "cbPrestretch";
            this.cbPrestretch.Size = new System.Drawing.Size(99, 17);
            this.cbPrestretch.TabIndex = 24;
            this.cbPrestretch.Text = "PRESTRETCH";
            this.cbPrestretch.UseVisualStyleBackColor = true;
            // 
            // cbLabelingPriority
            // 
            this.cbLabelingPriority.AutoSize = true;
            this.cbLabelingPriority.Checked = true;
            this.cbLabelingPriority.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbLabelingPriority.Location = new System.Drawing.Point(406, 265);
            this.cbLabelingPriority.Name = "cbLabelingPriority";
            this.cbLabelingPriority.Size = new System.Drawing.Size(129, 17);
            this.cbLabelingPriority.TabIndex = 25;
            this.cbLabelingPriority.Text = "LABELINGPRIORITY";
            this.cbLabelingPriority.UseVisualStyleBackColor = true;
            // 
            // cbHeaterSpeedSlow
            // 
            this.cbHeaterSpeedSlow.AutoSize = true;
            this.cbHeaterSpeedSlow.Checked = true;
            this.cbHeaterSpeedSlow.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbHeaterSpeedSlow.Location = new System.Drawing.Point(406, 288);
            this.cbHeaterSpeedSlow.Name = "cbHeaterSpeedSlow";
            this.cbHeaterSpeedSlow.Size = new System.Drawing.Size(138, 17);
            this.cbHeaterSpeedSlow.TabIndex = 26;
            this.cbHeaterSpeedSlow.Text = "HEATERSPEEDSLOW";
            this.cbHeaterSpeedSlow.UseVisualStyleBackColor = true;
            // 
            // cbPressureUse
            // 
            this.cbPressureUse.AutoSize = true;
            this.cbPressureUse.Checked = true;
            this.cbPressureUse.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbPressureUse.Location = new System.Drawing.Point(406, 311);
            this.cbPressureUse.Name = "cbPressureUse";
            this.cbPressureUse.Size = new System.Drawing.Size(99, 17);
            this.cbPressureUse.TabIndex = 27;
            this.cbPressureUse.Text = "PRESSERUSE";
            this.cbPressureUse.UseVisualStyleBackColor = true;
            // 
            // btClose
            // 
            this.btClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btClose.Location = new System.Drawing.Point(345, 376);
            this.btClose.Name = "btClose";
            this.btClose.Size = new System.Drawing.Size(75, 23);
            this.btClose.TabIndex = 29;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new System.EventHandler(this.btClose_Click);
            // 
            // btSave
            // 
            this.btSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btSave.Location = new System.Drawing.Point(142, 376);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 28;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // frmTrayEdit
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new System.Drawing.Size(552, 411);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.cbPressureUse);
            this.Controls.Add(this.cbHeaterSpeedSlow);
            this.Controls.Add(this.cbContinious);
            this.Controls.Add(this.cbLabelingPriority);
            this.Controls.Add(this.cbLabelMetodManual);
            this.Controls.Add(this.cbPrestretch);
            this.Controls.Add(this.cbWrappingSpeedSlow);
            this.Controls.Add(this.tbHeaterStopPos);
            this.Controls.Add(this.tbArmBlake);
            this.Controls.Add(this.tbLabelTime);
            this.Controls.Add(this.tbLabelPosHeight);
            this.Controls.Add(this.tbTentionLR);
            this.Controls.Add(this.tbLabelPosition);
            this.Controls.Add(this.tbWidth);
            this.Controls.Add(this.tbInFeedPos);
            this.Controls.Add(this.tbAngle);
            this.Controls.Add(this.tbLabelPosRight);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.tbTentionFront);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.tbHeaterLevel);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.tbTrayType);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.tbTention);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.tbWrapperTare);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbFilmLength);
            this.Controls.Add(this.tbTare);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDepth);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbHeight);
            this.Controls.Add(this.tbTrayID);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmTrayEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmTrayEdit";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

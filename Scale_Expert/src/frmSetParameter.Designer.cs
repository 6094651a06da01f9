using Scale_Expert;

namespace Scale_Expert
{
	public partial class frmSetParameter
		: global::System.Windows.Forms.Form
	{
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private global::System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			btCancel = new global::System.Windows.Forms.Button();
			btSave = new global::System.Windows.Forms.Button();
			tbParam = new global::System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btCancel
			// 
			btCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			btCancel.Location = new global::System.Drawing.Point(85, 38);
			btCancel.Name = "btCancel";
			btCancel.Size = new global::System.Drawing.Size(61, 23);
			btCancel.TabIndex = 18;
			btCancel.Text = "Отмена";
			btCancel.UseVisualStyleBackColor = true;
			btCancel.Click += new global::System.EventHandler(this.btCancel_Click);
			// 
			// btSave
			// 
			btSave.Location = new global::System.Drawing.Point(12, 38);
			btSave.Name = "btSave";
			btSave.Size = new global::System.Drawing.Size(64, 23);
			btSave.TabIndex = 17;
			btSave.Text = "OK";
			btSave.UseVisualStyleBackColor = true;
			btSave.Click += new global::System.EventHandler(this.btSave_Click);
			// 
			// tbParam
			// 
			tbParam.Location = new global::System.Drawing.Point(61, 12);
			tbParam.MaxLength = 5;
			tbParam.Name = "tbParam";
			tbParam.Size = new global::System.Drawing.Size(38, 20);
			tbParam.TabIndex = 15;
			tbParam.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tbEAN_KeyDown);
			// 
			// frmSetParameter
			// 
			this.AcceptButton = btSave;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = btCancel;
			this.ClientSize = new global::System.Drawing.Size(158, 74);
			this.ControlBox = false;
			this.Controls.Add(btCancel);
			this.Controls.Add(btSave);
			this.Controls.Add(tbParam);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximumSize = new global::System.Drawing.Size(164, 99);
			this.MinimumSize = new global::System.Drawing.Size(164, 99);
			this.Name = "frmSetParameter";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ввидите значение";
			this.ResumeLayout(false);
			this.PerformLayout();
			
		}
		private global::System.Windows.Forms.Button btCancel;
		private global::System.Windows.Forms.Button btSave;
		private global::System.Windows.Forms.TextBox tbParam;
	}
	
}

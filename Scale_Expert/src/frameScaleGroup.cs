/*
 * Shows one scale group's settings in a property grid and sends the group to its scales. The load
 * button first asks for confirmation when the group or any of its scales is not marked for
 * loading. It then starts frmLoading.LoadFrm on its own thread while LoadGroupScale calls the
 * server on the UI thread, reloads the shared reference and rebuilds the grid object. Finally it
 * shows the returned report.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Группа весов (узел [GroupScale]): параметры группы и загрузка группы в ее весы через
    /// сервер, с раскладкой клавиш или без нее
    /// </summary>
    public class frameScaleGroup : UserControl
    {
        /// <summary>
        /// Held as an int, converted from the string ID the constructor receives.
        /// </summary>
        private int GroupScaleID;

        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private PropertyGrid GroupScalePropertyGrid;
        private CheckBox cbLoadKeys;
        private Button btLoad;

        public frameScaleGroup(string GroupScaleID)
        {
            InitializeComponent();
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
            GroupScalePropertyGrid.SelectedObject = new CGroupScaleView(Globals.ScaleReference, this.GroupScaleID);
        }

        /// <summary>
        /// Загрузка группы весов в весы (команда серверу); возвращает текст отчета
        /// </summary>
        public string LoadGroupScale(bool loadKeys)
        {
            // The name is read before the server call so the report can name the group either way.
            string name = Globals.ScaleReference.DataSet.T_GROUPSCALE.FindByNUM(GroupScaleID).NAME;
            string result;
            try
            {
                result = CServerCommunication.LoadGroupScale(GroupScaleID, loadKeys);
            }
            catch (Exception ex)
            {
                // A failed call is reported through its exception message instead of aborting the
                // load.
                result = ex.Message;
            }
            // Сервер снимает отметки загрузки: перечитываем данные
            Globals.ScaleReference.Update(Globals.User.UserID);
            GroupScalePropertyGrid.SelectedObject = new CGroupScaleView(Globals.ScaleReference, GroupScaleID);
            // Only this exact reply counts as success. Any other text, including an exception
            // message, goes into the error report.
            if (result == "ОК")
                return string.Format("Загрузка группы весов {0} завершена\n", name);
            return string.Format("Загрузка группы весов {0} завершена с ошибкой\n{1}\n", name, result);
        }

        private void btLoad_Click(object sender, EventArgs e)
        {
            CGroupScale groupScale = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, false);
            if (groupScale.Download != 1 && MessageBox.Show("Группа весов \"" + groupScale.Name + "\" не отмечена для загрузки.\nЗагрузить все-равно?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;
            foreach (CScale scale in groupScale.ScaleList)
            {
                // A null mark counts as 0. The first unmarked scale triggers a single question,
                // and the loop then stops.
                if (scale.Download.GetValueOrDefault() == 0)
                {
                    if (MessageBox.Show(string.Format("Не все весы группы \"{0}\" отмечены к загрузке.\nПродолжить?", groupScale.Name), Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        return;
                    break;
                }
            }

            Thread thread = new Thread(frmLoading.LoadFrm);
            // The flag is true only around the LoadGroupScale call.
            Globals.LoadingData = true;
            thread.Start("Загрузка данных в весы. Подождите");
            string report = LoadGroupScale(cbLoadKeys.Checked);
            Globals.LoadingData = false;

            frmSendReport reportForm = new frmSendReport("Отчет о загрузке", report);
            reportForm.ShowDialog();
            reportForm.Dispose();
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            tableLayoutPanel2 = new TableLayoutPanel();
            GroupScalePropertyGrid = new PropertyGrid();
            cbLoadKeys = new CheckBox();
            btLoad = new Button();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(GroupScalePropertyGrid, 0, 0);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Margin = new Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
            tableLayoutPanel1.Size = new Size(561, 368);
            tableLayoutPanel1.TabIndex = 0;
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 2;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel2.Controls.Add(cbLoadKeys, 0, 0);
            tableLayoutPanel2.Controls.Add(btLoad, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.Size = new Size(561, 33);
            tableLayoutPanel2.TabIndex = 1;
            // GroupScalePropertyGrid
            GroupScalePropertyGrid.Dock = DockStyle.Fill;
            GroupScalePropertyGrid.Margin = new Padding(2);
            GroupScalePropertyGrid.Name = "GroupScalePropertyGrid";
            GroupScalePropertyGrid.TabIndex = 0;
            GroupScalePropertyGrid.ToolbarVisible = false;
            // cbLoadKeys
            cbLoadKeys.Anchor = AnchorStyles.Left;
            cbLoadKeys.AutoSize = true;
            cbLoadKeys.Name = "cbLoadKeys";
            cbLoadKeys.TabIndex = 0;
            cbLoadKeys.Text = "Загружать раскладку клавиш";
            cbLoadKeys.UseVisualStyleBackColor = true;
            // btLoad
            btLoad.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            btLoad.Name = "btLoad";
            btLoad.Size = new Size(140, 27);
            btLoad.TabIndex = 1;
            btLoad.Text = "Загрузить в весы";
            btLoad.UseVisualStyleBackColor = true;
            btLoad.Click += new EventHandler(btLoad_Click);
            // frameScaleGroup
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Margin = new Padding(0);
            Name = "frameScaleGroup";
            Size = new Size(561, 368);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel2.PerformLayout();
            ResumeLayout(false);
        }
    }
}

/*
 * Edits the multimedia records of one scale group in the inherited grid. Four extra columns bind
 * the video list, web-page list, screensaver and e-mail fields. New records are inserted at once
 * with Download set to 1, without a picker. Any cell edit enables the save-all button, and delete
 * or save fetch the record by row ID and group.
 */
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;

namespace Scale_Expert
{
    /// <summary>
    /// Мультимедиа группы весов (узел [Multimedia]): записи, связывающие список видео, список
    /// веб-страниц и заставку; номера списков вводятся в сетке
    /// </summary>
    public class frameMultimediaList : frameGS_EntityList
    {
        private DataGridViewTextBoxColumn fMPEGDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fHTMLDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fSCREENSAVERDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn eMAILDataGridViewTextBoxColumn;

        /// <summary>
        /// Unlike the picker-based lists, this passes no field name and an empty caption to the
        /// base.
        /// </summary>
        public frameMultimediaList(string GroupScaleID) : base(GroupScaleID, "T_MULTIMEDIA", null, "")
        {
            // This runs after the base constructor, so the inherited grid, name column and save
            // button already exist when the columns are added and the name column is hidden.
            InitializeComponent();
        }

        protected override void AddItems()
        {
            CMultimedia multimedia = new CMultimedia();
            multimedia.f_GroupScale = GroupScaleID;
            multimedia.Download = 1;
            Globals.ScaleReference.InsertMultimedia(multimedia);
        }

        protected override void DeleteItem(int id)
        {
            Globals.ScaleReference.DeleteMultimedia(Globals.ScaleReference.GetMultimediaByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void SaveItem(int id)
        {
            Globals.ScaleReference.UpdateMultimedia(Globals.ScaleReference.GetMultimediaByIDAndGroupScale(id, GroupScaleID));
        }

        protected override void Reload()
        {
            Globals.ScaleReference.UpdateMultimedia();
        }

        private void GS_ListDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            btSaveAll.Enabled = true;
        }

        private void GS_ListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Ошибка ввода\nНомер списка должен быть цифровым", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void InitializeComponent()
        {
            fMPEGDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            fHTMLDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            fSCREENSAVERDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            eMAILDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            // GS_ListDataGridView
            GS_ListDataGridView.Columns.AddRange(new DataGridViewColumn[] {
                fMPEGDataGridViewTextBoxColumn,
                fHTMLDataGridViewTextBoxColumn,
                fSCREENSAVERDataGridViewTextBoxColumn,
                eMAILDataGridViewTextBoxColumn});
            GS_ListDataGridView.CellValueChanged += new DataGridViewCellEventHandler(GS_ListDataGridView_CellValueChanged);
            GS_ListDataGridView.DataError += new DataGridViewDataErrorEventHandler(GS_ListDataGridView_DataError);
            // nAMEDataGridViewTextBoxColumn
            nAMEDataGridViewTextBoxColumn.Visible = false;
            // fMPEGDataGridViewTextBoxColumn
            fMPEGDataGridViewTextBoxColumn.DataPropertyName = "F_MPEG";
            fMPEGDataGridViewTextBoxColumn.HeaderText = "Список видео";
            fMPEGDataGridViewTextBoxColumn.Name = "fMPEGDataGridViewTextBoxColumn";
            // fHTMLDataGridViewTextBoxColumn
            fHTMLDataGridViewTextBoxColumn.DataPropertyName = "F_HTML";
            fHTMLDataGridViewTextBoxColumn.HeaderText = "Список веб-страниц";
            fHTMLDataGridViewTextBoxColumn.Name = "fHTMLDataGridViewTextBoxColumn";
            // fSCREENSAVERDataGridViewTextBoxColumn
            fSCREENSAVERDataGridViewTextBoxColumn.DataPropertyName = "F_SCREENSAVER";
            fSCREENSAVERDataGridViewTextBoxColumn.HeaderText = "Заставка";
            fSCREENSAVERDataGridViewTextBoxColumn.Name = "fSCREENSAVERDataGridViewTextBoxColumn";
            // eMAILDataGridViewTextBoxColumn
            eMAILDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            eMAILDataGridViewTextBoxColumn.DataPropertyName = "EMAIL";
            eMAILDataGridViewTextBoxColumn.HeaderText = "E-mail";
            eMAILDataGridViewTextBoxColumn.Name = "eMAILDataGridViewTextBoxColumn";
        }
    }
}

/*
 * Builds a read-only grid comparing each PLU's database price with the price read from a group of
 * scales. The constructor walks the group's PLU list, takes each PLU's database price from the PLU
 * reference, and scans the passed ScaleDS table T_PLU for its scale price. It adds one row per PLU
 * to a local typed dataset bound to the grid. On Load, CountRows fills the summary labels, and
 * RowPrePaint colours each row using the same two tests.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.References;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    public partial class frmDBtoScaleCompare : Form
    {
        private int AllArticles;
        private int ArticlesNotInScale;
        private int ArticlesWithDiffPrice;
        /// <summary>
        /// ScaleDS must hold a table T_PLU whose NUM column casts to int and whose PRICE column
        /// casts to decimal, or the casts below throw.
        /// </summary>
        public frmDBtoScaleCompare(DataSet ScaleDS, int GroupScaleID)
        {
            InitializeComponent();
            dBtoScaleCompareDataSet = new DBtoScaleCompareDataSet();
            
              //получим ассортимент весами
              CGroupScale GS = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, false);
              //получим ассортимент базы данных
              CPLUReference PLUReference = new CPLUReference();
              PLUReference.LoadAll(Globals.connection);

            foreach (ScaleExpertCommon.BusinessEntities.GroupScaleEntities.CGS_PLU GS_PLU in GS.PLUList)
            {
                // A failure on one PLU, such as FindByNUM returning null so DBRow.PRICE throws,
                // shows the error box and skips that PLU. The loop then continues, so several
                // failures show several boxes.
                try
                {
                    DBtoScaleCompareDataSet.T_PLURow NewRow = dBtoScaleCompareDataSet.T_PLU.NewT_PLURow();
                    ScaleDataSet.T_PLURow DBRow = PLUReference.DataSet.T_PLU.FindByNUM(GS_PLU.GS_PLUID);
                    NewRow.NUM = GS_PLU.GS_PLUID;
                    NewRow.DB_NAME = GS_PLU.Name;
                    NewRow.DB_PRICE = DBRow.PRICE;

                    // The first scale row with a matching NUM wins. With no match, SCALE_PRICE
                    // stays unset and later reads as an empty cell.
                    foreach (DataRow row in ScaleDS.Tables["T_PLU"].Rows)
                    {
                        if ((int)row["NUM"] == GS_PLU.GS_PLUID)
                        {
                            NewRow.SCALE_PRICE = (decimal)row["PRICE"];
                            break;
                        }
                    }
                    dBtoScaleCompareDataSet.T_PLU.AddT_PLURow(NewRow);
                }
                catch
                {
                    MessageBox.Show("Ошибка базы данных", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Rebinding points the grid at the dataset created in this constructor rather than the
            // one InitializeComponent made.
            tPLUBindingSource.DataSource = dBtoScaleCompareDataSet;
            tPLUBindingSource.DataMember = "T_PLU";
        }

        private void ComparetDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }

        private void frmDBtoScaleCompare_Load(object sender, EventArgs e)
        {
            CountRows();
        }

        /// <summary>
        /// The counters are fields starting at zero and the counts are appended to the label texts.
        /// Example: three rows, one without a scale price and one at 10.50 versus 11.00, give 3, 1
        /// and 1.
        /// </summary>
        private void CountRows()
        {
            foreach (DataGridViewRow r in ComparetDataGridView.Rows)
            {
                AllArticles++;

                if (r.Cells["sCALEPRICEDataGridViewTextBoxColumn"].Value.ToString() == "")
                {
                    ArticlesNotInScale++;
                }
                else if ((decimal)r.Cells["dBPRICEDataGridViewTextBoxColumn"].Value != (decimal)r.Cells["sCALEPRICEDataGridViewTextBoxColumn"].Value)
                {
                    ArticlesWithDiffPrice++;
                }

            }



            lblAllArticles.Text += AllArticles.ToString();
            lblArticlesNotInScale.Text += ArticlesNotInScale.ToString();
            lblArticlesWithDiddPrice.Text += ArticlesWithDiffPrice.ToString();
        }

        /// <summary>
        /// A missing scale price gives red and a price mismatch gives yellow, matching the legend
        /// swatches; rows with equal prices keep the default style.
        /// </summary>
        private void ComparetDataGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataGridViewRow row = ComparetDataGridView.Rows[e.RowIndex];
            if (row.Cells["sCALEPRICEDataGridViewTextBoxColumn"].Value.ToString() == "")
            {
                row.DefaultCellStyle.BackColor = Color.Red;
                return;
            }
            if ((decimal)row.Cells["dBPRICEDataGridViewTextBoxColumn"].Value != (decimal)row.Cells["sCALEPRICEDataGridViewTextBoxColumn"].Value)
            {
                row.DefaultCellStyle.BackColor = Color.Yellow;
                return;
            }
        }
    }
}

/*
 * Shows the labels of one scale group in a grid bound to the shared Globals.ScaleReference data
 * set and shows the entered row in a property grid. The user can add, edit, delete, renumber and
 * mark labels for download. Adding and editing pass the label text to the external LabelEditor.exe
 * through a label.lbl file in the startup folder, block until the editor exits, and read the file
 * back. Export parses the label's KEY=VALUE lines with FillPrintFormat and the Write* parsers,
 * then ConvertLabel lays the parsed elements out as a fixed-position byte record through the
 * *ToByte writers. Shared state: export sets labelCof before parsing, CellBeginEdit captures
 * CurrentLabel for CellEndEdit, and CellMouseDown hands RowToCancelCheck to CellBeginEdit.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Text;
using System.ComponentModel;
using Microsoft.VisualBasic.Devices;
using Scale_Expert.Properties;

namespace Scale_Expert
{
    /// <summary>
    /// The grid and the Apply button sit on the left, the property grid in a fixed 250-pixel column
    /// on the right, and the Add, Edit and Delete buttons in a 33-pixel strip below. Cells are read
    /// both by column name and by position. Position 0 is the NUM column and position 4 is the
    /// DOWNLOAD check box, so reordering the designer's columns breaks every Cells[0] lookup and
    /// every ColumnIndex == 4 test. Each change this control makes to the label store is followed
    /// by the parameterless Globals.ScaleReference.UpdateLabel call.
    /// </summary>
    public class frameLabelList : UserControl
    {                
        #region LocalVars        
        /// <summary>
        /// Container for the context menus and the binding source created in InitializeComponent;
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;        
        /// <summary>
        /// Group number parsed from the constructor's string. It is used in the binding filter and
        /// in every GetLabelByIDAndGroupScale lookup. The designer constructor leaves it at 0.
        /// </summary>
        private int GroupScaleID;
        /// <summary>
        /// NUM of the row to select once the grid is filled; 0 means no preselection.
        /// </summary>
        private int LabelID;
        /// <summary>
        /// Label captured in CellBeginEdit before a cell is edited, so that CellEndEdit still knows
        /// the label's old number when the user overwrote NUM. CellEndEdit also stores the saved
        /// label back here.
        /// </summary>
        private ScaleExpertCommon.BusinessEntities.CLabel CurrentLabel;        
        /// <summary>
        /// Multiplier applied to every scaled coordinate and size while a label is parsed and
        /// serialized. Export sets it to 1.0, or to 0.925 when Ctrl is held; for example X=200
        /// becomes Math.Round(185.0) = 185. It keeps its last value until the next export.
        /// </summary>
        private double labelCof = 1.0;
        /// <summary>
        /// NUM of the selected row when exactly one row is selected; 0 when none or several are
        /// selected.
        /// </summary>
        public int SelectedLabelID
        {
            get
            {
                if (LabelListDataGridView.SelectedRows.Count == 1)
                    return (int)LabelListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value;
                return 0;                
            }
        }        
        /// <summary>
        /// Index of the row whose next CellBeginEdit must be cancelled, set after a multi-row check
        /// box click already changed the value itself; -1 means no row.
        /// </summary>
        private int RowToCancelCheck = -1;       
        #endregion

        #region Designer part

        protected System.Windows.Forms.PropertyGrid LabelListPropertyGrid;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        protected System.Windows.Forms.Button btEdit;
        protected System.Windows.Forms.Button btAdd;
        protected System.Windows.Forms.Button btDelete;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;        
        /// <summary>
        /// Designer-time data set; InitializeData points the binding source at the global data set
        /// instead, so only the designer constructor keeps this one.
        /// </summary>
        protected ScaleExpertCommon.Data.ScaleDataSet scaleDataSet;
        /// <summary>
        /// Binds the grid to the T_LABEL table, sorted by NUM (set at the end of
        /// InitializeComponent) and filtered to one group by InitializeData.
        /// </summary>
        protected System.Windows.Forms.BindingSource tLABELBindingSource;
        protected System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        protected System.Windows.Forms.DataGridView LabelListDataGridView;
        protected System.Windows.Forms.Button btSaveAll;        
        protected System.Windows.Forms.ContextMenuStrip contextMenuStripCurrentLabel;
        protected System.Windows.Forms.ToolStripMenuItem exportToBinaryFileToolStripMenuItem;        
        protected System.Windows.Forms.ContextMenuStrip contextMenuAddLabel;
        protected System.Windows.Forms.ToolStripMenuItem tsmAddNewLabel;
        protected System.Windows.Forms.ToolStripMenuItem tsmAddLabelFromFile;
        /// <summary>
        /// First grid column, bound to NUM; code reading Cells[0] relies on this column staying
        /// first.
        /// </summary>
        protected System.Windows.Forms.DataGridViewTextBoxColumn nUMDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn fGROUPSCALEDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewTextBoxColumn nAMEDataGridViewTextBoxColumn;
        protected System.Windows.Forms.DataGridViewImageColumn dATADataGridViewImageColumn;
        /// <summary>
        /// Declared as a plain check box column but created as DataGridViewIntCheckBoxColumn with
        /// TrueValue "1" and FalseValue "0"; it is grid column 4, which the mouse and edit handlers
        /// test for.
        /// </summary>
        protected System.Windows.Forms.DataGridViewCheckBoxColumn dOWNLOADDataGridViewTextBoxColumn;
        

        #endregion

        #region Constructors

        /// <summary>
        /// Конструктор для дизайнера
        /// </summary>
        public frameLabelList()
        {
            // Only builds the controls; no data binding takes place and GroupScaleID stays 0.
            InitializeComponent();           
        }

        /// <summary>
        /// Обычный конструктор
        /// </summary>
        public frameLabelList(string GroupScaleID)
        {
            // Controls must exist before InitializeData sets their binding source.
            InitializeComponent();
            // Convert.ToInt32 throws FormatException for a non-numeric string and returns 0 for
            // null.
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);            
            // The filter must be applied before InitializeControls counts rows, or the count would
            // not match the group.
            InitializeData();
            InitializeControls();
        }

        /// <summary>
        /// Конструктор с выбором этикетки по LabelID
        /// </summary>
        public frameLabelList(string GroupScaleID, int LabelID)
        {
            InitializeComponent();
            this.GroupScaleID = Convert.ToInt32(GroupScaleID);
            // Stored before InitializeControls, which selects this NUM if the grid has rows.
            this.LabelID = LabelID;          
            InitializeData();
            InitializeControls();
        }

        #endregion               

        #region Local funcs

        /// <summary>
        /// Scans every row and moves the current cell to the NAME cell of each row whose NUM equals
        /// id, so with duplicate numbers the last match wins. If no row matches, the current cell
        /// does not change. A DBNull NUM makes the cast throw.
        /// </summary>
        private void SetCurrentRecordByID(int id)
        {
            foreach (DataGridViewRow row in LabelListDataGridView.Rows)
            {
                if (id == (int)row.Cells["nUMDataGridViewTextBoxColumn"].Value)
                    LabelListDataGridView.CurrentCell = row.Cells["nAMEDataGridViewTextBoxColumn"];
            }
        }

        /// <summary>
        /// Returns one more than the largest NUM among the visible rows, or 1 when the grid is
        /// empty; for rows 1, 3 and 7 it returns 8. Gaps are never reused. Only rows that pass the
        /// group filter count, so numbers are unique within one group, not across groups.
        /// </summary>
        protected virtual int GetNewLabelID()
        {
            int newnum = 1;
            foreach (DataGridViewRow r in LabelListDataGridView.Rows)
            {
                int nowNum = (int)r.Cells[0].Value;
                if (nowNum >= newnum)
                    newnum = nowNum + 1;
            }
            return newnum;
        }

        //Определение заполнения элементов датасета
        protected virtual void InitializeData()
        {
            // The DataMember "T_LABEL" set by the designer stays in effect, so the source now
            // reads that table from the global data set.
            this.tLABELBindingSource.DataSource = Globals.ScaleReference.DataSet;
            // Filter expression such as "F_GROUPSCALE = 5". Rows of other groups stay in the data
            // set but are hidden from the grid.
            this.tLABELBindingSource.Filter = "F_GROUPSCALE = " + this.GroupScaleID.ToString();
        }

        //Определение активных/неактивных контролов
        protected virtual void InitializeControls()
        {
            // With no rows, editing and deleting are disabled and the property grid is cleared, so
            // nothing refers to a vanished label.
            if (LabelListDataGridView.RowCount == 0)
            {
                btEdit.Enabled = false;
                btDelete.Enabled = false;
                LabelListPropertyGrid.SelectedObject = null;
            }
            else
            {
                btEdit.Enabled = true;
                btDelete.Enabled = true;
                // Preselection happens only when a LabelID was passed to the constructor.
                if (LabelID != 0)
                    SetCurrentRecordByID(LabelID);
            }
        }

        /// <summary>
        /// Turns the ASCII label text into the binary record used by export. Lines of the form
        /// KEY=VALUE are collected into a Hashtable, FillPrintFormat parses them into a
        /// PrintFormat, and the writers place each element at a fixed offset. Returns an empty
        /// array after a message box when parsing failed (Status -1).
        /// </summary>
        private byte[] ConvertLabel(ScaleExpertCommon.BusinessEntities.CLabel curLabel)
        {
            // Encoding.ASCII turns every byte above 127 into '?', so only plain ASCII keys and
            // values come through unchanged.
            string[] prfStrings = Encoding.ASCII.GetString(curLabel.Data, 0, curLabel.Data.Length).Split('\n');
            Hashtable ht = new Hashtable();
            for(int i = 0; i < prfStrings.Length; i++)
            {
                if (prfStrings[i].Length > 0)
                {
                    // Lines may end in CRLF; everything from the first '\r' on is dropped so that
                    // values carry no trailing '\r'.
                    int znIdx = prfStrings[i].IndexOf('\r');
                    if (znIdx != -1)
                        prfStrings[i] = prfStrings[i].Substring(0, znIdx);
                    if (prfStrings[i].IndexOf('=') != -1)
                    {
                        // Split cuts at every '=': "A=1=2" stores A → "1", and "A=" stores A → "".
                        string[] vals = prfStrings[i].Split('=');
                        if (vals.Length > 1)
                            ht.Add(vals[0], vals[1]);                        
                    }
                    
                }
            }
            ScaleExpertCommon.BusinessEntities.PrintFormat prf = new ScaleExpertCommon.BusinessEntities.PrintFormat();
            // The record carries the label's NUM, not anything parsed from the text.
            prf.Number = curLabel.LabelID;
            FillPrintFormat(ref prf, ht);
            // Status is -1 only when FillPrintFormat's catch fired or the text itself said
            // STATUS=-1; any other value produces a record.
            if (prf.Status != -1)
            {
                int k = 0;
                // Working buffer with write cursor k; the returned array is cut to the final k.
                byte[] ScaleStr = new byte[1402];
                byte[] bytevals = new byte[1024];

                // Two fixed header bytes at offsets 0 and 1.
                ScaleStr[k++] = 0xF1;
                ScaleStr[k++] = 0x34;

                // IntToBcd takes the offset by value, so k is advanced by the four bytes it covers
                // (offsets 2 to 5) by hand on the next line.
                ScaleExpertCommon.CConvertEx.IntToBcd(ScaleStr, prf.Number, k, 4);
                k += 4;
                // Offsets 6 and 7 stay empty for now; the record length is stored there once k is
                // final.
                k += 2;
                // Width and height are scaled by labelCof here, because FillPrintFormat stores
                // them unscaled.
                ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, (int)Math.Round(labelCof * prf.Width), ref k);
                ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, (int)Math.Round(labelCof * prf.Height), ref k);
                ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, prf.Status, ref k); 
                // Each remaining element follows one pattern: a present element is written by its
                // writer, which advances k, and an absent one only advances k by a fixed width.
                // Every element therefore keeps its position whatever keys the text held, and
                // skipped bytes stay zero because the buffer is new. Changing a writer's output
                // size without changing the matching skip width shifts every later field.
                if(prf.No != null)
                    N1ToByte(prf.No, ref ScaleStr, ref k);  else k += 8; 
                if (prf.Price != null)
                    N1ToByte(prf.Price, ref ScaleStr, ref k);  else k += 8; 
                if (prf.UnitPrice != null)
                    N1ToByte(prf.UnitPrice, ref ScaleStr, ref k);  else k += 8; 
                if (prf.Weight != null)
                    N1ToByte(prf.Weight, ref ScaleStr, ref k);  else k += 8; 
                if (prf.Quantity != null)
                    N1ToByte(prf.Quantity, ref ScaleStr, ref k);  else k += 8; 
                if (prf.PackedDate != null)
                    N1ToByte(prf.PackedDate, ref ScaleStr, ref k);  else k += 8; 
                if (prf.PackedTime != null)
                    N1ToByte(prf.PackedTime, ref ScaleStr, ref k);  else k += 8; 
                // The commodity name uses C1ToByte, whose tail length follows the CharSize array
                // of the pfC1 object.
                if (prf.CommodityName != null)
                    C1ToByte(prf.CommodityName, ref ScaleStr, ref k);  else k += 12; 
                if (prf.QuantitySymbol != null)
                    N1ToByte(prf.QuantitySymbol, ref ScaleStr, ref k);  else k += 8; 
                if (prf.SellByDate != null)
                    N1ToByte(prf.SellByDate, ref ScaleStr, ref k);  else k += 8; 
                if (prf.SellByTime != null)
                    N1ToByte(prf.SellByTime, ref ScaleStr, ref k);  else k += 8; 
                // Barcodes use B1ToByte, which ends with two zero bytes after the five values.
                if (prf.Barcode != null)
                    B1ToByte(prf.Barcode, ref ScaleStr, ref k);  else k += 12; 
                if (prf.ShopName != null)
                    C2ToByte(prf.ShopName, ref ScaleStr, ref k);  else k += 12; 
                if (prf.DiscountValue != null)
                    N1ToByte(prf.DiscountValue, ref ScaleStr, ref k);  else k += 8; 
                if (prf.UsedByDate != null)
                    N1ToByte(prf.UsedByDate, ref ScaleStr, ref k);  else k += 8; 
                // Logo is the only pfB2 element; it is written with its LogoSize as a sixth value.
                if (prf.Logo != null)
                    B2ToByte(prf.Logo, ref ScaleStr, ref k);  else k += 12; 
                if (prf.MGCode != null)
                    N1ToByte(prf.MGCode, ref ScaleStr, ref k);  else k += 8; 
                if (prf.DepartmentCode != null)
                    N1ToByte(prf.DepartmentCode, ref ScaleStr, ref k);  else k += 8; 
                if (prf.ShopInternalScaleNo != null)
                    N1ToByte(prf.ShopInternalScaleNo, ref ScaleStr, ref k);  else k += 8; 
                // Ingredients uses C3ToByte, which writes the CharSize array plus one Dummy byte;
                // its absent width of 26 is the largest slot in the record.
                if (prf.Ingredients != null)
                    C3ToByte(prf.Ingredients, ref ScaleStr, ref k);  else k += 26; 
                // Special message uses C4ToByte with an 18-byte slot when absent.
                if (prf.SpecialMessage != null)
                    C4ToByte(prf.SpecialMessage, ref ScaleStr, ref k);  else k += 18; 
                if (prf.ItemPriceAfterTax != null)
                    N1ToByte(prf.ItemPriceAfterTax, ref ScaleStr, ref k);  else k += 8; 
                if (prf.ItemTaxRate != null)
                    N1ToByte(prf.ItemTaxRate, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalPriceBeforeTax != null)
                    N1ToByte(prf.TotalPriceBeforeTax, ref ScaleStr, ref k);  else k += 8; 
                // Frame[0] to Frame[9] come from keys FRAME1 to FRAME10 and occupy ten consecutive
                // slots in index order.
                if (prf.Frame[0] != null)
                    B3ToByte(prf.Frame[0], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[1] != null)
                    B3ToByte(prf.Frame[1], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[2] != null)
                    B3ToByte(prf.Frame[2], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[3] != null)
                    B3ToByte(prf.Frame[3], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[4] != null)
                    B3ToByte(prf.Frame[4], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[5] != null)
                    B3ToByte(prf.Frame[5], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[6] != null)
                    B3ToByte(prf.Frame[6], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[7] != null)
                    B3ToByte(prf.Frame[7], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[8] != null)
                    B3ToByte(prf.Frame[8], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Frame[9] != null)
                    B3ToByte(prf.Frame[9], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Tare != null)
                    N1ToByte(prf.Tare, ref ScaleStr, ref k);  else k += 8; 
                if (prf.ClerkCode1 != null)
                    N1ToByte(prf.ClerkCode1, ref ScaleStr, ref k);  else k += 8; 
                // Image[0] to Image[9] come from IMAGE1 to IMAGE10 and are written by B4ToByte,
                // whose last two bytes hold the image number.
                if (prf.Image[0] != null)
                    B4ToByte(prf.Image[0], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[1] != null)
                    B4ToByte(prf.Image[1], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[2] != null)
                    B4ToByte(prf.Image[2], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[3] != null)
                    B4ToByte(prf.Image[3], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[4] != null)
                    B4ToByte(prf.Image[4], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[5] != null)
                    B4ToByte(prf.Image[5], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[6] != null)
                    B4ToByte(prf.Image[6], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[7] != null)
                    B4ToByte(prf.Image[7], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[8] != null)
                    B4ToByte(prf.Image[8], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Image[9] != null)
                    B4ToByte(prf.Image[9], ref ScaleStr, ref k);  else k += 12; 
                // 48 bytes left zero between the per-item image slots and the totals block.
                k += 48;
                if (prf.TotalPluNo != null)
                    N1ToByte(prf.TotalPluNo, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalPackedDate != null)
                    N1ToByte(prf.TotalPackedDate, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalWeight != null)
                    N1ToByte(prf.TotalWeight, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalPackedQuantity != null)
                    N1ToByte(prf.TotalPackedQuantity, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalQuantitySymbol != null)
                    N1ToByte(prf.TotalQuantitySymbol, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalPrice != null)
                    N1ToByte(prf.TotalPrice, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalPackedTime != null)
                    N1ToByte(prf.TotalPackedTime, ref ScaleStr, ref k);  else k += 8; 
                if (prf.AllTotal != null)
                    N1ToByte(prf.AllTotal, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalBarcode != null)
                    B1ToByte(prf.TotalBarcode, ref ScaleStr, ref k);  else k += 12; 
                // ClerkCode2 is filled from the key TOTALCLERKCODE2, not CLERKCODE2.
                if (prf.ClerkCode2 != null)
                    N1ToByte(prf.ClerkCode2, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalFrame[0] != null)
                    B3ToByte(prf.TotalFrame[0], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[1] != null)
                    B3ToByte(prf.TotalFrame[1], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[2] != null)
                    B3ToByte(prf.TotalFrame[2], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[3] != null)
                    B3ToByte(prf.TotalFrame[3], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[4] != null)
                    B3ToByte(prf.TotalFrame[4], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[5] != null)
                    B3ToByte(prf.TotalFrame[5], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[6] != null)
                    B3ToByte(prf.TotalFrame[6], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[7] != null)
                    B3ToByte(prf.TotalFrame[7], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[8] != null)
                    B3ToByte(prf.TotalFrame[8], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalFrame[9] != null)
                    B3ToByte(prf.TotalFrame[9], ref ScaleStr, ref k);  else k += 12; 
                // Text[0] to Text[15] come from TEXT1 to TEXT16, while Text[16] to Text[19] come
                // from TOTALTEXT17 to TOTALTEXT20.
                if (prf.Text[0] != null)
                    C2ToByte(prf.Text[0], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[1] != null)
                    C2ToByte(prf.Text[1], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[2] != null)
                    C2ToByte(prf.Text[2], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[3] != null)
                    C2ToByte(prf.Text[3], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[4] != null)
                    C2ToByte(prf.Text[4], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[5] != null)
                    C2ToByte(prf.Text[5], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[6] != null)
                    C2ToByte(prf.Text[6], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[7] != null)
                    C2ToByte(prf.Text[7], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[8] != null)
                    C2ToByte(prf.Text[8], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[9] != null)
                    C2ToByte(prf.Text[9], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[10] != null)
                    C2ToByte(prf.Text[10], ref ScaleStr, ref k); else k += 12; 
                if (prf.Text[11] != null)
                    C2ToByte(prf.Text[11], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[12] != null)
                    C2ToByte(prf.Text[12], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[13] != null)
                    C2ToByte(prf.Text[13], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[14] != null)
                    C2ToByte(prf.Text[14], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[15] != null)
                    C2ToByte(prf.Text[15], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[16] != null)
                    C2ToByte(prf.Text[16], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[17] != null)
                    C2ToByte(prf.Text[17], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[18] != null)
                    C2ToByte(prf.Text[18], ref ScaleStr, ref k);  else k += 12; 
                if (prf.Text[19] != null)
                    C2ToByte(prf.Text[19], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalAddOnTaxAmt != null)
                    N1ToByte(prf.TotalAddOnTaxAmt, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalVatTaxAmt != null)
                    N1ToByte(prf.TotalVatTaxAmt, ref ScaleStr, ref k);  else k += 8; 
                if (prf.Place != null)
                    C2ToByte(prf.Place, ref ScaleStr, ref k);  else k += 12; 
                // Only five total image slots exist, from TOTALIMAGE1 to TOTALIMAGE5.
                if (prf.TotalImage[0] != null)
                    B4ToByte(prf.TotalImage[0], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalImage[1] != null)
                    B4ToByte(prf.TotalImage[1], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalImage[2] != null)
                    B4ToByte(prf.TotalImage[2], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalImage[3] != null)
                    B4ToByte(prf.TotalImage[3], ref ScaleStr, ref k);  else k += 12; 
                if (prf.TotalImage[4] != null)
                    B4ToByte(prf.TotalImage[4], ref ScaleStr, ref k);  else k += 12; 
                if (prf.AveragePrice != null)
                    N1ToByte(prf.AveragePrice, ref ScaleStr, ref k);  else k += 8; 
                if (prf.AverageWeight != null)
                    N1ToByte(prf.AverageWeight, ref ScaleStr, ref k);  else k += 8; 
                if (prf.Bonus != null)
                    N1ToByte(prf.Bonus, ref ScaleStr, ref k);  else k += 8; 
                if (prf.TotalUsedByDate != null)
                    N1ToByte(prf.TotalUsedByDate, ref ScaleStr, ref k);  else k += 8; 

                // Only Status 1 adds the extended block. It holds a 168-byte gap, four 12-byte
                // barcode slots (B5ToByte writes exactly 5×2+2 bytes), 66 more bytes and one final
                // byte, 283 bytes in all after the last total field. With any other status the
                // MULTIBARCODE keys are parsed but never written.
                if (prf.Status == 1)
                {
                    k += 168;
                    if (prf.MultiBarcode[0] != null)
                        B5ToByte(prf.MultiBarcode[0], ref ScaleStr, ref k); else k += 12;
                    if (prf.MultiBarcode[1] != null)
                        B5ToByte(prf.MultiBarcode[1], ref ScaleStr, ref k); else k += 12;
                    if (prf.TtlMultiBarcode[0] != null)
                        B5ToByte(prf.TtlMultiBarcode[0], ref ScaleStr, ref k); else k += 12;
                    if (prf.TtlMultiBarcode[1] != null)
                        B5ToByte(prf.TtlMultiBarcode[1], ref ScaleStr, ref k); else k += 12;
                    k += 66;
                    k++;
                }

                // The stored length excludes the two header bytes. BitConverter returns the low
                // byte first on little-endian hosts, so bytes 6 and 7 get the low 16 bits high
                // byte first: k = 700 gives 698 = 0x02BA, so byte 6 is 0x02 and byte 7 is 0xBA.
                bytevals = System.BitConverter.GetBytes(k - 2);
                ScaleStr[6] = bytevals[1];
                ScaleStr[7] = bytevals[0];

                // Cuts the 1402-byte buffer to the k bytes actually written.
                byte[] normScStr = new byte[k];
                for (int i = 0; i < k; i++)
                    normScStr[i] = ScaleStr[i];

                return normScStr;
            }
            // The caller still gets an array, so export writes an empty file if a path was chosen.
            MessageBox.Show("Ошибка формата этикетки");
            return new byte[0];
        }

        /// <summary>
        /// Compares the WIDTH and HEIGHT stored in the label text with the property grid's Size
        /// times 8, and after a Yes answer rewrites the text and saves it. A Size of 50 × 40
        /// therefore corresponds to WIDTH=400 and HEIGHT=320. Does nothing unless the property grid
        /// shows a CLabelView and the label exists.
        /// </summary>
        protected virtual void ChangeLabelSize(int LabelID)
        {
            ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale(LabelID, this.GroupScaleID);
            if (LabelListPropertyGrid.SelectedObject is CLabelView curLabelView)
            {
                if ((curLabelView != null) && (curLabel != null))
                {
                    string lblStr = Encoding.ASCII.GetString(curLabel.Data);
                    // Empty entries are removed, so strs[2] and strs[3] are the third and fourth
                    // non-empty CRLF lines; the code expects them to be WIDTH=n and HEIGHT=n. Any
                    // other text there makes Convert.ToInt32 throw, and this method does not catch
                    // it.
                    string[] strs = lblStr.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                    int curLblHg = Convert.ToInt32(strs[3].Replace("HEIGHT=", ""));
                    int newLblHg = curLabelView.Size.Height * 8;
                    // Replace changes every occurrence of the exact text "HEIGHT=" followed by the
                    // old number; the same holds for WIDTH below.
                    lblStr = lblStr.Replace("HEIGHT=" + curLblHg.ToString(), "HEIGHT=" + newLblHg.ToString());
                    int curLblWd = Convert.ToInt32(strs[2].Replace("WIDTH=", ""));
                    int newLblWd = curLabelView.Size.Width * 8;
                    lblStr = lblStr.Replace("WIDTH=" + curLblWd.ToString(), "WIDTH=" + newLblWd.ToString());
                    // The non-short-circuit | evaluates both comparisons, and && then shows the
                    // dialog only when at least one dimension changed.
                    if (((curLblHg != newLblHg) | (curLblWd != newLblWd)) && (MessageBox.Show("Размеры этикетки изменены. Сохранить изменения?",
                        Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        // The modified text is encoded back as ASCII, so non-ASCII bytes from the
                        // original data come back as '?'.
                        curLabel.Data = System.Text.Encoding.ASCII.GetBytes(lblStr);
                        // Saved under its own LabelID, so the number does not change.
                        Globals.ScaleReference.UpdateLabel(curLabel, curLabel.LabelID);
                        Globals.ScaleReference.UpdateLabel();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a label numbered after the group's highest NUM, marked for download, and fills
        /// its data from LabelEditor.exe. The editor is expected to save the new label to label.lbl
        /// in the startup folder; that file is read and then deleted. Without it, the user is
        /// warned and nothing is inserted.
        /// </summary>
        protected virtual void AddNewLabel()
        {
            try
            {
                ScaleExpertCommon.BusinessEntities.CLabel newLabel = new ScaleExpertCommon.BusinessEntities.CLabel();
                newLabel.f_GroupScale = this.GroupScaleID;
                newLabel.LabelID = GetNewLabelID();
                newLabel.Name = "Новая этикетка";
                newLabel.Download = 1;
                
                // The editor runs from the startup folder so that its label.lbl is the file read
                // back below.
                using (Process pr = new Process())
                {
                    pr.StartInfo.WorkingDirectory = Application.StartupPath;
                    pr.StartInfo.FileName = "LabelEditor.exe";
                    pr.Start();
                    // Launch time; only .lbl files accessed after it are candidates for the
                    // label's Path.
                    DateTime dt = DateTime.Now;
                    string NewLabelPath = "";
                    // Polls every 500 ms on the UI thread, so the whole window stays unresponsive
                    // until the editor exits.
                    while (!pr.HasExited)
                    {
                        Thread.Sleep(500);
                    }
                    foreach (string file in 
                        Directory.GetFiles(Application.StartupPath, "*.lbl", SearchOption.TopDirectoryOnly))
                    {
                        // Every file whose path contains "label.lbl" is skipped, which also
                        // excludes names such as "mylabel.lbl".
                        if (!file.Contains("label.lbl"))
                        {
                            DateTime dt1 = File.GetLastAccessTime(file);
                            // Keeps the most recently accessed candidate; if no file qualifies,
                            // NewLabelPath stays empty.
                            if (dt1 > dt)
                            {
                                dt = dt1;
                                NewLabelPath = file;
                            }
                        }
                    }
                    FileStream fsLbl = null;
                    try
                    {
                        fsLbl = new FileStream(Application.StartupPath + "\\label.lbl", FileMode.Open);
                    }
                    catch (FileNotFoundException)
                    {
                        MessageBox.Show("Этикетка не сохранена. После создания новой этикетки просто закройте редактор.\r\n" +
                         "Чтобы добавить этикетку из внешнего файла, воспользуйтесь соответствующим пунктом меню.", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка временного файла:\n" + ex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // An empty file leaves Data as the new CLabel had it.
                    if (fsLbl.Length > 0)
                    {
                        newLabel.Data = new byte[fsLbl.Length];
                        // One Read call is expected to fill the whole buffer.
                        fsLbl.Read(newLabel.Data, 0, (int)fsLbl.Length);
                    }
                    fsLbl.Close();
                    try
                    {
                        // If the temporary file cannot be deleted, the method returns before
                        // inserting, so a later add or edit does not pick up a stale label.lbl.
                        File.Delete(Application.StartupPath + "\\label.lbl");
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Ошибка при очистке временного файла:\n" + ex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    newLabel.Path = NewLabelPath;
                }
                // Inserted with the explicit number computed above.
                Globals.ScaleReference.InsertLabelWithID(newLabel);
                Globals.ScaleReference.UpdateLabel();
                // Button states are refreshed from the row count after the insert.
                if (LabelListDataGridView.RowCount == 0)
                {
                    this.btEdit.Enabled = false;
                    this.btDelete.Enabled = false;
                    LabelListPropertyGrid.SelectedObject = null;
                }
                else
                {
                    this.btEdit.Enabled = true;
                    this.btDelete.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure in the steps above that is not already handled, including the
                // insert, ends here without a partial insert being undone.
                Globals.ShowErrorMessage("Ошибка при создании этикетки: " + ex.Message);
            }
        }

        /// <summary>
        /// Inserts a label read from a user-chosen .lbl file, numbered after the group's highest
        /// NUM and marked for download. The file content must contain the text "SM300LABEL";
        /// otherwise an error is shown and nothing is inserted.
        /// </summary>
        protected virtual void AddLabelFromFile()
        {
            try
            {
                ScaleExpertCommon.BusinessEntities.CLabel newLabel = new ScaleExpertCommon.BusinessEntities.CLabel();
                newLabel.f_GroupScale = this.GroupScaleID;
                newLabel.LabelID = GetNewLabelID();
                newLabel.Name = "Новая этикетка";
                newLabel.Download = 1;
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // Only *.lbl files are offered; cancelling the dialog does nothing.
                    ofd.Filter = "Этикетки (*.lbl)|*.lbl";
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        FileStream fsLbl = null;
                        try
                        {
                            fsLbl = new FileStream(ofd.FileName, FileMode.Open);
                        }
                        catch (FileNotFoundException)
                        {
                            MessageBox.Show("Файл не найден", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if (fsLbl.Length > 0)
                        {
                            newLabel.Data = new byte[fsLbl.Length];
                            fsLbl.Read(newLabel.Data, 0, (int)fsLbl.Length);
                        }
                        fsLbl.Close();

                        // The check is a plain substring test on the ASCII text, anywhere in the
                        // file.
                        if (!Encoding.ASCII.GetString(newLabel.Data).Contains("SM300LABEL"))
                        {
                            Globals.ShowErrorMessage("Формат файла этикетки не верен.");
                            return;
                        }
                        // Unlike AddNewLabel, Path is the file the user picked.
                        newLabel.Path = ofd.FileName;

                        Globals.ScaleReference.InsertLabelWithID(newLabel);
                        Globals.ScaleReference.UpdateLabel();
                        if (LabelListDataGridView.RowCount == 0)
                        {
                            this.btEdit.Enabled = false;
                            this.btDelete.Enabled = false;
                            LabelListPropertyGrid.SelectedObject = null;
                        }
                        else
                        {
                            this.btEdit.Enabled = true;
                            this.btDelete.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Globals.ShowErrorMessage("Ошибка при создании этикетки: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the label's data to label.lbl, runs LabelEditor.exe until it exits, and reads the
        /// file back. Data, and Path when a newer .lbl file was found, are replaced only if the
        /// bytes changed. Any exception in this sequence, including a missing label (curLabel
        /// null), shows the temporary-file error and saves nothing.
        /// </summary>
        protected virtual void EditLabel(int LabelID)
        {
            ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale(LabelID, this.GroupScaleID);

            try
            {
                // FileMode.Create overwrites a label.lbl left from an earlier run.
                FileStream fsLbl = new FileStream(Application.StartupPath + "\\label.lbl", FileMode.Create);
                fsLbl.Write(curLabel.Data, 0, curLabel.Data.Length);
                fsLbl.Close();
                using (Process pr = new Process())
                {
                    pr.StartInfo.WorkingDirectory = Application.StartupPath;
                    pr.StartInfo.FileName = "LabelEditor.exe";
                    pr.Start();
                    DateTime dt = DateTime.Now;
                    string NewLabelPath = "";
                    // Blocks the UI thread, polling every 500 ms until the editor exits.
                    while (!pr.HasExited)
                    {
                        Thread.Sleep(500);
                    }
                    // Same path detection as in AddNewLabel: the latest .lbl accessed after
                    // launch, excluding label.lbl.
                    foreach (string file in
                        Directory.GetFiles(Application.StartupPath, "*.lbl", SearchOption.TopDirectoryOnly))
                    {
                        if (!file.Contains("label.lbl"))
                        {
                            DateTime dt1 = File.GetLastAccessTime(file);
                            if (dt1 > dt)
                            {
                                dt = dt1;
                                NewLabelPath = file;
                            }
                        }
                    }
                    // If the editor deleted label.lbl, this open throws and the catch below aborts
                    // without saving.
                    fsLbl = new FileStream(Application.StartupPath + "\\label.lbl", FileMode.Open);
                    if (fsLbl.Length > 0)
                    {
                        byte[] NewLabelData = new byte[fsLbl.Length];
                        fsLbl.Read(NewLabelData, 0, (int)fsLbl.Length);
                        // A size change alone counts as a change; with equal sizes the loop below
                        // stops at the first differing byte.
                        if (NewLabelData.Length != curLabel.Data.Length)
                        {
                            curLabel.Data = NewLabelData;
                            // An empty NewLabelPath keeps the existing Path.
                            if (NewLabelPath != "")
                            {
                                curLabel.Path = NewLabelPath;
                            }
                        }
                        else
                        {
                            for(int i = 0; i < NewLabelData.Length; i++)
                            {
                                if (NewLabelData[i] != curLabel.Data[i])
                                {
                                    curLabel.Data = NewLabelData;
                                    if (NewLabelPath != "")
                                    {
                                        curLabel.Path = NewLabelPath;
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    fsLbl.Close();
                }
                // Deletion happens inside the try, so a locked file also aborts the save.
                File.Delete(Application.StartupPath + "\\label.lbl");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ошибка временного файла:\n" + ex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Download is reset to 0 after every completed edit, even if the label did not change.
            curLabel.Download = 0;
            // Saved under the same LabelID, so editing never renumbers.
            Globals.ScaleReference.UpdateLabel(curLabel, curLabel.LabelID);
            Globals.ScaleReference.UpdateLabel();
        }


        #endregion

        #region Events
        private void LabelListDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on any cell starts editing through the Edit button's own handler.
            btEdit.PerformClick();
        }

        /// <summary>
        /// Handles two mouse actions on the grid. A right-click on a row, with exactly one row
        /// selected and neither Shift nor Ctrl held, moves the current row there so that the
        /// context menu acts on the clicked label. A left click on the download cell enables Apply
        /// and, with several rows selected, applies one value to all of them.
        /// </summary>
        private void LabelListDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {            
            // The VisualBasic Keyboard object reports the live state of the modifier keys at the
            // time of the click.
            Keyboard kbBoard = new Keyboard();
            if ((e.Button == MouseButtons.Right) && (LabelListDataGridView.SelectedRows.Count == 1)
                 && (e.RowIndex != -1) && (!kbBoard.ShiftKeyDown) && (!kbBoard.CtrlKeyDown))
            {
                LabelListDataGridView.CurrentCell = LabelListDataGridView.Rows[e.RowIndex].Cells[0];
            }
            // e.X and e.Y are relative to the cell, so this is a 13 × 13 pixel area (25..37,
            // 4..16) inside a download cell; clicks elsewhere in the cell do not count.
            if ((e.Button == MouseButtons.Left) && (25 <= e.X) && (e.X <= 37) && (4 <= e.Y) && (e.Y <= 16)
                && (e.RowIndex >= 0) && (e.ColumnIndex == 4) )
            {
                // Any click on the box may change a DOWNLOAD value, so Apply becomes available;
                // btSaveAll_Click disables it again.
                btSaveAll.Enabled = true;
            }
            if ((e.Button == MouseButtons.Left) && (LabelListDataGridView.SelectedRows.Count > 1) && (25 <= e.X) && (e.X <= 37) && (4 <= e.Y) && (e.Y <= 16)
                && (e.RowIndex >= 0) && (e.ColumnIndex == 4) )
            {
                int splitWay;

                // DBNull.ToString() gives "", so an unset value counts like 0. The new value is
                // the opposite of the clicked row's: empty or 0 gives 1, anything else gives 0.
                if (LabelListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() == "")
                    splitWay = 1;
                else if ((int)LabelListDataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == 0)
                    splitWay = 1;
                else splitWay = 0;

                // The grid would also start an edit and toggle the clicked cell itself;
                // CellBeginEdit cancels that once for this row, so all selected rows end with the
                // same value.
                RowToCancelCheck = e.RowIndex;
                foreach (DataGridViewRow row in LabelListDataGridView.SelectedRows)
                    row.Cells["dOWNLOADDataGridViewTextBoxColumn"].Value = splitWay;                
            }
        }

        private void LabelListDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Any data error raised by the grid gets this same message about number format and
            // uniqueness.
            MessageBox.Show("Ошибка ввода\nНомер этикетки должен быть цифровым и уникальным в пределах группы весов",
                Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// After an edit outside the download column, finds the label by the row's NUM as it is
        /// now. If none is found, NUM itself was changed: the label is loaded under the old number
        /// from CurrentLabel and given the new one. For example, changing 3 to 5 finds no label 5,
        /// loads label 3, sets LabelID to 5 and saves it under old id 3.
        /// </summary>
        private void LabelListDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 4)
            {
                ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)LabelListDataGridView.Rows[e.RowIndex].Cells[0].Value, this.GroupScaleID);
                if (curLabel == null)
                {
                    curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale(CurrentLabel.LabelID, this.GroupScaleID);
                    
                    curLabel.LabelID = (int)LabelListDataGridView.Rows[e.RowIndex].Cells[0].Value;
                }
                try
                {
                    // Saved with the number the label had when the edit began. A failure, such as
                    // a duplicate number, shows the message, but the steps after it still run.
                    Globals.ScaleReference.UpdateLabel(curLabel, CurrentLabel.LabelID);
                }
                catch (Exception)
                {
                    MessageBox.Show("Ошибка ввода\nНомер этикетки должен быть цифровым и уникальным в пределах группы весов",
                        Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                Globals.ScaleReference.UpdateLabel();
                // Remembers the saved label so that a following edit in this row starts from it.
                CurrentLabel = curLabel;
                // The grid does not allow the current cell to change from inside its end-edit
                // handler, so reselecting by the possibly new number is deferred until the event
                // finishes.
                BeginInvoke(new Action<int>(SetCurrentRecordByID), curLabel.LabelID);
            }
        }


        /// <summary>
        /// Before an edit outside the download column, captures the row's label so that CellEndEdit
        /// can find it under its old number. Then cancels the one edit flagged by CellMouseDown and
        /// clears the flag.
        /// </summary>
        private void LabelListDataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex != 4)
            {
                ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)LabelListDataGridView.Rows[e.RowIndex].Cells[0].Value, this.GroupScaleID);
                if (curLabel != null)    
                    CurrentLabel = curLabel;
            }
            // Applies to any column of that row and is consumed by the first edit that begins
            // there.
            if (e.RowIndex == RowToCancelCheck)
            {
                e.Cancel = true;
                RowToCancelCheck = -1;
            }

        }

        /// <summary>
        /// The property grid shows a CLabelView wrapping the label of the entered row, or nothing
        /// when the lookup finds none; edits made there are checked by
        /// LabelListPropertyGrid_Validated.
        /// </summary>
        private void LabelListDataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)LabelListDataGridView.Rows[e.RowIndex].Cells[0].Value, this.GroupScaleID);
            if (curLabel != null)
                LabelListPropertyGrid.SelectedObject = new CLabelView(curLabel);
            else LabelListPropertyGrid.SelectedObject = null;
            if (LabelListDataGridView.RowCount != 0)
            {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }


        private void contextMenuStripCurrentLabel_Opening(object sender, CancelEventArgs e)
        {
        }

        private void exportToBinaryFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The scale factor must be set before ConvertLabel, because FillPrintFormat, the
            // Write* parsers and the width and height lines all read it.
            this.labelCof = 1.0;
            Keyboard kbBoard = new Keyboard();
            if (kbBoard.CtrlKeyDown)
                this.labelCof = 0.925;
           
            string fillAllPath;
            using (SaveFileDialog savefiledialog = new SaveFileDialog() { Filter = "Бинарный файл (*.bin)|*.bin" })
            {
                // A cancelled dialog leaves FileName empty. The label is still converted below
                // (with its error message if parsing fails), but no file is written.
                savefiledialog.ShowDialog();
                fillAllPath = savefiledialog.FileName;
            }
            // Uses the first selected row; right-clicking moved the selection to the clicked row
            // in CellMouseDown.
            ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)LabelListDataGridView.SelectedRows[0].Cells[0].Value, this.GroupScaleID);
            if (curLabel == null) return;

            byte[] normScStr = ConvertLabel(curLabel);

            if (fillAllPath != "")
            {
                // File.Create truncates an existing file, so the export fully replaces it.
                FileStream fs = File.Create(fillAllPath);
                fs.Write(normScStr, 0, normScStr.Length);
                fs.Close();
            }
        }

        private void LabelListPropertyGrid_Validated(object sender, EventArgs e)
        {
            // A missing current row, cell or value yields -1. Only positive numbers trigger the
            // size check, so rows with NUM 0 or less are skipped.
            int curIndex = (int)(LabelListDataGridView?.CurrentRow?.Cells[0]?.Value  ?? -1);
            if (curIndex > 0)
                ChangeLabelSize(curIndex);
        }

        private void btAdd_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's centre and offers creation through the editor or
            // import from a file.
            contextMenuAddLabel.Show(btAdd, btAdd.Width / 2, btAdd.Height / 2);            
        }

        private void tsmAddNewLabel_Click(object sender, EventArgs e)
        {
            AddNewLabel();
        }

        private void tsmAddLabelFromFile_Click(object sender, EventArgs e)
        {
            AddLabelFromFile();
        }

        private void btEdit_Click(object sender, EventArgs e)
        {
            // Edits the first selected row; with an empty grid nothing happens.
            if (LabelListDataGridView.Rows.Count != 0)
                EditLabel((int)LabelListDataGridView.SelectedRows[0].Cells[0].Value);
        }

        private void btDelete_Click(object sender, EventArgs e)
        {
            // The confirmation comes first; the row-count test applies only after a Yes answer.
            if ((MessageBox.Show("Удалить запись?",
                       Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes) && (LabelListDataGridView.Rows.Count != 0))
            {
                ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)LabelListDataGridView.SelectedRows[0].Cells[0].Value, this.GroupScaleID);
                // Position of the deleted row, used to pick which row becomes current afterwards.
                int curIndex = LabelListDataGridView.SelectedRows[0].Index;
                Globals.ScaleReference.DeleteLabel(curLabel);
                Globals.ScaleReference.UpdateLabel();

                if (LabelListDataGridView.CurrentCell != null)
                {
                    // If the last row was deleted, the new last row becomes current; otherwise the
                    // row that moved into the same position does. With five rows, deleting index 4
                    // selects index 3, and deleting index 2 selects the former index 3, now at 2.
                    if (curIndex == LabelListDataGridView.RowCount)
                        this.LabelListDataGridView.CurrentCell = LabelListDataGridView.Rows[curIndex - 1].Cells["nAMEDataGridViewTextBoxColumn"];
                    else
                        this.LabelListDataGridView.CurrentCell = LabelListDataGridView.Rows[curIndex].Cells["nAMEDataGridViewTextBoxColumn"];
                }
            }
            
            // Button states are refreshed after every click, whether or not anything was deleted.
            if (LabelListDataGridView.RowCount == 0)
            {
                this.btEdit.Enabled = false;
                this.btDelete.Enabled = false;
                LabelListPropertyGrid.SelectedObject = null;
            }
            else
            {
                this.btEdit.Enabled = true;
                this.btDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Saves every visible label under its own number, which commits pending DOWNLOAD check box
        /// changes, and then disables Apply. The single selected row, if any, is found again by its
        /// NUM afterwards.
        /// </summary>
        private void btSaveAll_Click(object sender, EventArgs e)
        {
            int OldLabelID = 0;
            if (LabelListDataGridView.SelectedRows.Count == 1)
                OldLabelID = (int)LabelListDataGridView.SelectedRows[0].Cells["nUMDataGridViewTextBoxColumn"].Value;
            foreach (DataGridViewRow curLabelRow in LabelListDataGridView.Rows)
            {
                // A row whose NUM has no matching label gives null, and the next line then throws.
                ScaleExpertCommon.BusinessEntities.CLabel curLabel = Globals.ScaleReference.GetLabelByIDAndGroupScale((int)curLabelRow.Cells[0].Value, this.GroupScaleID);
                Globals.ScaleReference.UpdateLabel(curLabel, curLabel.LabelID);
            }
            Globals.ScaleReference.UpdateLabel();
            btSaveAll.Enabled = false;
            if (OldLabelID != 0)
                SetCurrentRecordByID(OldLabelID);
        }

        #endregion                

        #region LZ Code
        /// <summary>
        /// Fills prf from the KEY=VALUE pairs: each known key creates its element and passes the
        /// value to the matching Write* parser. Unknown keys are ignored, and keys that never
        /// appear leave their elements null so that ConvertLabel skips their slots.
        /// </summary>
        protected void FillPrintFormat(ref ScaleExpertCommon.BusinessEntities.PrintFormat prf, Hashtable ht)
        {
            try
            {
                // Hashtable enumeration order is not defined, so the order in which elements are
                // filled does not follow the text.
                foreach (string keyS in ht.Keys)
                {
                    string valS = (string)ht[keyS];

                    switch (keyS)
                    {
                        // WIDTH, HEIGHT and STATUS are parsed directly, so a malformed value
                        // escapes to the catch below. Width and height are stored unscaled;
                        // ConvertLabel applies labelCof.
                        case "WIDTH":
                            prf.Width = Int32.Parse(valS);
                            break;
                        case "HEIGHT":
                            prf.Height = Int32.Parse(valS);
                            break;
                        case "STATUS":
                            prf.Status = Int32.Parse(valS);
                            break;
                        // Each element object is created before its parser runs. A malformed line
                        // therefore still leaves a non-null element, written with whatever fields
                        // the parser managed to set, because the Write* parsers swallow their own
                        // exceptions.
                        case "PLUNO": prf.No = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.No, valS);
                            break;
                        case "PRICE": prf.Price = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.Price, valS);
                            break;
                        case "UNITPRICE": prf.UnitPrice = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.UnitPrice, valS);
                            break;
                        case "WEIGHT": prf.Weight = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.Weight, valS);
                            break;
                        case "QUANTITY": prf.Quantity = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.Quantity, valS);
                            break;
                        case "PACKEDDATE": prf.PackedDate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.PackedDate, valS);
                            break;
                        case "PACKEDTIME": prf.PackedTime = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.PackedTime, valS);
                            break;
                        case "COMMODITYNAME": prf.CommodityName = new ScaleExpertCommon.BusinessEntities.pfC1();
                            WriteC1(ref prf.CommodityName, valS);
                            break;
                        case "QUANTITYSYMBOL": prf.QuantitySymbol = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.QuantitySymbol, valS);
                            break;
                        case "SELLBYDATE": prf.SellByDate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.SellByDate, valS);
                            break;
                        case "SELLBYTIME": prf.SellByTime = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.SellByTime, valS);
                            break;
                        case "BARCODE": prf.Barcode = new ScaleExpertCommon.BusinessEntities.pfB1();
                            WriteB1(ref prf.Barcode, valS);
                            break;
                        case "SHOPNAME": prf.ShopName = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.ShopName, valS);
                            break;
                        case "DISCOUNTVALUE": prf.DiscountValue = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.DiscountValue, valS);
                            break;
                        case "USEDBYDATE": prf.UsedByDate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.UsedByDate, valS);
                            break;
                        case "LOGO": prf.Logo = new ScaleExpertCommon.BusinessEntities.pfB2();
                            WriteB2(ref prf.Logo, valS);
                            break;
                        case "MGCODE": prf.MGCode = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.MGCode, valS);
                            break;
                        case "DEPARTMENTCODE": prf.DepartmentCode = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.DepartmentCode, valS);
                            break;
                        case "SHOPINTERNALSCALENO": prf.ShopInternalScaleNo = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.ShopInternalScaleNo, valS);
                            break;
                        case "INGREDIENTS": prf.Ingredients = new ScaleExpertCommon.BusinessEntities.pfC3();
                            WriteC3(ref prf.Ingredients, valS);
                            break;
                        case "SPECIALMESSAGE": prf.SpecialMessage = new ScaleExpertCommon.BusinessEntities.pfC4();
                            WriteC4(ref prf.SpecialMessage, valS);
                            break;
                        case "ITEMPRICEAFTERTAX": prf.ItemPriceAfterTax = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.ItemPriceAfterTax, valS);
                            break;
                        case "ITEMTAXRATE": prf.ItemTaxRate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.ItemTaxRate, valS);
                            break;
                        case "TOTALPRICEBEFORETAX": prf.TotalPriceBeforeTax = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPriceBeforeTax, valS);
                            break;
                        case "FRAME1": prf.Frame[0] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[0], valS);
                            break;
                        case "FRAME2": prf.Frame[1] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[1], valS);
                            break;
                        case "FRAME3": prf.Frame[2] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[2], valS);
                            break;
                        case "FRAME4": prf.Frame[3] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[3], valS);
                            break;
                        case "FRAME5": prf.Frame[4] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[4], valS);
                            break;
                        case "FRAME6": prf.Frame[5] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[5], valS);
                            break;
                        case "FRAME7": prf.Frame[6] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[6], valS);
                            break;
                        case "FRAME8": prf.Frame[7] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[7], valS);
                            break;
                        case "FRAME9": prf.Frame[8] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[8], valS);
                            break;
                        case "FRAME10": prf.Frame[9] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.Frame[9], valS);
                            break;
                        case "TARE": prf.Tare = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.Tare, valS);
                            break;
                        case "CLERKCODE1": prf.ClerkCode1 = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.ClerkCode1, valS);
                            break;
                        case "IMAGE1": prf.Image[0] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[0], valS);
                            break;
                        case "IMAGE2": prf.Image[1] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[1], valS);
                            break;
                        case "IMAGE3": prf.Image[2] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[2], valS);
                            break;
                        case "IMAGE4": prf.Image[3] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[3], valS);
                            break;
                        case "IMAGE5": prf.Image[4] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[4], valS);
                            break;
                        case "IMAGE6": prf.Image[5] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[5], valS);
                            break;
                        case "IMAGE7": prf.Image[6] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[6], valS);
                            break;
                        case "IMAGE8": prf.Image[7] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[7], valS);
                            break;
                        case "IMAGE9": prf.Image[8] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[8], valS);
                            break;
                        case "IMAGE10": prf.Image[9] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.Image[9], valS);
                            break;
                        case "TOTALPLUNO": prf.TotalPluNo = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPluNo, valS);
                            break;
                        case "TOTALPACKEDDATE": prf.TotalPackedDate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPackedDate, valS);
                            break;
                        case "TOTALWEIGHT": prf.TotalWeight = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalWeight, valS);
                            break;
                        case "TOTALPACKEDQUANTITY": prf.TotalPackedQuantity = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPackedQuantity, valS);
                            break;
                        case "TOTALQUANTITYSYMBOL": prf.TotalQuantitySymbol = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalQuantitySymbol, valS);
                            break;
                        case "TOTALPRICE": prf.TotalPrice = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPrice, valS);
                            break;
                        case "TOTALPACKEDTIME": prf.TotalPackedTime = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalPackedTime, valS);
                            break;
                        case "ALLTOTAL": prf.AllTotal = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.AllTotal, valS);
                            break;
                        case "TOTALBARCODE": prf.TotalBarcode = new ScaleExpertCommon.BusinessEntities.pfB1();
                            WriteB1(ref prf.TotalBarcode, valS);
                            break;
                        // The key here is TOTALCLERKCODE2, while ClerkCode1 uses CLERKCODE1.
                        case "TOTALCLERKCODE2": prf.ClerkCode2 = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.ClerkCode2, valS);
                            break;
                        case "TOTALFRAME1": prf.TotalFrame[0] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[0], valS);
                            break;
                        case "TOTALFRAME2": prf.TotalFrame[1] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[1], valS);
                            break;
                        case "TOTALFRAME3": prf.TotalFrame[2] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[2], valS);
                            break;
                        case "TOTALFRAME4": prf.TotalFrame[3] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[3], valS);
                            break;
                        case "TOTALFRAME5": prf.TotalFrame[4] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[4], valS);
                            break;
                        case "TOTALFRAME6": prf.TotalFrame[5] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[5], valS);
                            break;
                        case "TOTALFRAME7": prf.TotalFrame[6] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[6], valS);
                            break;
                        case "TOTALFRAME8": prf.TotalFrame[7] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[7], valS);
                            break;
                        case "TOTALFRAME9": prf.TotalFrame[8] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[8], valS);
                            break;
                        case "TOTALFRAME10": prf.TotalFrame[9] = new ScaleExpertCommon.BusinessEntities.pfB3();
                            WriteB3(ref prf.TotalFrame[9], valS);
                            break;
                        case "TEXT1": prf.Text[0] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[0], valS);
                            break;
                        case "TEXT2": prf.Text[1] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[1], valS);
                            break;
                        case "TEXT3": prf.Text[2] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[2], valS);
                            break;
                        case "TEXT4": prf.Text[3] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[3], valS);
                            break;
                        case "TEXT5": prf.Text[4] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[4], valS);
                            break;
                        case "TEXT6": prf.Text[5] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[5], valS);
                            break;
                        case "TEXT7": prf.Text[6] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[6], valS);
                            break;
                        case "TEXT8": prf.Text[7] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[7], valS);
                            break;
                        case "TEXT9": prf.Text[8] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[8], valS);
                            break;
                        case "TEXT10": prf.Text[9] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[9], valS);
                            break;
                        case "TEXT11": prf.Text[10] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[10], valS);
                            break;
                        case "TEXT12": prf.Text[11] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[11], valS);
                            break;
                        case "TEXT13": prf.Text[12] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[12], valS);
                            break;
                        case "TEXT14": prf.Text[13] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[13], valS);
                            break;
                        case "TEXT15": prf.Text[14] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[14], valS);
                            break;
                        case "TEXT16": prf.Text[15] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[15], valS);
                            break;
                        // TEXT1 to TEXT16 fill Text[0] to Text[15]; these four TOTALTEXT keys fill
                        // the remaining Text[16] to Text[19].
                        case "TOTALTEXT17": prf.Text[16] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[16], valS);
                            break;
                        case "TOTALTEXT18": prf.Text[17] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[17], valS);
                            break;
                        case "TOTALTEXT19": prf.Text[18] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[18], valS);
                            break;
                        case "TOTALTEXT20": prf.Text[19] = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Text[19], valS);
                            break;
                        case "TOTALADDONTAXAMT": prf.TotalAddOnTaxAmt = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalAddOnTaxAmt, valS);
                            break;
                        case "TOTALVATTAXAMT": prf.TotalVatTaxAmt = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalVatTaxAmt, valS);
                            break;
                        case "PLACE": prf.Place = new ScaleExpertCommon.BusinessEntities.pfC2();
                            WriteC2(ref prf.Place, valS);
                            break;
                        case "TOTALIMAGE1": prf.TotalImage[0] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.TotalImage[0], valS);
                            break;
                        case "TOTALIMAGE2": prf.TotalImage[1] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.TotalImage[1], valS);
                            break;
                        case "TOTALIMAGE3": prf.TotalImage[2] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.TotalImage[2], valS);
                            break;
                        case "TOTALIMAGE4": prf.TotalImage[3] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.TotalImage[3], valS);
                            break;
                        case "TOTALIMAGE5": prf.TotalImage[4] = new ScaleExpertCommon.BusinessEntities.pfB4();
                            WriteB4(ref prf.TotalImage[4], valS);
                            break;
                        case "AVERAGEPRICE": prf.AveragePrice = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.AveragePrice, valS);
                            break;
                        case "AVERAGEWEIGHT": prf.AverageWeight = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.AverageWeight, valS);
                            break;
                        case "BONUS": prf.Bonus = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.Bonus, valS);
                            break;
                        case "TOTALUSEDBYDATE": prf.TotalUsedByDate = new ScaleExpertCommon.BusinessEntities.pfN1();
                            WriteN(ref prf.TotalUsedByDate, valS);
                            break;
                        // The multi-barcode keys are parsed for any status, but ConvertLabel
                        // writes them only when Status is 1.
                        case "MULTIBARCODE1": prf.MultiBarcode[0] = new ScaleExpertCommon.BusinessEntities.pfB5();
                            WriteB5(ref prf.MultiBarcode[0], valS);
                            break;
                        case "MULTIBARCODE2": prf.MultiBarcode[1] = new ScaleExpertCommon.BusinessEntities.pfB5();
                            WriteB5(ref prf.MultiBarcode[1], valS);
                            break;
                        case "TOTALMULTIBARCODE1": prf.TtlMultiBarcode[0] = new ScaleExpertCommon.BusinessEntities.pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[0], valS);
                            break;
                        case "TOTALMULTIBARCODE2": prf.TtlMultiBarcode[1] = new ScaleExpertCommon.BusinessEntities.pfB5();
                            WriteB5(ref prf.TtlMultiBarcode[1], valS);
                            break;
                    }
                }
            }
            catch
            {
                // Marks the whole format as unusable; ConvertLabel then shows an error and returns
                // an empty array. Keys not yet reached when the exception occurred are left
                // unfilled.
                prf.Status = -1;
            }
        }

        /// <summary>
        /// Parses a numeric element written as "x,y,size,digits,flags,angle" (six parts). X and Y
        /// are scaled by labelCof; the digit count is not. Any exception stops parsing silently,
        /// keeping the fields already set.
        /// </summary>
        protected void WriteN(ref ScaleExpertCommon.BusinessEntities.pfN1 VarN, string StrN)
        {
            try
            {
                string[] vals = StrN.Split(',');
                VarN.X = (int)Math.Round(labelCof *Int32.Parse(vals[0]));
                VarN.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarN.DigitsNo = Int32.Parse(vals[3]);
                string tmp = vals[2];
                // Character size comes from the second character's digit, minus 1 when the first
                // character is 'S' and plus 4 otherwise: "S3" gives 2 and "L3" gives 7.
                VarN.CharSize = Int32.Parse(tmp[1].ToString()) + (tmp[0] == 'S' ? -1 : 4);
                tmp = vals[4];
                // The first four flag characters are read as digits (character code minus 48) and
                // weighted 2, 16, 32 and 64. The angle divided by 90, using integer division, is
                // multiplied by PowerInt(2, 14). Flags "1100" with angle 0 give 2 + 16 = 18; angle
                // 180 adds 2 × PowerInt(2, 14), while 45 adds nothing.
                VarN.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) + (Int32.Parse(vals[5]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Parses a text block written as "x,y,w,h,flags,angle". All four geometry values are
        /// scaled by labelCof, and both character-size entries are set to 0. Flags and angle follow
        /// the same formula as in WriteN.
        /// </summary>
        protected void WriteC1(ref ScaleExpertCommon.BusinessEntities.pfC1 VarC, string StrC)
        {
            try
            {
                string[] vals = StrC.Split(',');
                VarC.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarC.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarC.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarC.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                // The CharSize array must already hold at least two entries, as provided by the
                // pfC1 object; C1ToByte later writes every entry it holds.
                VarC.CharSize[0] = 0; VarC.CharSize[1] = 0;
                string tmp = vals[4];
                VarC.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[5]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Same layout and rules as WriteC1, for pfC2 targets such as ShopName, Place and the Text
        /// slots.
        /// </summary>
        protected void WriteC2(ref ScaleExpertCommon.BusinessEntities.pfC2 VarC, string StrC)
        {
            try
            {
                string[] vals = StrC.Split(',');
                VarC.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarC.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarC.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarC.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarC.CharSize[0] = 0; VarC.CharSize[1] = 0;
                string tmp = vals[4];
                VarC.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[5]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Same layout and rules as WriteC1, for the pfC3 ingredients block. Dummy is not set here,
        /// so C3ToByte writes whatever the pfC3 object holds.
        /// </summary>
        protected void WriteC3(ref ScaleExpertCommon.BusinessEntities.pfC3 VarC, string StrC)
        {
            try
            {
                string[] vals = StrC.Split(',');
                VarC.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarC.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarC.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarC.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarC.CharSize[0] = 0; VarC.CharSize[1] = 0;
                string tmp = vals[4];
                VarC.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[5]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Same layout and rules as WriteC1, for the pfC4 special-message block.
        /// </summary>
        protected void WriteC4(ref ScaleExpertCommon.BusinessEntities.pfC4 VarC, string StrC)
        {
            try
            {
                string[] vals = StrC.Split(',');
                VarC.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarC.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarC.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarC.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarC.CharSize[0] = 0; VarC.CharSize[1] = 0;
                string tmp = vals[4];
                VarC.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[5]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Parses a barcode written as "x,y,h,flags,angle", which has no width part. X, Y and H are
        /// scaled, W is always 1 and Status2 always 0. Flags and angle follow WriteN's formula.
        /// </summary>
        protected void WriteB1(ref ScaleExpertCommon.BusinessEntities.pfB1 VarB, string StrB)
        {
            try
            {
                string[] vals = StrB.Split(',');
                VarB.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarB.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarB.H = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarB.W = 1;
                string tmp = vals[3];
                VarB.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[4]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
                VarB.Status2 = 0;
            }
            catch { }
        }

        /// <summary>
        /// Parses the logo written as "x,y,w,h,size,flags,angle". LogoSize is scaled by labelCof
        /// like the geometry, and flags and angle follow WriteN's formula.
        /// </summary>
        protected void WriteB2(ref ScaleExpertCommon.BusinessEntities.pfB2 VarB, string StrB)
        {
            try
            {
                string[] vals = StrB.Split(',');
                VarB.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarB.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarB.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarB.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarB.LogoSize = (int)Math.Round(labelCof * Int32.Parse(vals[4]));
                string tmp = vals[5];
                VarB.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[6]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Parses a frame written as "x1,y1,x2,y2,width,flags" with no angle part. Both corners are
        /// scaled while the line width is not, and Status has only the four flag terms.
        /// </summary>
        protected void WriteB3(ref ScaleExpertCommon.BusinessEntities.pfB3 VarB, string StrB)
        {
            try
            {
                string[] vals = StrB.Split(',');
                VarB.X1 = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarB.Y1 = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarB.X2 = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarB.Y2 = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarB.W = Int32.Parse(vals[4]);
                string tmp = vals[5];
                VarB.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64);
            }
            catch { }
        }

        /// <summary>
        /// Parses an image slot written as "x,y,w,h,number,flags,angle". The image number is taken
        /// unscaled, and flags and angle follow WriteN's formula.
        /// </summary>
        protected void WriteB4(ref ScaleExpertCommon.BusinessEntities.pfB4 VarB, string StrB)
        {
            try
            {
                string[] vals = StrB.Split(',');
                VarB.X = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarB.Y = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarB.W = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarB.H = (int)Math.Round(labelCof * Int32.Parse(vals[3]));
                VarB.ImageNumber = Int32.Parse(vals[4]);
                string tmp = vals[5];
                VarB.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[6]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
            }
            catch { }
        }

        /// <summary>
        /// Parses a multi-barcode written like WriteB1's input, "x,y,h,flags,angle", into X1, Y1
        /// and H. W is always 1, Status2 0 and DigitNumber 128.
        /// </summary>
        protected void WriteB5(ref ScaleExpertCommon.BusinessEntities.pfB5 VarB, string StrB)
        {
            try
            {
                string[] vals = StrB.Split(',');
                VarB.X1 = (int)Math.Round(labelCof * Int32.Parse(vals[0]));
                VarB.Y1 = (int)Math.Round(labelCof * Int32.Parse(vals[1]));
                VarB.H = (int)Math.Round(labelCof * Int32.Parse(vals[2]));
                VarB.W = 1;
                string tmp = vals[3];
                VarB.Status = ((tmp[0] - 48) * 2) + ((tmp[1] - 48) * 16) + ((tmp[2] - 48) * 32) + ((tmp[3] - 48) * 64) +
                    (Int32.Parse(vals[4]) / 90) * (int)ScaleExpertCommon.CConvertEx.PowerInt(2, 14);
                VarB.Status2 = 0;
                VarB.DigitNumber = 128;
            }
            catch { }
        }

        /// <summary>
        /// Writes X, Y and Status through IntToHex, each advancing curIx, and then two single
        /// bytes. Status precedes the character size in the output. The byte casts keep only the
        /// low 8 bits, so a digit count of 300 is stored as 44.
        /// </summary>
        protected void N1ToByte(ScaleExpertCommon.BusinessEntities.pfN1 N, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, N.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, N.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, N.Status, ref curIx);
            ScaleStr[curIx++] = (byte)N.CharSize;
            ScaleStr[curIx++] = (byte)N.DigitsNo;
        }

        /// <summary>
        /// Geometry goes out as X, Y, Status, then H before W, followed by one byte per CharSize
        /// entry.
        /// </summary>
        protected void C1ToByte(ScaleExpertCommon.BusinessEntities.pfC1 C, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int i = 0; i < C.CharSize.Length; i++)
                ScaleStr[curIx++] = (byte)C.CharSize[i];
        }

        /// <summary>
        /// Same order as C1ToByte but always exactly two character-size bytes.
        /// </summary>
        protected void C2ToByte(ScaleExpertCommon.BusinessEntities.pfC2 C, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            ScaleStr[curIx++] = (byte)C.CharSize[0];
            ScaleStr[curIx++] = (byte)C.CharSize[1];
        }

        /// <summary>
        /// Same order as C1ToByte, with one Dummy byte after the character sizes.
        /// </summary>
        protected void C3ToByte(ScaleExpertCommon.BusinessEntities.pfC3 C, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int i = 0; i < C.CharSize.Length; i++)
                ScaleStr[curIx++] = (byte)C.CharSize[i];
            ScaleStr[curIx++] = (byte)C.Dummy;
        }

        /// <summary>
        /// Same order as C1ToByte; the byte count depends on the length of the pfC4 object's
        /// CharSize array.
        /// </summary>
        protected void C4ToByte(ScaleExpertCommon.BusinessEntities.pfC4 C, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, C.W, ref curIx);
            for (int i = 0; i < C.CharSize.Length; i++)
                ScaleStr[curIx++] = (byte)C.CharSize[i];
        }

        /// <summary>
        /// Writes X, Y, Status, H and W, then two zero bytes where text blocks put character sizes.
        /// </summary>
        protected void B1ToByte(ScaleExpertCommon.BusinessEntities.pfB1 B, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            ScaleStr[curIx++] = 0;
            ScaleStr[curIx++] = 0;
        }

        /// <summary>
        /// Writes X, Y, Status, H and W, then LogoSize as a sixth value, with no trailing bytes.
        /// </summary>
        protected void B2ToByte(ScaleExpertCommon.BusinessEntities.pfB2 B, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.LogoSize, ref curIx);
        }

        /// <summary>
        /// Corner order is X1, Y1, Status, then X2, Y2 and the line width.
        /// </summary>
        protected void B3ToByte(ScaleExpertCommon.BusinessEntities.pfB3 B, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.X1, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Y1, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.X2, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Y2, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
        }

        /// <summary>
        /// After the five values, the image number goes through IntToBcd into the second of two
        /// bytes. The first byte is not written and stays zero in ConvertLabel's new buffer, and
        /// curIx then skips both.
        /// </summary>
        protected void B4ToByte(ScaleExpertCommon.BusinessEntities.pfB4 B, ref byte[] ScaleStr, ref int curIx)
        {
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.X, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Y, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.Status, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.H, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToHex(ref ScaleStr, B.W, ref curIx);
            ScaleExpertCommon.CConvertEx.IntToBcd(ScaleStr, B.ImageNumber, curIx + 1, 1);
            curIx += 2;
        }

        /// <summary>
        /// Unlike the other writers, this one lays out each value itself as two bytes, high byte
        /// first, keeping only the low 16 bits: X1 = 300 = 0x012C gives 0x01, 0x2C. Status2 and
        /// DigitNumber add one final byte each.
        /// </summary>
        protected void B5ToByte(ScaleExpertCommon.BusinessEntities.pfB5 B, ref byte[] ScaleStr, ref int curIx)
        {
            byte[] bytevals = new byte[4];

            // BitConverter returns the low byte first on little-endian hosts, which is why index 1
            // is written before index 0.
            bytevals = System.BitConverter.GetBytes(B.X1);
            ScaleStr[curIx++] = bytevals[1];
            ScaleStr[curIx++] = bytevals[0];

            bytevals = System.BitConverter.GetBytes(B.Y1);
            ScaleStr[curIx++] = bytevals[1];
            ScaleStr[curIx++] = bytevals[0];

            bytevals = System.BitConverter.GetBytes(B.Status);
            ScaleStr[curIx++] = bytevals[1];
            ScaleStr[curIx++] = bytevals[0];

            bytevals = System.BitConverter.GetBytes(B.H);
            ScaleStr[curIx++] = bytevals[1];
            ScaleStr[curIx++] = bytevals[0];

            bytevals = System.BitConverter.GetBytes(B.W);
            ScaleStr[curIx++] = bytevals[1];
            ScaleStr[curIx++] = bytevals[0];

            // Casts keep the low 8 bits; DigitNumber is 128 whenever WriteB5 filled the object.
            ScaleStr[curIx++] = (byte)B.Status2;
            ScaleStr[curIx++] = (byte)B.DigitNumber;
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the grid, button and menu events. It sets the NUM sort on
        /// the binding source only after EndInit. The Opening handler of the row context menu is
        /// attached but empty, so the export item is always offered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LabelListPropertyGrid = new System.Windows.Forms.PropertyGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btDelete = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btSaveAll = new System.Windows.Forms.Button();
            this.LabelListDataGridView = new System.Windows.Forms.DataGridView();
            this.nUMDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fGROUPSCALEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nAMEDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dATADataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.dOWNLOADDataGridViewTextBoxColumn = new DataGridViewIntCheckBoxColumn();
            this.contextMenuStripCurrentLabel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exportToBinaryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tLABELBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scaleDataSet = new ScaleExpertCommon.Data.ScaleDataSet();
            this.contextMenuAddLabel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAddNewLabel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddLabelFromFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LabelListDataGridView)).BeginInit();
            this.contextMenuStripCurrentLabel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tLABELBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).BeginInit();
            this.contextMenuAddLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LabelListPropertyGrid
            // 
            this.LabelListPropertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelListPropertyGrid.Location = new System.Drawing.Point(313, 2);
            this.LabelListPropertyGrid.Margin = new System.Windows.Forms.Padding(2);
            this.LabelListPropertyGrid.Name = "LabelListPropertyGrid";
            this.LabelListPropertyGrid.Size = new System.Drawing.Size(246, 331);
            this.LabelListPropertyGrid.TabIndex = 1;
            this.LabelListPropertyGrid.ToolbarVisible = false;
            this.LabelListPropertyGrid.Validated += new System.EventHandler(this.LabelListPropertyGrid_Validated);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btDelete, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btEdit, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btAdd, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 335);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(561, 33);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // btDelete
            // 
            this.btDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btDelete.Location = new System.Drawing.Point(421, 3);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(92, 27);
            this.btDelete.TabIndex = 0;
            this.btDelete.Text = "Удалить";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btEdit
            // 
            this.btEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btEdit.Location = new System.Drawing.Point(234, 3);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(92, 27);
            this.btEdit.TabIndex = 0;
            this.btEdit.Text = "Редактировать";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.btAdd.Location = new System.Drawing.Point(47, 3);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(92, 27);
            this.btAdd.TabIndex = 0;
            this.btAdd.Text = "Добавить";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(561, 368);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel3.Controls.Add(this.LabelListPropertyGrid, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(561, 335);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btSaveAll, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.LabelListDataGridView, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(311, 335);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btSaveAll
            // 
            this.btSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btSaveAll.Enabled = false;
            this.btSaveAll.Image = global::Scale_Expert.Properties.Resources.Symbol_Check1;
            this.btSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveAll.Location = new System.Drawing.Point(219, 306);
            this.btSaveAll.Margin = new System.Windows.Forms.Padding(2);
            this.btSaveAll.Name = "btSaveAll";
            this.btSaveAll.Size = new System.Drawing.Size(90, 27);
            this.btSaveAll.TabIndex = 2;
            this.btSaveAll.Text = "Применить";
            this.btSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btSaveAll.UseVisualStyleBackColor = true;
            this.btSaveAll.Click += new System.EventHandler(this.btSaveAll_Click);
            // 
            // LabelListDataGridView
            // 
            this.LabelListDataGridView.AllowUserToAddRows = false;
            this.LabelListDataGridView.AllowUserToDeleteRows = false;
            this.LabelListDataGridView.AllowUserToResizeColumns = false;
            this.LabelListDataGridView.AllowUserToResizeRows = false;
            this.LabelListDataGridView.AutoGenerateColumns = false;
            this.LabelListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LabelListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nUMDataGridViewTextBoxColumn,
            this.fGROUPSCALEDataGridViewTextBoxColumn,
            this.nAMEDataGridViewTextBoxColumn,
            this.dATADataGridViewImageColumn,
            this.dOWNLOADDataGridViewTextBoxColumn});
            this.LabelListDataGridView.ContextMenuStrip = this.contextMenuStripCurrentLabel;
            this.LabelListDataGridView.DataSource = this.tLABELBindingSource;
            this.LabelListDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelListDataGridView.Location = new System.Drawing.Point(2, 2);
            this.LabelListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.LabelListDataGridView.Name = "LabelListDataGridView";
            this.LabelListDataGridView.RowHeadersVisible = false;
            this.LabelListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LabelListDataGridView.Size = new System.Drawing.Size(307, 300);
            this.LabelListDataGridView.TabIndex = 1;
            this.LabelListDataGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.LabelListDataGridView_CellBeginEdit);
            this.LabelListDataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.LabelListDataGridView_RowEnter);
            this.LabelListDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LabelListDataGridView_CellDoubleClick);
            this.LabelListDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.LabelListDataGridView_CellMouseDown);
            this.LabelListDataGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.LabelListDataGridView_CellEndEdit);
            this.LabelListDataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.LabelListDataGridView_DataError);
            // 
            // nUMDataGridViewTextBoxColumn
            // 
            this.nUMDataGridViewTextBoxColumn.DataPropertyName = "NUM";
            this.nUMDataGridViewTextBoxColumn.HeaderText = "№";
            this.nUMDataGridViewTextBoxColumn.Name = "nUMDataGridViewTextBoxColumn";
            this.nUMDataGridViewTextBoxColumn.Width = 50;
            // 
            // fGROUPSCALEDataGridViewTextBoxColumn
            // 
            this.fGROUPSCALEDataGridViewTextBoxColumn.DataPropertyName = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.HeaderText = "F_GROUPSCALE";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Name = "fGROUPSCALEDataGridViewTextBoxColumn";
            this.fGROUPSCALEDataGridViewTextBoxColumn.Visible = false;
            // 
            // nAMEDataGridViewTextBoxColumn
            // 
            this.nAMEDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nAMEDataGridViewTextBoxColumn.DataPropertyName = "NAME";
            this.nAMEDataGridViewTextBoxColumn.HeaderText = "Этикетки";
            this.nAMEDataGridViewTextBoxColumn.Name = "nAMEDataGridViewTextBoxColumn";
            // 
            // dATADataGridViewImageColumn
            // 
            this.dATADataGridViewImageColumn.DataPropertyName = "DATA";
            this.dATADataGridViewImageColumn.HeaderText = "DATA";
            this.dATADataGridViewImageColumn.Name = "dATADataGridViewImageColumn";
            this.dATADataGridViewImageColumn.Visible = false;
            // 
            // dOWNLOADDataGridViewTextBoxColumn
            // 
            this.dOWNLOADDataGridViewTextBoxColumn.DataPropertyName = "DOWNLOAD";
            this.dOWNLOADDataGridViewTextBoxColumn.FalseValue = "0";
            this.dOWNLOADDataGridViewTextBoxColumn.HeaderText = "Загружать";
            this.dOWNLOADDataGridViewTextBoxColumn.Name = "dOWNLOADDataGridViewTextBoxColumn";
            this.dOWNLOADDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dOWNLOADDataGridViewTextBoxColumn.TrueValue = "1";
            this.dOWNLOADDataGridViewTextBoxColumn.Width = 65;
            // 
            // contextMenuStripCurrentLabel
            // 
            this.contextMenuStripCurrentLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToBinaryFileToolStripMenuItem});
            this.contextMenuStripCurrentLabel.Name = "contextMenuStrip1";
            this.contextMenuStripCurrentLabel.Size = new System.Drawing.Size(260, 26);
            this.contextMenuStripCurrentLabel.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripCurrentLabel_Opening);
            // 
            // exportToBinaryFileToolStripMenuItem
            // 
            this.exportToBinaryFileToolStripMenuItem.Name = "exportToBinaryFileToolStripMenuItem";
            this.exportToBinaryFileToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
            this.exportToBinaryFileToolStripMenuItem.Text = "Експортировать в бинарный файл";
            this.exportToBinaryFileToolStripMenuItem.Click += new System.EventHandler(this.exportToBinaryFileToolStripMenuItem_Click);
            // 
            // tLABELBindingSource
            // 
            this.tLABELBindingSource.DataMember = "T_LABEL";
            this.tLABELBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // contextMenuAddLabel
            // 
            this.contextMenuAddLabel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddNewLabel,
            this.tsmAddLabelFromFile});
            this.contextMenuAddLabel.Name = "contextMenuStrip1";
            this.contextMenuAddLabel.Size = new System.Drawing.Size(185, 48);
            // 
            // tsmAddNewLabel
            // 
            this.tsmAddNewLabel.Name = "tsmAddNewLabel";
            this.tsmAddNewLabel.Size = new System.Drawing.Size(184, 22);
            this.tsmAddNewLabel.Text = "Создать новую";
            this.tsmAddNewLabel.Click += new System.EventHandler(this.tsmAddNewLabel_Click);
            // 
            // tsmAddLabelFromFile
            // 
            this.tsmAddLabelFromFile.Name = "tsmAddLabelFromFile";
            this.tsmAddLabelFromFile.Size = new System.Drawing.Size(184, 22);
            this.tsmAddLabelFromFile.Text = "Добавить из файла";
            this.tsmAddLabelFromFile.Click += new System.EventHandler(this.tsmAddLabelFromFile_Click);
            // 
            // frameLabelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "frameLabelList";
            this.Size = new System.Drawing.Size(561, 368);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LabelListDataGridView)).EndInit();
            this.contextMenuStripCurrentLabel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tLABELBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scaleDataSet)).EndInit();
            this.tLABELBindingSource.Sort = "NUM";
            this.contextMenuAddLabel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

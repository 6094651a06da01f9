/*
 * Edits the key layout of one scale in a form. A DataGridView shows one cell per physical key, and
 * a side panel assigns each key a PLU, clerk, group, department or function from the scale's
 * group. The constructor builds the grid from the preset's width and height, numbers the cells
 * according to the preset's NumberingType, and fills each cell from the key records held in
 * Globals.ScaleReference. Each cell's text begins with "#" and the key number, which KeyNumber
 * parses back whenever a handler needs the key behind the selected cell. Assigning, clearing and
 * copying change key rows in the shared data set at once; btSave persists them through SaveKeys,
 * and closing any other way asks for confirmation and then calls UpdateKeys. Cell colours carry
 * state: LawnGreen for keys loaded with an assignment, Yellow for keys set in this session, Red
 * for cleared keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon;


namespace Scale_Expert
{
    /// <summary>
    /// The grid cells hold this form's state. Each cell's text is both what the user sees and the
    /// only record of which key number the cell stands for. Any code that writes a cell must
    /// therefore keep "#number" as its first line, or later calls to KeyNumber on that cell will
    /// fail.
    /// </summary>
    public class frmPresetKey : Form
    {
        /// <summary>
        /// Scale whose key records are read and written. Every GetKeyByIDAndScale call and every
        /// new CKey in this form uses it, except the source-side lookup in SetPreset, where a
        /// parameter of the same name hides it.
        /// </summary>
        private int ScaleID;
        /// <summary>
        /// Group scale that scopes the lookup lists. The four F_GROUPSCALE filters and every PLU,
        /// clerk, group, department and function lookup pass it, and btCopy derives the scale type
        /// from it.
        /// </summary>
        private int GroupScaleID;
        /// <summary>
        /// Preset key type of the layout being edited. btCopy writes it onto the current scale
        /// object before handing that object to the scale picker.
        /// </summary>
        private int PresetTypeID;
        /// <summary>
        /// Preset passed to the constructor. SetPreset works from its own Preset parameter rather
        /// than from this field.
        /// </summary>
        private CPresetKeyType Preset;
        
        /// <summary>
        /// Получает номер клавиши по ячейке
        /// </summary>
        /// <param name="Cell">ячейка</param>
        /// <returns>Номер клавиши</returns>
        protected int KeyNumber(DataGridViewCell Cell)
        {
            // The cell text is either "#N" alone or "#N" followed by newline-separated category
            // and name lines. Everything from the first newline on is dropped first, so
            // "#12\nPLU\n305 - Name" becomes "#12". A cell whose Value is null makes this line
            // throw NullReferenceException. dgvPresetKey_CellEnter checks for that before calling;
            // the button handlers rely on every grid cell having been given a value when the grid
            // was built.
            var tmp = Cell.Value.ToString();
            if (tmp.Contains("\n"))
                tmp = tmp.Remove(tmp.IndexOf('\n'));
            // The "#" is replaced by a space rather than removed, leaving " 12". Convert.ToInt32
            // accepts that because leading and trailing white space is allowed. Any other text
            // left on the first line makes it throw FormatException.
            tmp = tmp.Replace('#', ' ');
            return Convert.ToInt32(tmp);
        }

        /// <summary>
        /// Needs Globals.ScaleReference to know this group scale, because its scale type is read
        /// unconditionally. The preset's Height gives the row count and Width the column count. A
        /// Height of zero would divide by zero in the row sizing below.
        /// </summary>
        public frmPresetKey(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
        {
            // InitializeComponent must run first. It creates dgvPresetKey at 516 by 516 and the
            // binding sources that the following lines repoint.
            InitializeComponent();
            // These locals hide the Form's own Height and Width properties inside the constructor.
            // The grid arithmetic below therefore uses the preset's key counts, not the window
            // size.
            int Height = Preset.Height;
            int Width = Preset.Width;
            this.ScaleID = ScaleID;
            this.GroupScaleID = GroupScaleID;
            this.PresetTypeID = Preset.PresetKeyTypeID;
            this.Preset = Preset;
            //Load In comboBox
            //GS_CLERK
            tGSCLERKBindingSource.DataSource = Globals.ScaleReference.DataSet;
            // Each binding source is switched from the designer's ScaleDataSet to the shared data
            // set, keeping the table named in its DataMember. Each is also filtered so the value
            // list offers only rows of this group scale. The filter text is built from the integer
            // id, so it is a valid DataView expression for any int.
            tGSCLERKBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
            //GS_PLU
            tGSPLUBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tGSPLUBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
            //T_DEPART
            tDEPARTBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tDEPARTBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
            //T_GROUP
            tGROUPBindingSource.DataSource = Globals.ScaleReference.DataSet;
            tGROUPBindingSource.Filter = "F_GROUPSCALE = " + GroupScaleID.ToString();
            //T_FUNCTIONTYPE
            tFUNCTIONTYPEBindingSource.DataSource = Globals.ScaleReference.DataSet;
            // Functions are filtered by scale type rather than group scale. The group scale is
            // fetched by id and its f_ScaleType is used. If GetGroupScaleByID returns null, this
            // line throws before the grid is built.
            tFUNCTIONTYPEBindingSource.Filter = "F_SCALETYPE = " + Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, true).f_ScaleType.ToString();
            // Adds one text-box column per key across. With AutoSizeColumnsMode.Fill set in the
            // designer and the default fill weight on each column, the columns share the grid's
            // width equally.
            for (int i = 0; i < Width; i++)
            {
                DataGridViewColumn C = new DataGridViewColumn();
                C.CellTemplate = new DataGridViewTextBoxCell();
                dgvPresetKey.Columns.Add(C);
            }
            for (int i = 0; i < Height; i++)
            {
                DataGridViewRow R = new DataGridViewRow();
                // Row height is the integer share of the grid height minus one pixel. With the
                // designer height of 516 and 8 rows, that is 516 / 8 = 64, minus 1 = 63.
                R.Height = (dgvPresetKey.Height / Height) - 1;
                dgvPresetKey.Rows.Add(R);

            }
            // KeyID counts keys in the order the cells are visited, starting at 1. Each numbering
            // branch below visits cells in its own order, so the same grid position can carry a
            // different key number depending on the preset type.
            int KeyID = 1;
            // The grid is shrunk to the rounded rows plus 3 pixels. For 8 rows of 63 that is 63 *
            // 8 + 3 = 507, so no partial empty strip shows below the last row.
            dgvPresetKey.Height = ((dgvPresetKey.Height / Height) - 1) * Height + 3;
            // NumberingType 1 numbers the cells row by row from the top, left to right within each
            // row.
            if (Preset.NumberingType == 1)//Для Стекліне,Бизнес
            {
                for (int i = 0; i <= Height - 1; i++)
                    for (int j = 0; j <= Width - 1; j++)
                    {
                        // After key 48, numbering jumps to 61, so numbers 49 to 60 never appear in
                        // this layout. An 8 by 8 grid therefore shows keys 1 to 48 and then 61 to
                        // 76.
                        if (KeyID == 49)
                            KeyID = 61;
                        // The bare "#N" is written before the lookup. The cell then keeps a
                        // parsable key number even when the key has no record or is skipped after
                        // a prompt below.
                        dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                        //Заполнение клавишами и ячейками сетки
                        CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                        // A null K means this scale has no key record for this number. The cell
                        // stays "#N" with the default colour.
                        if (K != null)
                        {
                            // Each assigned reference is checked against the lists of this group
                            // scale in the order PLU, clerk, group, department, function. Every
                            // match rewrites the whole cell text, so if a key held several
                            // references, the last one in this order is what the cell shows.
                            if (K.f_GS_PLU != null)
                            {
                                CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)K.f_GS_PLU, GroupScaleID);
                                // A PLU no longer present in the group scale brings up a Yes/No
                                // prompt. Yes clears the key record. Either answer skips the
                                // remaining checks for this key and leaves the cell as plain "#N".
                                if (PLU == null)
                                {
                                    if (MessageBox.Show("Товар, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    // KeyID must be advanced by hand before continue, because
                                    // continue jumps past the KeyID++ at the bottom of the loop.
                                    // Without it, every later cell would be numbered one lower
                                    // than its position implies.
                                    KeyID++;
                                    continue;
                                }
                                // The cell text has three lines: "#N", the category word, and "id
                                // - name". The rows' WrapMode True style lets the line breaks
                                // show, and KeyNumber reads only the first line.
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\n" + "PLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                // LawnGreen marks a key that already had a valid assignment when
                                // the grid was loaded. Yellow, by contrast, marks keys set in this
                                // session.
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (K.f_Clerk != null)
                            {
                                CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)K.f_Clerk, GroupScaleID);
                                if (Clerk == null)
                                {
                                    if (MessageBox.Show("Продавец, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                // The clerk cell shows the stored reference value K.f_Clerk. The
                                // PLU cell above instead shows the id taken from the looked-up PLU
                                // object.
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + K.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (K.f_Group != null)
                            {
                                CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)K.f_Group, GroupScaleID);
                                if (Group == null)
                                {
                                    if (MessageBox.Show("Группа, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                // Group cells use the same layout as clerk cells: the stored
                                // reference number, then the name of the record found for it in
                                // this group scale.
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + K.f_Group.Value.ToString() + " - " + Group.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (K.f_Depart != null)
                            {
                                CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)K.f_Depart, GroupScaleID);
                                if (Depart == null)
                                {
                                    if (MessageBox.Show("Отдел, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + K.f_Depart.Value.ToString() + " - " + Depart.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (K.Funct != null)
                            {
                                // Function types are looked up here by id and group scale. The
                                // selection list for functions, by contrast, is filtered by scale
                                // type in the constructor.
                                CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)K.Funct, GroupScaleID);
                                if (Function == null)
                                {
                                    if (MessageBox.Show("Функция, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + K.Funct.Value.ToString() + " - " + Function.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }

                        }
                        // Reached for every cell not skipped by a prompt, whether or not a key
                        // record exists.
                        KeyID++;
                    }
            }
            else
                if (Preset.NumberingType == 2)//Для CL
                    for (int i = 0; i <= Height - 1; i++)
                        for (int j = 0; j <= Width - 1; j++)
                        {
                            // Apart from the missing gap, the per-key lookup, colouring and
                            // prompt-and-skip handling in this branch are the same as in type 1.
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                            //Заполнение клавишами и ячейками сетки
                            CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                            if (K != null)
                            {
                                if (K.f_GS_PLU != null)
                                {
                                    CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)K.f_GS_PLU, GroupScaleID);
                                    if (PLU == null)
                                    {
                                        if (MessageBox.Show("Товар, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            K.Clear();
                                        }
                                        // The same manual increment before continue as in type 1
                                        // is needed here. The count must match the loop's own
                                        // KeyID++, or the numbering drifts.
                                        KeyID++;
                                        continue;
                                    }
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\n" + "PLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                    dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                }
                                if (K.f_Clerk != null)
                                {
                                    CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)K.f_Clerk, GroupScaleID);
                                    if (Clerk == null)
                                    {
                                        if (MessageBox.Show("Продавец, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            K.Clear();
                                        }
                                        KeyID++;
                                        continue;
                                    }
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + K.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                    dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                }
                                if (K.f_Group != null)
                                {
                                    CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)K.f_Group, GroupScaleID);
                                    if (Group == null)
                                    {
                                        if (MessageBox.Show("Группа, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            K.Clear();
                                        }
                                        KeyID++;
                                        continue;
                                    }
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + K.f_Group.Value.ToString() + " - " + Group.Name;
                                    dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                }
                                if (K.f_Depart != null)
                                {
                                    CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)K.f_Depart, GroupScaleID);
                                    if (Depart == null)
                                    {
                                        if (MessageBox.Show("Отдел, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            K.Clear();
                                        }
                                        KeyID++;
                                        continue;
                                    }
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + K.f_Depart.Value.ToString() + " - " + Depart.Name;
                                    dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                }
                                if (K.Funct != null)
                                {
                                    CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)K.Funct, GroupScaleID);
                                    if (Function == null)
                                    {
                                        if (MessageBox.Show("Функция, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                        {
                                            K.Clear();
                                        }
                                        KeyID++;
                                        continue;
                                    }
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + K.Funct.Value.ToString() + " - " + Function.Name;
                                    dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                }

                            }
                            // Advances to the next key number for the next cell to the right, or
                            // for the first cell of the row below.
                            KeyID++;
                        }
                    else
                        if (Preset.NumberingType == 4)//Для Piastel
                            for (int i = Height - 1; i >= 0; i--)
                                for (int j = 0; j <= Width - 1; j++)
                                {
                                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                                    //Заполнение клавишами и ячейками сетки
                                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                                    if (K != null)
                                    {
                                        if (K.f_GS_PLU != null)
                                        {
                                            CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)K.f_GS_PLU, GroupScaleID);
                                            if (PLU == null)
                                            {
                                                if (MessageBox.Show("Товар, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    K.Clear();
                                                }
                                                KeyID++;
                                                continue;
                                            }
                                            // This branch joins "#N" and "PLU" with the newline
                                            // inside one literal, producing the same three-line
                                            // text as the other branches.
                                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nPLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                        }
                                        if (K.f_Clerk != null)
                                        {
                                            CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)K.f_Clerk, GroupScaleID);
                                            if (Clerk == null)
                                            {
                                                if (MessageBox.Show("Продавец, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    K.Clear();
                                                }
                                                KeyID++;
                                                continue;
                                            }
                                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + K.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                        }
                                        if (K.f_Group != null)
                                        {
                                            CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)K.f_Group, GroupScaleID);
                                            if (Group == null)
                                            {
                                                if (MessageBox.Show("Группа, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    K.Clear();
                                                }
                                                KeyID++;
                                                continue;
                                            }
                                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + K.f_Group.Value.ToString() + " - " + Group.Name;
                                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                        }
                                        if (K.f_Depart != null)
                                        {
                                            CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)K.f_Depart, GroupScaleID);
                                            if (Depart == null)
                                            {
                                                if (MessageBox.Show("Отдел, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    K.Clear();
                                                }
                                                KeyID++;
                                                continue;
                                            }
                                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + K.f_Depart.Value.ToString() + " - " + Depart.Name;
                                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                        }
                                        if (K.Funct != null)
                                        {
                                            CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)K.Funct, GroupScaleID);
                                            if (Function == null)
                                            {
                                                if (MessageBox.Show("Функция, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                {
                                                    K.Clear();
                                                }
                                                KeyID++;
                                                continue;
                                            }
                                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + K.Funct.Value.ToString() + " - " + Function.Name;
                                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                        }

                                    }
                                    // The single increment point for keys that were not skipped.
                                    // The row loop moves upward only after the whole row is
                                    // numbered.
                                    KeyID++;
                                }
                            else//Для Esit
                                for (int i = Height - 1; i >= 0; i--)
                                    for (int j = 0; j <= Width - 1; j++)
                                    {
                                        // The first line "#N" is written before any lookup, as in
                                        // the other branches, so later handlers can always parse
                                        // this cell.
                                        dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                                        //Заполнение клавишами и ячейками сетки
                                        CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                                        if (K != null)
                                        {
                                            if (K.f_GS_PLU != null)
                                            {
                                                CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)K.f_GS_PLU, GroupScaleID);
                                                if (PLU == null)
                                                {
                                                    if (MessageBox.Show("Товар, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                    {
                                                        K.Clear();
                                                    }
                                                    KeyID++;
                                                    continue;
                                                }
                                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nPLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                            }
                                            if (K.f_Clerk != null)
                                            {
                                                CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)K.f_Clerk, GroupScaleID);
                                                if (Clerk == null)
                                                {
                                                    if (MessageBox.Show("Продавец, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                    {
                                                        K.Clear();
                                                    }
                                                    KeyID++;
                                                    continue;
                                                }
                                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + K.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                            }
                                            if (K.f_Group != null)
                                            {
                                                CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)K.f_Group, GroupScaleID);
                                                if (Group == null)
                                                {
                                                    if (MessageBox.Show("Группа, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                    {
                                                        K.Clear();
                                                    }
                                                    KeyID++;
                                                    continue;
                                                }
                                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + K.f_Group.Value.ToString() + " - " + Group.Name;
                                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                            }
                                            if (K.f_Depart != null)
                                            {
                                                CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)K.f_Depart, GroupScaleID);
                                                if (Depart == null)
                                                {
                                                    if (MessageBox.Show("Отдел, назначеный на клавишу " + K.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                    {
                                                        K.Clear();
                                                    }
                                                    KeyID++;
                                                    continue;
                                                }
                                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + K.f_Depart.Value.ToString() + " - " + Depart.Name;
                                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                            }
                                            if (K.Funct != null)
                                            {
                                                CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)K.Funct, GroupScaleID);
                                                if (Function == null)
                                                {
                                                    if (MessageBox.Show("Функция, назначенная на клавишу " + K.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                                    {
                                                        K.Clear();
                                                    }
                                                    KeyID++;
                                                    continue;
                                                }
                                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + K.Funct.Value.ToString() + " - " + Function.Name;
                                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                                            }

                                        }
                                        // Last increment of the constructor's fill. After the
                                        // loops, every cell holds at least "#N".
                                        KeyID++;
                                    }

        }

        /// <summary>
        /// Points cmbKeyValue at the binding source of the chosen category. It enables that combo
        /// and btSetKey only when the filtered list has rows. Categories are matched by their
        /// display text, so these literals must stay identical to the items added in
        /// InitializeComponent.
        /// </summary>
        private void cmbKeyCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A SelectedIndex of -1, as set by btClearKey, leaves no item selected. Both controls
            // are disabled and lblName keeps its current text.
            if (cmbKeyCategory.SelectedItem == null)
            {
                cmbKeyValue.Enabled = false;
                btSetKey.Enabled = false;
                return;
            }
            // The name label is cleared before the lists are switched.
            // cmbKeyValue_SelectedValueChanged fills it again once the new list selects a value.
            lblName.Text = "";
            if (cmbKeyCategory.SelectedItem.ToString() == "Продавец")
            {//Продавец
                // Replacing DataSource reloads the combo's items from the filtered binding source.
                // Items.Count right afterwards is therefore the number of clerks this group scale
                // has.
                cmbKeyValue.DataSource = tGSCLERKBindingSource;
                // An empty list would leave btSetKey with nothing to assign. The button is
                // disabled along with the combo, and the combo's text is blanked.
                if (cmbKeyValue.Items.Count == 0)
                {
                    cmbKeyValue.Text = "";
                    cmbKeyValue.Enabled = false;
                    btSetKey.Enabled = false;
                }
                else
                {
                    cmbKeyValue.Enabled = true;
                    btSetKey.Enabled = true;
                }
            }
            // These checks are separate ifs, not else-ifs. Each compares against a different
            // literal, so at most one of them matches.
            if (cmbKeyCategory.SelectedItem.ToString() == "PLU")
            {//PLU
                cmbKeyValue.DataSource = tGSPLUBindingSource;
                if (cmbKeyValue.Items.Count == 0)
                {
                    cmbKeyValue.Text = "";
                    cmbKeyValue.Enabled = false;
                    btSetKey.Enabled = false;
                }
                else
                {
                    cmbKeyValue.Enabled = true;
                    btSetKey.Enabled = true;
                }
            }
            if (cmbKeyCategory.SelectedItem.ToString() == "Группа")
            {//Група
                cmbKeyValue.DataSource = tGROUPBindingSource;
                if (cmbKeyValue.Items.Count == 0)
                {
                    cmbKeyValue.Text = "";
                    cmbKeyValue.Enabled = false;
                    btSetKey.Enabled = false;
                }
                else
                {
                    cmbKeyValue.Enabled = true;
                    btSetKey.Enabled = true;
                }
            }
            if (cmbKeyCategory.SelectedItem.ToString() == "Отдел")
            {//Отдел
                cmbKeyValue.DataSource = tDEPARTBindingSource;
                if (cmbKeyValue.Items.Count == 0)
                {
                    cmbKeyValue.Text = "";
                    cmbKeyValue.Enabled = false;
                    btSetKey.Enabled = false;
                }
                else
                {
                    cmbKeyValue.Enabled = true;
                    btSetKey.Enabled = true;
                }
            }
            if (cmbKeyCategory.SelectedItem.ToString() == "Функция")
            {//Функция
                // Functions come from the list filtered by scale type, so whether any are offered
                // does not depend on the group scale.
                cmbKeyValue.DataSource = tFUNCTIONTYPEBindingSource;
                if (cmbKeyValue.Items.Count == 0)
                {
                    cmbKeyValue.Text = "";
                    cmbKeyValue.Enabled = false;
                    btSetKey.Enabled = false;
                }
                else
                {
                    cmbKeyValue.Enabled = true;
                    btSetKey.Enabled = true;
                }
            }  

        }

        /// <summary>
        /// Writes the selected category and value to the key of the selected cell, creating the key
        /// record if the scale has none, and repaints the cell Yellow. Any exception inside is
        /// reported in a message box with its source and target site. This includes a selection
        /// that does not unbox to int and a name lookup that returns null. Changes already made to
        /// the data set before the exception stay in place.
        /// </summary>
        private void btSetKey_Click(object sender, EventArgs e)
        {
            try 
            {
                // Nothing is assigned when the value combo has no selection. This test runs before
                // the key number is parsed.
                if (cmbKeyValue.SelectedValue == null)
                    return;

                // The key number comes from the selected cell's text, not its position, because
                // the mapping from position to number differs per NumberingType. With no selected
                // cell, SelectedCells[0] throws and the outer catch reports it.
                int KeyID = KeyNumber(dgvPresetKey.SelectedCells[0]);
                if (cmbKeyCategory.SelectedItem == null)
                    return;
                // For a clerk, an existing record has all other references nulled so exactly one
                // assignment remains, and UpdateRow writes it back. Font, Name and GroupKey keep
                // their previous values.
                if (cmbKeyCategory.SelectedItem.ToString() == "Продавец")
                {
                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                    if (K != null)
                    {
                        K.f_Clerk = (int)cmbKeyValue.SelectedValue;
                        K.f_Depart = null;
                        K.f_Group = null;
                        K.f_GS_PLU = null;
                        K.Funct = null;
                        K.UpdateRow();
                    }
                    else
                    {
                        // A new record gets only the reference, scale and key number. AddRow
                        // inserts it into the shared data set, and btSave later persists it.
                        K = new CKey();
                        K.f_Clerk = (int)cmbKeyValue.SelectedValue;
                        K.f_Scale = ScaleID;
                        K.KeyID = KeyID;
                        K.AddRow(Globals.ScaleReference.DataSet);
                    }
                    // The cell text is rebuilt with "#N" on the first line so KeyNumber keeps
                    // working on it. The category word is the combo's own text, and the name is
                    // looked up again by the selected id.
                    dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString() + "\n" + cmbKeyCategory.SelectedItem.ToString() + "\n" + cmbKeyValue.Text + " - " + Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name;
                    // Yellow marks keys changed in this session, as opposed to LawnGreen for keys
                    // loaded from storage.
                    dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Yellow;
                }
                // For PLU, the typed combo text is what counts. The user can type a PLU number
                // without picking it from the list, so the text is parsed and checked against this
                // group scale first.
                if (cmbKeyCategory.SelectedItem.ToString() == "PLU")
                {
                    try
                    {
                        // If the typed number is a PLU of this group scale, the combo's selection
                        // is moved to it, so SelectedValue and Text agree below. With ValueMember
                        // "NUM", this selects the list row whose NUM equals the typed number.
                        if (Globals.ScaleReference.GetGS_PLUByIDAndGroupScale(int.Parse(cmbKeyValue.Text), GroupScaleID) != null)
                            cmbKeyValue.SelectedValue = int.Parse(cmbKeyValue.Text);
                        else
                        {
                            MessageBox.Show("Ввидите PLU товара из данной группы весов", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch
                    {
                        // Non-numeric or out-of-range text makes int.Parse throw and lands here
                        // with the same message. Both invalid cases look alike to the user.
                        MessageBox.Show("Ввидите PLU товара из данной группы весов", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;

                    }
                    // Without the shift option, the PLU simply replaces whatever the selected key
                    // held, with the other four references nulled.
                    if (!cbAddWithRightShift.Checked)//линейное добавление
                    {
                        CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                        if (K != null)
                        {
                            K.f_Clerk = null;
                            K.f_Depart = null;
                            K.f_Group = null;
                            K.f_GS_PLU = (int)cmbKeyValue.SelectedValue;
                            K.Funct = null;
                            K.UpdateRow();
                        }
                        else
                        {
                            K = new CKey();
                            K.f_GS_PLU = (int)cmbKeyValue.SelectedValue;
                            K.f_Scale = ScaleID;
                            K.KeyID = KeyID;
                            K.AddRow(Globals.ScaleReference.DataSet);
                        }
                        // The name comes from a fresh lookup by SelectedValue, which the
                        // validation above has just set to the typed PLU.
                        dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString() + "\n" + cmbKeyCategory.SelectedItem.ToString() + "\n" + cmbKeyValue.Text + " - " + Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name;
                        dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Yellow;
                    }
                    else//с правым смещением
                    {
                        // With the shift option, the new PLU is placed in the selected cell and
                        // each following cell's content moves one cell on. Cells are walked left
                        // to right, then down to the next row, until the last grid cell is passed.
                        int Rows = dgvPresetKey.SelectedCells[0].RowIndex;
                        int Cols = dgvPresetKey.SelectedCells[0].ColumnIndex;
                        // Swap holds the content that should land in the current cell. It starts
                        // as a key with only the new PLU; after each cell, it becomes the snapshot
                        // of what that cell held before.
                        CKey K = null;
                        CKey Swap = new CKey();
                        // Only f_GS_PLU is set on the starting Swap, so the inserted key carries
                        // no font, name or group key of its own.
                        Swap.f_GS_PLU = (int)cmbKeyValue.SelectedValue;
                        Swap.f_Scale = ScaleID;
                        Swap.KeyID = KeyID;
                        // The walk follows grid position, not key numbers, so in bottom-up presets
                        // content moves in screen order. Each cell's own key number is read back
                        // from its text with KeyNumber.
                        while (Rows < dgvPresetKey.RowCount)
                        { 
                            KeyID = KeyNumber(dgvPresetKey.Rows[Rows].Cells[Cols]);
                            K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                            // The snapshot is taken before K is overwritten, so the cell's old
                            // content can be carried to the next cell. For an empty cell, K is
                            // null and the snapshot is whatever CKey.Copy returns for null.
                            CKey TmpKey = CKey.Copy(K);
                            // Four combinations are possible. An empty cell with content to place
                            // gets a new record. An occupied cell with nothing to place is
                            // cleared. An occupied cell with content to place is overwritten. An
                            // empty cell with nothing to place stays empty.
                            if (K == null && Swap != null)
                            {
                                K = new CKey();
                                // The carried fields are copied one by one into the new record.
                                // f_Scale and KeyID come from this form and this cell rather than
                                // from Swap.
                                K.f_Clerk = Swap.f_Clerk;
                                K.f_Depart = Swap.f_Depart;
                                K.f_Group = Swap.f_Group;
                                K.f_GS_PLU = Swap.f_GS_PLU;
                                K.f_Scale = ScaleID;
                                K.Font = Swap.Font;
                                K.Funct = Swap.Funct;
                                K.GroupKey = Swap.GroupKey;
                                // KeyID is the current cell's own number, not the carried key's.
                                // The content moves, but each record stays at its position.
                                K.KeyID = KeyID;
                                K.Name = Swap.Name;
                                K.AddRow(Globals.ScaleReference.DataSet);
                            }
                            else 
                                if (K != null && Swap == null)
                                {
                                    // K is set to null after Clear so the repaint below shows this
                                    // cell as Red.
                                    K.Clear();
                                    K = null;
                                }
                                else
                                    if (K != null && Swap != null)
                                    {
                                        // An occupied cell takes every carried field. Null fields
                                        // in Swap null the matching fields here.
                                        K.f_Clerk = Swap.f_Clerk;
                                        K.f_Depart = Swap.f_Depart;
                                        K.f_Group = Swap.f_Group;
                                        K.f_GS_PLU = Swap.f_GS_PLU;
                                        K.f_Scale = ScaleID;
                                        K.Font = Swap.Font;
                                        K.Funct = Swap.Funct;
                                        K.GroupKey = Swap.GroupKey;
                                        K.KeyID = KeyID;
                                        K.Name = Swap.Name;
                                        K.UpdateRow();
                            }
                             
                            // The old content of this cell becomes what the next cell receives.
                            // Example: cells #1 to #3 hold PLU 10, PLU 11 and nothing; inserting
                            // PLU 9 at #1 leaves PLU 9, 10 and 11 in them, with #3 getting a new
                            // record.
                            Swap = CKey.Copy(TmpKey);


                            //Отображение нового состояния
                            dgvPresetKey.Rows[Rows].Cells[Cols].Value = "#" + KeyID.ToString();
                            // Repaint: a cell left without a record turns Red. Otherwise the first
                            // reference found, in the order PLU, department, group, clerk,
                            // function, is appended to the "#N" just written, and the cell turns
                            // Yellow. This order differs from the one used when loading.
                            if (K == null)
                                dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Red;
                            else
                            {
                                if (K.f_GS_PLU != null)
                                {
                                    DataGridViewCell TmpCell = dgvPresetKey.Rows[Rows].Cells[Cols];
                                    // Appends the category and "id - name" to the "#N" written
                                    // above. There is no prompt here, so a reference missing from
                                    // the group scale throws when its name is read, and the outer
                                    // catch reports it.
                                    TmpCell.Value = TmpCell.Value?.ToString() + "\n" + "PLU" + "\n" + K.f_GS_PLU.Value.ToString() + " - " + Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)K.f_GS_PLU, GroupScaleID).Name;
                                    dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Yellow;
                                }
                                else
                                    if (K.f_Depart != null)
                                    {
                                        DataGridViewCell TmpCell = dgvPresetKey.Rows[Rows].Cells[Cols];
                                        TmpCell.Value = TmpCell.Value?.ToString() + "\n" + "Отдел" + "\n" + K.f_Depart.Value.ToString() + " - " + Globals.ScaleReference.GetDepartByIDAndGroupScale((int)K.f_Depart, GroupScaleID).Name;
                                        dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Yellow;
                                    }
                                    else
                                        if (K.f_Group != null)
                                        {
                                            DataGridViewCell TmpCell = dgvPresetKey.Rows[Rows].Cells[Cols];
                                            TmpCell.Value = TmpCell.Value?.ToString() + "\n" + "Группа" + "\n" + K.f_Group.Value.ToString() + " - " + Globals.ScaleReference.GetGroupByIDAndGroupScale((int)K.f_Group, GroupScaleID).Name;
                                            dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Yellow;
                                        }
                                        else
                                            if (K.f_Clerk != null)
                                            {
                                                DataGridViewCell TmpCell = dgvPresetKey.Rows[Rows].Cells[Cols];
                                                TmpCell.Value = TmpCell.Value?.ToString() + "\n" + "Продавец" + "\n" + K.f_Clerk.Value.ToString() + " - " + Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)K.f_Clerk, GroupScaleID).Name;
                                                dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Yellow;
                                            }
                                            else
                                                if (K.Funct != null)
                                                {
                                                    DataGridViewCell TmpCell = dgvPresetKey.Rows[Rows].Cells[Cols];
                                                    TmpCell.Value = TmpCell.Value?.ToString() + "\n" + "Функция" + "\n" + K.Funct.Value.ToString() + " - " + Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)K.Funct, GroupScaleID).Name;
                                                    dgvPresetKey.Rows[Rows].Cells[Cols].Style.BackColor = Color.Yellow;
                                                }
                            }
                            // Advances in row-major order: after the last column, go to column 0
                            // of the next row. The loop ends once Rows passes the last row.
                            if (Cols + 1 == dgvPresetKey.ColumnCount)
                            {
                                Cols = 0;
                                Rows++;
                            }
                            else
                                Cols++;
                        }
                    }
                }
                // Group, department and function follow the same pattern as clerk: null the other
                // four references, set this one, then update or add the record.
                if (cmbKeyCategory.SelectedItem.ToString() == "Группа")
                {
                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                    if (K != null)
                    {
                        K.f_Clerk = null;
                        K.f_Depart = null;
                        K.f_Group = (int)cmbKeyValue.SelectedValue;
                        K.f_GS_PLU = null;
                        K.Funct = null;
                        K.UpdateRow();
                    }
                    else
                    {
                        K = new CKey();
                        K.f_Group = (int)cmbKeyValue.SelectedValue;
                        K.f_Scale = ScaleID;
                        K.KeyID = KeyID;
                        K.AddRow(Globals.ScaleReference.DataSet);
                    }
                    // The displayed id is the combo text, and the group name is looked up by the
                    // selected value within this group scale.
                    dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString() + "\n" + cmbKeyCategory.SelectedItem.ToString() + "\n" + cmbKeyValue.Text + " - " + Globals.ScaleReference.GetGroupByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name;
                    dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Yellow;
                }
                if (cmbKeyCategory.SelectedItem.ToString() == "Отдел")
                {
                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                    if (K != null)
                    {
                        K.f_Clerk = null;
                        K.f_Depart = (int)cmbKeyValue.SelectedValue;
                        K.f_Group = null;
                        K.f_GS_PLU = null;
                        K.Funct = null;
                        K.UpdateRow();
                    }
                    else
                    {
                        K = new CKey();
                        K.f_Depart = (int)cmbKeyValue.SelectedValue;
                        K.f_Scale = ScaleID;
                        K.KeyID = KeyID;
                        K.AddRow(Globals.ScaleReference.DataSet);
                    }
                    dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString() + "\n" + cmbKeyCategory.SelectedItem.ToString() + "\n" + cmbKeyValue.Text + " - " + Globals.ScaleReference.GetDepartByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name;
                    dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Yellow;
                }
                if (cmbKeyCategory.SelectedItem.ToString() == "Функция")
                {
                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                    if (K != null)
                    {
                        K.f_Clerk = null;
                        K.f_Depart = null;
                        K.f_Group = null;
                        K.f_GS_PLU = null;
                        K.Funct = (int)cmbKeyValue.SelectedValue;
                        K.UpdateRow();
                    }
                    else
                    {
                        K = new CKey();
                        K.Funct = (int)cmbKeyValue.SelectedValue;
                        K.f_Scale = ScaleID;
                        K.KeyID = KeyID;
                        K.AddRow(Globals.ScaleReference.DataSet);
                    }
                    dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString() + "\n" + cmbKeyCategory.SelectedItem.ToString() + "\n" + cmbKeyValue.Text + " - " + Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name;
                    dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Yellow;
                }
                // Written after any category branch that completes. An early return from the PLU
                // validation skips it.
                Globals.Log.info("Set key[number:{0}]. Category: {1}, Value: {2}.", KeyID, cmbKeyCategory.SelectedItem.ToString(), cmbKeyValue.Text);
            }
            catch (Exception ex) 
            {
                // The message includes the exception's Source and TargetSite along with its text.
                MessageBox.Show("Ошибка при назначении клавиши\n"+ex.Message+"("+ex.Source+")["+ex.TargetSite+"]", Properties.Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the key under the selected cell and resets the side panel. The cell turns Red
        /// only if a record existed; the log line is written either way.
        /// </summary>
        private void btClearKey_Click(object sender, EventArgs e)
        {
            // The key number comes from the first text line of the selected cell. This handler has
            // no exception handling of its own.
            int KeyID = KeyNumber(dgvPresetKey.SelectedCells[0]);
            CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
            if (K != null)
            {
                // The cell is reset to the bare "#N" so KeyNumber can still read it. Red tells
                // dgvPresetKey_CellEnter to treat this key as empty.
                K.Clear();
                dgvPresetKey.SelectedCells[0].Value = "#" + KeyID.ToString();
                dgvPresetKey.SelectedCells[0].Style.BackColor = Color.Red;
            }
            Globals.Log.info("Clear key[number: {0}]", KeyID);

            // When it changes the selection, setting SelectedIndex to -1 raises
            // SelectedIndexChanged. Its null-selection path disables the value combo and btSetKey;
            // the Enabled line below covers the value combo in any case.
            cmbKeyCategory.SelectedIndex = -1;
            cmbKeyValue.SelectedIndex = -1;
            cmbKeyValue.Enabled = false;
        }

        /// <summary>
        /// Copies the assignment of the entered key into the two combo boxes, so an edit with
        /// btSetKey starts from the key's current value.
        /// </summary>
        private void dgvPresetKey_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Returns early when there is no selected cell or its text is null, since KeyNumber
            // cannot parse either.
            if (dgvPresetKey.SelectedCells.Count == 0 || dgvPresetKey.SelectedCells[0].Value == null)
                return;
            int KeyID = KeyNumber(dgvPresetKey.SelectedCells[0]);
            CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
            // A Red cell is treated as empty whatever the record lookup returns. The colour is
            // read from the cell in the event arguments, while the key number comes from
            // SelectedCells[0].
            if (K != null && dgvPresetKey.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor != Color.Red)
            {
                if (K.f_GS_PLU != null)
                {
                    // Items[0] to Items[4] follow the order added in InitializeComponent: PLU,
                    // clerk, group, department, function. Selecting the item fires
                    // cmbKeyCategory_SelectedIndexChanged when the category changes; the
                    // DataSource is then set again here before the value is chosen.
                    cmbKeyCategory.SelectedItem = cmbKeyCategory.Items[0];
                    cmbKeyValue.DataSource = tGSPLUBindingSource;
                    // SelectedValue is matched against the "NUM" ValueMember, so the stored
                    // reference selects the list row whose NUM equals it.
                    cmbKeyValue.SelectedValue = K.f_GS_PLU;
                    return;
                }
                // The checks stop at the first reference found, in the order PLU, clerk, group,
                // department, function.
                if (K.f_Clerk != null)
                {
                    cmbKeyCategory.SelectedItem = cmbKeyCategory.Items[1];
                    cmbKeyValue.DataSource = tGSCLERKBindingSource;
                    cmbKeyValue.SelectedValue = K.f_Clerk;
                    return;
                }
                if (K.f_Group != null)
                {
                    cmbKeyCategory.SelectedItem = cmbKeyCategory.Items[2];
                    cmbKeyValue.DataSource = tGROUPBindingSource;
                    cmbKeyValue.SelectedValue = K.f_Group;
                    return;
                }
                if (K.f_Depart != null)
                {
                    cmbKeyCategory.SelectedItem = cmbKeyCategory.Items[3];
                    cmbKeyValue.DataSource = tDEPARTBindingSource;
                    cmbKeyValue.SelectedValue = K.f_Depart;
                    return;
                }
                if (K.Funct != null)
                {
                    cmbKeyCategory.SelectedItem = cmbKeyCategory.Items[4];
                    cmbKeyValue.DataSource = tFUNCTIONTYPEBindingSource;
                    cmbKeyValue.SelectedValue = K.Funct;
                    return;
                }
            }
            else
            {
                // An empty or Red key selects the PLU category, the first item, with no value
                // chosen. A record whose five references are all null matches none of the ifs
                // above and leaves the combos unchanged.
                cmbKeyCategory.SelectedIndex = 0;
                cmbKeyValue.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Persists every key change made in this form through SaveKeys, sending its progress lines
        /// to the log. It then calls UpdateImage and UpdateKeys before closing. Close raises
        /// FormClosing, which skips its warning when btSave has focus.
        /// </summary>
        private void btSave_Click(object sender, EventArgs e)
        {
            Globals.Log.info("Save Keys.");
                // RedirectToLog wraps Globals.Log.info so SaveKeys can report through the
                // application's log.
                Globals.ScaleReference.SaveKeys(Globals.ScaleReference.DataSet,new ScaleExpertCommon.RedirectToLog(Globals.Log.info));
            Globals.ScaleReference.UpdateImage();
            Globals.ScaleReference.UpdateKeys();
            this.Close();
        }

        /// <summary>
        /// Closing goes through frmPresetKey_FormClosing, which asks before closing without a save.
        /// </summary>
        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every close while btSave does not have focus shows an OK/Cancel warning. This includes
        /// this button, the title bar button, and Esc through CancelButton. OK logs and calls
        /// UpdateKeys before the form closes. Cancel sets e.Cancel and keeps the form open with its
        /// edits.
        /// </summary>
        private void frmPresetKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focus on btSave is what tells a save-and-close apart from other closes. The empty
            // block lets such a close proceed silently.
            if (this.btSave.Focused)
            { }
            else
            {
                if (MessageBox.Show("Изменения не будут сохранены", Properties.Resources.ApplicationName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
                {
                    Globals.Log.info("Close without save changes.");
                    Globals.ScaleReference.UpdateKeys();

                }
                else 
                    e.Cancel=true;
            }

        }

        /// <summary>
        /// Copies another scale's key layout onto this scale. The current scale's f_PresetKeyType
        /// is set to this form's preset type before frmScaleList.SelectScale receives it. If a
        /// scale is chosen, its preset type is resolved for this group scale's scale type, and
        /// SetPreset rebuilds the grid from that scale's keys. A null result from the picker
        /// changes nothing.
        /// </summary>
        private void btCopy_Click(object sender, EventArgs e)
        {
            CScale ScaleForm = Globals.ScaleReference.GetScaleByID(ScaleID);
            ScaleForm.f_PresetKeyType = PresetTypeID;
            CScale Scale = frmScaleList.SelectScale(ScaleForm);

            if (Scale != null)
            {
                Globals.Log.info("Copy keyboard. From {0}.",Scale.ToString());
                // The preset type is looked up from the source scale's f_PresetKeyType and the
                // scale type of this form's group scale, so the grid takes the source's dimensions
                // and numbering. The int cast throws if f_PresetKeyType is null.
                CPresetKeyType PKType = Globals.ScaleReference.GetPresetKeyTypeByIDAndScaleType((int)Scale.f_PresetKeyType, Globals.ScaleReference.GetScaleTypeIDByGroupScaleID(GroupScaleID));
                SetPreset(PKType, Scale.ScaleID, GroupScaleID);
            }
        }
        

        /// <summary>
        /// Rebuilds the grid for Preset and copies every key of the scale given by the ScaleID
        /// parameter onto the form's own scale, this.ScaleID. The parameter hides the field, so
        /// throughout, ScaleID means the source scale and this.ScaleID the target. Target key
        /// records are created, cleared or updated per key number, and the cells are filled from
        /// the source keys.
        /// </summary>
        private void SetPreset(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
        {
            // Rows and columns from the previous layout are removed, and the grid is reset to the
            // designer size of 516 by 516. The constructor or an earlier copy shrank it to fit the
            // old row count.
            dgvPresetKey.Rows.Clear();
            dgvPresetKey.Columns.Clear();
            dgvPresetKey.Size = new Size(516, 516);
            int Height = Preset.Height;
            // As in the constructor, these locals hide the form's own Height and Width.
            int Width = Preset.Width;
            
            for (int i = 0; i < Width; i++)
            {
                DataGridViewColumn C = new DataGridViewColumn();
                C.CellTemplate = new DataGridViewTextBoxCell();
                dgvPresetKey.Columns.Add(C);
            }
            for (int i = 0; i < Height; i++)
            {
                DataGridViewRow R = new DataGridViewRow();
                // Same row sizing as the constructor, computed from the restored 516-pixel height.
                R.Height = (dgvPresetKey.Height / Height) - 1;
                dgvPresetKey.Rows.Add(R);

            }
            int KeyID = 1;
            dgvPresetKey.Height = ((dgvPresetKey.Height / Height) - 1) * Height + 3;
            // Type 1: top-down, left to right, with key numbers 49 to 60 skipped as in the
            // constructor.
            if (Preset.NumberingType == 1)//Для Стекліне,Бизнес
            {
                for (int i = 0; i <= Height - 1; i++)
                    for (int j = 0; j <= Width - 1; j++)
                    {
                        if (KeyID == 49)
                            KeyID = 61;
                        dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                        //Заполнение клавишами и ячейками сетки
                        CKey LocalKey = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                        // LocalKey is the source scale's key with this number, and K is the
                        // target's. When a scale is copied onto itself, both come from the same
                        // lookup.
                        CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, this.ScaleID);
                        //если клавиша создается
                        if (K == null && LocalKey != null)
                        {
                            // A target without this key gets a new record carrying every source
                            // field except f_Scale, which is set to the target scale.
                            K = new CKey();
                            K.f_Clerk = LocalKey.f_Clerk;
                            K.f_Depart = LocalKey.f_Depart;
                            K.f_Group = LocalKey.f_Group;
                            K.f_GS_PLU = LocalKey.f_GS_PLU;
                            K.f_Scale = this.ScaleID;
                            K.Font = LocalKey.Font;
                            K.Funct = LocalKey.Funct;
                            K.GroupKey = LocalKey.GroupKey;
                            K.KeyID = LocalKey.KeyID;
                            K.Name = LocalKey.Name;
                            K.AddRow(Globals.ScaleReference.DataSet);
                        }
                        //если клавиша удаляется
                        if (K != null && LocalKey == null)
                            K.Clear();
                        //если клавиша обновляется
                        if (K != null && LocalKey != null)
                        {
                            // When both exist, all copied fields overwrite the target's, including
                            // Font, Name and GroupKey. A record just created above also meets this
                            // test, so it is written again with UpdateRow right after AddRow.
                            K.f_Clerk = LocalKey.f_Clerk;
                            K.f_Depart = LocalKey.f_Depart;
                            K.f_Group = LocalKey.f_Group;
                            K.f_GS_PLU = LocalKey.f_GS_PLU;
                            K.f_Scale = this.ScaleID;
                            K.Font = LocalKey.Font;
                            K.Funct = LocalKey.Funct;
                            K.GroupKey = LocalKey.GroupKey;
                            K.KeyID = LocalKey.KeyID;
                            K.Name = LocalKey.Name;
                            K.UpdateRow();
                        }
                        //=======
                        if (LocalKey != null)
                        {
                            // The display and the missing-reference check use the source key
                            // against this form's group scale. Yes on a prompt clears the target
                            // key K, which is non-null here because a branch above has just
                            // created or updated it.
                            if (LocalKey.f_GS_PLU != null)
                            {
                                CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)LocalKey.f_GS_PLU, GroupScaleID);
                                if (PLU == null)
                                {
                                    if (MessageBox.Show("Товар, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    // Manual increment before continue, as in the constructor, so
                                    // the cells that follow keep their numbers.
                                    KeyID++;
                                    continue;
                                }
                                // Cells get LawnGreen as on a normal load, although the target
                                // records behind them have just been changed in the data set.
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\n" + "PLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Clerk != null)
                            {
                                CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)LocalKey.f_Clerk, GroupScaleID);
                                if (Clerk == null)
                                {
                                    if (MessageBox.Show("Продавец, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + LocalKey.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Group != null)
                            {
                                CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)LocalKey.f_Group, GroupScaleID);
                                if (Group == null)
                                {
                                    if (MessageBox.Show("Группа, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + LocalKey.f_Group.Value.ToString() + " - " + Group.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Depart != null)
                            {
                                CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)LocalKey.f_Depart, GroupScaleID);
                                if (Depart == null)
                                {
                                    if (MessageBox.Show("Отдел, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + LocalKey.f_Depart.Value.ToString() + " - " + Depart.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.Funct != null)
                            {
                                CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)LocalKey.Funct, GroupScaleID);
                                if (Function == null)
                                {
                                    if (MessageBox.Show("Функция, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + LocalKey.Funct.Value.ToString() + " - " + Function.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }

                        }
                        KeyID++;
                    }
                // The return keeps the type 1 layout from falling into the bottom-up loop at the
                // end of the method.
                return;
            }
            // Type 2: top-down, left to right, keys 1 to Width * Height with no gap.
            if (Preset.NumberingType == 2)//Для CL
            {
                for (int i = 0; i <= Height - 1; i++)
                    for (int j = 0; j <= Width - 1; j++)
                    {
                        dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                        //Заполнение клавишами и ячейками сетки
                        CKey LocalKey = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                        CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, this.ScaleID);
                        //если клавиша создается
                        if (K == null && LocalKey != null)
                        {
                            K = new CKey();
                            K.f_Clerk = LocalKey.f_Clerk;
                            K.f_Depart = LocalKey.f_Depart;
                            K.f_Group = LocalKey.f_Group;
                            K.f_GS_PLU = LocalKey.f_GS_PLU;
                            K.f_Scale = this.ScaleID;
                            K.Font = LocalKey.Font;
                            K.Funct = LocalKey.Funct;
                            K.GroupKey = LocalKey.GroupKey;
                            // LocalKey was fetched by this same KeyID, so the copied key number
                            // matches the cell.
                            K.KeyID = LocalKey.KeyID;
                            K.Name = LocalKey.Name;
                            K.AddRow(Globals.ScaleReference.DataSet);
                        }
                        //если клавиша удаляется
                        if (K != null && LocalKey == null)
                            K.Clear();
                        //если клавиша обновляется
                        if (K != null && LocalKey != null)
                        {
                            K.f_Clerk = LocalKey.f_Clerk;
                            K.f_Depart = LocalKey.f_Depart;
                            K.f_Group = LocalKey.f_Group;
                            K.f_GS_PLU = LocalKey.f_GS_PLU;
                            K.f_Scale = this.ScaleID;
                            K.Font = LocalKey.Font;
                            K.Funct = LocalKey.Funct;
                            K.GroupKey = LocalKey.GroupKey;
                            K.KeyID = LocalKey.KeyID;
                            K.Name = LocalKey.Name;
                            K.UpdateRow();
                        }
                        //=======
                        if (LocalKey != null)
                        {
                            if (LocalKey.f_GS_PLU != null)
                            {
                                CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)LocalKey.f_GS_PLU, GroupScaleID);
                                if (PLU == null)
                                {
                                    if (MessageBox.Show("Товар, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                // Same three-line cell text as in the constructor, built from the
                                // source key's PLU as found in this group scale.
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nPLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Clerk != null)
                            {
                                CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)LocalKey.f_Clerk, GroupScaleID);
                                if (Clerk == null)
                                {
                                    if (MessageBox.Show("Продавец, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + LocalKey.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Group != null)
                            {
                                CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)LocalKey.f_Group, GroupScaleID);
                                if (Group == null)
                                {
                                    if (MessageBox.Show("Группа, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + LocalKey.f_Group.Value.ToString() + " - " + Group.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.f_Depart != null)
                            {
                                CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)LocalKey.f_Depart, GroupScaleID);
                                if (Depart == null)
                                {
                                    if (MessageBox.Show("Отдел, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + LocalKey.f_Depart.Value.ToString() + " - " + Depart.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }
                            if (LocalKey.Funct != null)
                            {
                                CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)LocalKey.Funct, GroupScaleID);
                                if (Function == null)
                                {
                                    if (MessageBox.Show("Функция, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    {
                                        K.Clear();
                                    }
                                    KeyID++;
                                    continue;
                                }
                                dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + LocalKey.Funct.Value.ToString() + " - " + Function.Name;
                                dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                            }

                        }
                        KeyID++;
                    }
                // Same early return for type 2.
                return;
            }
            // Every other NumberingType, 4 included, is numbered bottom-up. The constructor uses
            // the same order for every type except 1 and 2.
            for (int i = Height - 1; i >= 0; i--)
            {
                for (int j = 0; j <= Width - 1; j++)
                {
                    dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString();
                    //Заполнение клавишами и ячейками сетки
                    CKey LocalKey = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, ScaleID);
                    // The copy from source to target for each key follows the same create, clear
                    // and update rules as in the type 1 branch.
                    CKey K = Globals.ScaleReference.GetKeyByIDAndScale(KeyID, this.ScaleID);
                    //если клавиша создается
                    if (K == null && LocalKey != null)
                    {
                        K = new CKey();
                        K.f_Clerk = LocalKey.f_Clerk;
                        K.f_Depart = LocalKey.f_Depart;
                        K.f_Group = LocalKey.f_Group;
                        K.f_GS_PLU = LocalKey.f_GS_PLU;
                        K.f_Scale = this.ScaleID;
                        K.Font = LocalKey.Font;
                        K.Funct = LocalKey.Funct;
                        K.GroupKey = LocalKey.GroupKey;
                        K.KeyID = LocalKey.KeyID;
                        K.Name = LocalKey.Name;
                        K.AddRow(Globals.ScaleReference.DataSet);
                    }
                    //если клавиша удаляется
                    if (K != null && LocalKey == null)
                        K.Clear();
                    //если клавиша обновляется
                    if (K != null && LocalKey != null)
                    {
                        K.f_Clerk = LocalKey.f_Clerk;
                        K.f_Depart = LocalKey.f_Depart;
                        K.f_Group = LocalKey.f_Group;
                        K.f_GS_PLU = LocalKey.f_GS_PLU;
                        K.f_Scale = this.ScaleID;
                        K.Font = LocalKey.Font;
                        K.Funct = LocalKey.Funct;
                        K.GroupKey = LocalKey.GroupKey;
                        K.KeyID = LocalKey.KeyID;
                        K.Name = LocalKey.Name;
                        K.UpdateRow();
                    }
                    //=======
                    if (LocalKey != null)
                    {
                        if (LocalKey.f_GS_PLU != null)
                        {
                            CGS_PLU PLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)LocalKey.f_GS_PLU, GroupScaleID);
                            if (PLU == null)
                            {
                                if (MessageBox.Show("Товар, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    K.Clear();
                                }
                                KeyID++;
                                continue;
                            }
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\n" + "PLU" + "\n" + PLU.GS_PLUID.ToString() + " - " + PLU.Name;
                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                        }
                        if (LocalKey.f_Clerk != null)
                        {
                            CGS_Clerk Clerk = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)LocalKey.f_Clerk, GroupScaleID);
                            if (Clerk == null)
                            {
                                if (MessageBox.Show("Продавец, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    K.Clear();
                                }
                                KeyID++;
                                continue;
                            }
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nПродавец\n" + LocalKey.f_Clerk.Value.ToString() + " - " + Clerk.Name;
                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                        }
                        if (LocalKey.f_Group != null)
                        {
                            CGroup Group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)LocalKey.f_Group, GroupScaleID);
                            if (Group == null)
                            {
                                if (MessageBox.Show("Группа, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    K.Clear();
                                }
                                KeyID++;
                                continue;
                            }
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nГруппа\n" + LocalKey.f_Group.Value.ToString() + " - " + Group.Name;
                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                        }
                        if (LocalKey.f_Depart != null)
                        {
                            CDepart Depart = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)LocalKey.f_Depart, GroupScaleID);
                            if (Depart == null)
                            {
                                if (MessageBox.Show("Отдел, назначеный на клавишу " + LocalKey.KeyID.ToString() + " был удален!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    K.Clear();
                                }
                                KeyID++;
                                continue;
                            }
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nОтдел\n" + LocalKey.f_Depart.Value.ToString() + " - " + Depart.Name;
                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                        }
                        if (LocalKey.Funct != null)
                        {
                            CFunctionType Function = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)LocalKey.Funct, GroupScaleID);
                            if (Function == null)
                            {
                                if (MessageBox.Show("Функция, назначенная на клавишу " + LocalKey.KeyID.ToString() + " была удалена!\nОчистить клавишу?", Properties.Resources.ApplicationName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    K.Clear();
                                }
                                KeyID++;
                                continue;
                            }
                            dgvPresetKey.Rows[i].Cells[j].Value = "#" + KeyID.ToString() + "\nФункция\n" + LocalKey.Funct.Value.ToString() + " - " + Function.Name;
                            dgvPresetKey.Rows[i].Cells[j].Style.BackColor = Color.LawnGreen;
                        }

                    }
                    // The last increment; after the loops, every target key number in the grid has
                    // been matched against the source scale.
                    KeyID++;
                }
            }
        }

        /// <summary>
        /// Shows the full name of the selected list entry in lblName, looked up by the selected
        /// value within this group scale. Newlines in the stored name become CRLF for the label. A
        /// null selection, a value that does not unbox to int, or a lookup that returns null throws
        /// inside the try, and the label is left empty.
        /// </summary>
        private void cmbKeyValue_SelectedValueChanged(object sender, EventArgs e)
        {

            // With no category there is nothing to look up, so the value combo is disabled as
            // well.
            if (cmbKeyCategory.SelectedItem == null)
            {
                cmbKeyValue.Enabled = false;
                lblName.Text = "";
                return;
            }
            if (cmbKeyCategory.SelectedItem.ToString() == "PLU")
            {
                try
                {
                    // The PLU name is looked up by the selected NUM value. The Replace lets a
                    // multi-line name wrap on the label as it does on the scale.
                    lblName.Text = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name.Replace("\n", "\r\n");
                }
                catch (Exception)
                {
                    lblName.Text = "";
                }
            }
            else if (cmbKeyCategory.SelectedItem.ToString() == "Продавец")
            {
                try
                {
                    lblName.Text = Globals.ScaleReference.GetGS_ClerkByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name.Replace("\n", "\r\n");
                }
                catch (Exception)
                {
                    lblName.Text = "";
                }
            }
            else if (cmbKeyCategory.SelectedItem.ToString() == "Группа")
            {
                try
                {
                    lblName.Text = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name.Replace("\n", "\r\n");
                }
                catch (Exception)
                {
                    lblName.Text = "";
                }
            }
            else if (cmbKeyCategory.SelectedItem.ToString() == "Отдел")
            {
                try
                {
                    lblName.Text = Globals.ScaleReference.GetDepartByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name.Replace("\n", "\r\n");
                }
                catch (Exception)
                {
                    lblName.Text = "";
                }
            }
            else if (cmbKeyCategory.SelectedItem.ToString() == "Функция")
            {
                try
                {
                    // Function names are resolved through the group scale, as in the grid, even
                    // though the list itself is filtered by scale type.
                    lblName.Text = Globals.ScaleReference.GetFunctionTypeByIDAndGroupScale((int)cmbKeyValue.SelectedValue, GroupScaleID).Name.Replace("\n", "\r\n");
                }
                catch (Exception)
                {
                    lblName.Text = "";
                }
            }
            else
                lblName.Text = "";
        }

        /// <summary>
        /// Container that owns the binding sources, so Dispose releases them with the form.
        /// </summary>
        private IContainer components = null;
        private DataGridView dgvPresetKey;
        private ComboBox cmbKeyCategory;
        private Panel panel1;
        private Label label1;
        private ComboBox cmbKeyValue;
        /// <summary>
        /// Designer-time data set. The constructor repoints all five binding sources at
        /// Globals.ScaleReference.DataSet.
        /// </summary>
        private ScaleDataSet scaleDataSet;
        private BindingSource tGSPLUBindingSource;
        private BindingSource tGROUPBindingSource;
        private BindingSource tDEPARTBindingSource;
        private BindingSource tFUNCTIONTYPEBindingSource;
        private Button btSetKey;
        private Button btClearKey;
        private Button btSave;
        private Button btClose;
        private BindingSource tGSCLERKBindingSource;
        private Label lblName;
        private Button btCopy;
        /// <summary>
        /// Its checked state is read only by the PLU path of btSetKey, where it chooses
        /// shift-insert over plain replacement.
        /// </summary>
        private CheckBox cbAddWithRightShift;

        /// <summary>
        /// Disposes the designer's component container when called with disposing true, then
        /// disposes the base form.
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
        /// Builds the controls. The grid is read-only, with single-cell selection and no headers,
        /// and its rows wrap text so the three-line key cells show in full. The category combo's
        /// five items are added in the order dgvPresetKey_CellEnter indexes them. The value combo
        /// displays and returns the "NUM" column, and the PLU source is sorted by NUM. btSave is
        /// the AcceptButton and btClose the CancelButton. All event handlers of this form are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPresetKey));
            this.dgvPresetKey = new DataGridView();
            this.cmbKeyCategory = new ComboBox();
            this.panel1 = new Panel();
            this.cbAddWithRightShift = new CheckBox();
            this.lblName = new Label();
            this.btClearKey = new Button();
            this.btSetKey = new Button();
            this.label1 = new Label();
            this.cmbKeyValue = new ComboBox();
            this.tFUNCTIONTYPEBindingSource = new BindingSource(this.components);
            this.scaleDataSet = new ScaleDataSet();
            this.tGSPLUBindingSource = new BindingSource(this.components);
            this.tGROUPBindingSource = new BindingSource(this.components);
            this.tDEPARTBindingSource = new BindingSource(this.components);
            this.btSave = new Button();
            this.btClose = new Button();
            this.tGSCLERKBindingSource = new BindingSource(this.components);
            this.btCopy = new Button();
            ((ISupportInitialize)(this.dgvPresetKey)).BeginInit();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.tFUNCTIONTYPEBindingSource)).BeginInit();
            ((ISupportInitialize)(this.scaleDataSet)).BeginInit();
            ((ISupportInitialize)(this.tGSPLUBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tGROUPBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tDEPARTBindingSource)).BeginInit();
            ((ISupportInitialize)(this.tGSCLERKBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPresetKey
            // 
            this.dgvPresetKey.AllowUserToAddRows = false;
            this.dgvPresetKey.AllowUserToDeleteRows = false;
            this.dgvPresetKey.AllowUserToResizeColumns = false;
            this.dgvPresetKey.AllowUserToResizeRows = false;
            this.dgvPresetKey.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPresetKey.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            this.dgvPresetKey.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPresetKey.ColumnHeadersVisible = false;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvPresetKey.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPresetKey.Location = new Point(1, 1);
            this.dgvPresetKey.MultiSelect = false;
            this.dgvPresetKey.Name = "dgvPresetKey";
            this.dgvPresetKey.ReadOnly = true;
            this.dgvPresetKey.RowHeadersVisible = false;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvPresetKey.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPresetKey.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPresetKey.Size = new Size(516, 516);
            this.dgvPresetKey.TabIndex = 0;
            this.dgvPresetKey.CellEnter += new DataGridViewCellEventHandler(this.dgvPresetKey_CellEnter);
            // 
            // cmbKeyCategory
            // 
            this.cmbKeyCategory.FormattingEnabled = true;
            this.cmbKeyCategory.Items.AddRange(new object[] {
            "PLU",
            "Продавец",
            "Группа",
            "Отдел",
            "Функция"});
            this.cmbKeyCategory.Location = new Point(6, 16);
            this.cmbKeyCategory.Name = "cmbKeyCategory";
            this.cmbKeyCategory.Size = new Size(245, 21);
            this.cmbKeyCategory.TabIndex = 1;
            this.cmbKeyCategory.SelectedIndexChanged += new EventHandler(this.cmbKeyCategory_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbAddWithRightShift);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.btClearKey);
            this.panel1.Controls.Add(this.btSetKey);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbKeyValue);
            this.panel1.Controls.Add(this.cmbKeyCategory);
            this.panel1.Location = new Point(523, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(268, 211);
            this.panel1.TabIndex = 2;
            // 
            // cbAddWithRightShift
            // 
            this.cbAddWithRightShift.AutoSize = true;
            this.cbAddWithRightShift.Location = new Point(3, 189);
            this.cbAddWithRightShift.Name = "cbAddWithRightShift";
            this.cbAddWithRightShift.Size = new Size(222, 17);
            this.cbAddWithRightShift.TabIndex = 5;
            this.cbAddWithRightShift.Text = "Добавлять PLU с правым смещением";
            this.cbAddWithRightShift.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(3, 131);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(0, 13);
            this.lblName.TabIndex = 4;
            // 
            // btClearKey
            // 
            this.btClearKey.Location = new Point(88, 99);
            this.btClearKey.Name = "btClearKey";
            this.btClearKey.Size = new Size(75, 23);
            this.btClearKey.TabIndex = 3;
            this.btClearKey.Text = "Очистить";
            this.btClearKey.UseVisualStyleBackColor = true;
            this.btClearKey.Click += new EventHandler(this.btClearKey_Click);
            // 
            // btSetKey
            // 
            this.btSetKey.Enabled = false;
            this.btSetKey.Location = new Point(88, 70);
            this.btSetKey.Name = "btSetKey";
            this.btSetKey.Size = new Size(75, 23);
            this.btSetKey.TabIndex = 3;
            this.btSetKey.Text = "Назначить";
            this.btSetKey.UseVisualStyleBackColor = true;
            this.btSetKey.Click += new EventHandler(this.btSetKey_Click);
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(43, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(174, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "На выбранную кнопку назначить";
            // 
            // cmbKeyValue
            // 
            this.cmbKeyValue.AutoCompleteMode = AutoCompleteMode.Append;
            this.cmbKeyValue.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbKeyValue.DisplayMember = "NUM";
            this.cmbKeyValue.Enabled = false;
            this.cmbKeyValue.FormattingEnabled = true;
            this.cmbKeyValue.Location = new Point(6, 43);
            this.cmbKeyValue.Name = "cmbKeyValue";
            this.cmbKeyValue.Size = new Size(245, 21);
            this.cmbKeyValue.TabIndex = 1;
            this.cmbKeyValue.ValueMember = "NUM";
            this.cmbKeyValue.SelectedValueChanged += new EventHandler(this.cmbKeyValue_SelectedValueChanged);
            // 
            // tFUNCTIONTYPEBindingSource
            // 
            this.tFUNCTIONTYPEBindingSource.DataMember = "T_FUNCTIONTYPE";
            this.tFUNCTIONTYPEBindingSource.DataSource = this.scaleDataSet;
            // 
            // scaleDataSet
            // 
            this.scaleDataSet.DataSetName = "ScaleDataSet";
            this.scaleDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tGSPLUBindingSource
            // 
            this.tGSPLUBindingSource.DataMember = "T_GS_PLU";
            this.tGSPLUBindingSource.DataSource = this.scaleDataSet;
            // 
            // tGROUPBindingSource
            // 
            this.tGROUPBindingSource.DataMember = "T_GROUP";
            this.tGROUPBindingSource.DataSource = this.scaleDataSet;
            // 
            // tDEPARTBindingSource
            // 
            this.tDEPARTBindingSource.DataMember = "T_DEPART";
            this.tDEPARTBindingSource.DataSource = this.scaleDataSet;
            // 
            // btSave
            // 
            this.btSave.Location = new Point(556, 483);
            this.btSave.Name = "btSave";
            this.btSave.Size = new Size(75, 23);
            this.btSave.TabIndex = 3;
            this.btSave.Text = "Сохранить";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new EventHandler(this.btSave_Click);
            // 
            // btClose
            // 
            this.btClose.DialogResult = DialogResult.Cancel;
            this.btClose.Location = new Point(678, 483);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(75, 23);
            this.btClose.TabIndex = 3;
            this.btClose.Text = "Закрыть";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // tGSCLERKBindingSource
            // 
            this.tGSCLERKBindingSource.DataMember = "T_GS_CLERK";
            this.tGSCLERKBindingSource.DataSource = this.scaleDataSet;
            // 
            // btCopy
            // 
            this.btCopy.Location = new Point(601, 300);
            this.btCopy.Name = "btCopy";
            this.btCopy.Size = new Size(104, 23);
            this.btCopy.TabIndex = 4;
            this.btCopy.Text = "Копировать из...";
            this.btCopy.UseVisualStyleBackColor = true;
            this.btCopy.Click += new EventHandler(this.btCopy_Click);
            // 
            // frmPresetKey
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btClose;
            this.ClientSize = new Size(794, 518);
            this.Controls.Add(this.btCopy);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.dgvPresetKey);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(800, 550);
            this.MinimizeBox = false;
            this.Name = "frmPresetKey";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Редактирование раскладки клавиатуры";
            this.FormClosing += new FormClosingEventHandler(this.frmPresetKey_FormClosing);
            ((ISupportInitialize)(this.dgvPresetKey)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.tFUNCTIONTYPEBindingSource)).EndInit();
            ((ISupportInitialize)(this.scaleDataSet)).EndInit();
            ((ISupportInitialize)(this.tGSPLUBindingSource)).EndInit();
            ((ISupportInitialize)(this.tGROUPBindingSource)).EndInit();
            ((ISupportInitialize)(this.tDEPARTBindingSource)).EndInit();
            ((ISupportInitialize)(this.tGSCLERKBindingSource)).EndInit();
            this.tGSPLUBindingSource.Sort = "NUM";
            this.ResumeLayout(false);
        }
    }
}

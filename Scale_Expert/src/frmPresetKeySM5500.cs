/*
 * Edits the preset-key layout of one scale in memory and writes it back on request. The
 * constructor loads the scale's keys and preset group names, builds three fixed-size grids
 * (primary main, primary group, secondary) and fills the pickers. Each grid shows one page of a
 * numeric key-ID range derived from the current layout group, preset group and page, and its click
 * handler maps the clicked cell back to a key ID and adds, replaces, extends or clears the
 * matching CKey in KeyList. Cell text comes from GetKeyCellValue, colours from GetKeyCellStyle,
 * and attached images are drawn by the CellPainting handlers. Edits set _editedKeys; the Save
 * button and the closing prompt then replace the scale's stored keys and group names with the
 * in-memory lists, and can copy key IDs into PLU container numbers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ScaleExpertCommon;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.BusinessEntities.GroupScaleEntities;
using ScaleExpertCommon.References;
using Scale_Expert.Properties;

namespace Scale_Expert
{
    public partial class frmPresetKeySM5500 : Form
    {

        // ReSharper disable InconsistentNaming
        private CPLUReference _refPLU;

        // ReSharper restore InconsistentNaming

        private CPresetKeyType Preset;
        /// <summary>
        /// Scale whose keys are loaded and saved; new keys and keys copied from another scale get
        /// this value in f_Scale.
        /// </summary>
        private int ScaleID;
        /// <summary>
        /// Group scale used to resolve the PLUs, groups and images that keys refer to; a PLU or MG
        /// reference that does not resolve in it yields null cell text and the default colour.
        /// </summary>
        private int GroupScaleID;

        /// <summary>
        /// Every key of the scale across all layout groups, preset groups and pages. Edits change
        /// this list in place, and SaveKeys replaces the stored keys with exactly its contents.
        /// </summary>
        private List<CKey> KeyList;
        /// <summary>
        /// Names for preset groups 1..99 keyed by PresetGroupNameId; a group without an entry is
        /// shown as "Group n", and an entry is created when its name box is left.
        /// </summary>
        private List<CPresetGroupName> PresetGroupNameList;

        /// <summary>
        /// Picker entries in the form "GS_PLUID   |   name"; the code that assigns a PLU recovers
        /// the ID by splitting on '|'.
        /// </summary>
        private Collection<string> PLUList;
        /// <summary>
        /// Ninety-nine entries for groups 1..99 in numeric order, so a list index plus one is the
        /// group number.
        /// </summary>
        private Collection<string> GroupList;
        /// <summary>
        /// Picker entries "GroupID   |   Name" for the groups of the group scale, parsed the same
        /// way as PLU entries.
        /// </summary>
        private Collection<string> MGList;
        /// <summary>
        /// Images of the group scale offered when the IMAGE category is chosen.
        /// </summary>
        private Collection<CImageItem> ImageItems;

        /// <summary>
        /// Index of cmbLayoutGroup, 0..99, contributing CurrentLayoutGroup*100000 to every key ID;
        /// layout 2 therefore starts at 200001.
        /// </summary>
        private int CurrentLayoutGroup;

        /// <summary>
        /// Unsaved-changes flag checked by BtnSave_Click and by the closing prompt; BtnSave_Click
        /// clears it after writing.
        /// </summary>
        private bool _editedKeys;

        /// <summary>
        /// Every CPLU looked up in FillPLUList, appended in the same order as the PLUList entries
        /// are created.
        /// </summary>
        private readonly List<CPLU> _cpluList = new List<CPLU>();

        /// <summary>
        /// Parameterless signature used to queue InitKeys and InitButtons through BeginInvoke.
        /// </summary>
        private delegate void resetDelegate();

        private void initSyncData()
        {
        }

        private void clearSyncData()
        {
        }

        /// <summary>
        /// Builds only the designer controls; no scale is loaded, and the grid dimension fields
        /// stay at zero.
        /// </summary>
        public frmPresetKeySM5500()
        {
            InitializeComponent();
            initSyncData();
        }

        /// <summary>
        /// The order matters: grids need their sizes before cells exist, FillAllKeys writes into
        /// those cells, InitKeyList must set PresetGroupNameList before InitMenus builds the group
        /// pickers from it, and InitButtons writes the page labels last.
        /// </summary>
        public frmPresetKeySM5500(CPresetKeyType Preset, int ScaleID, int GroupScaleID)
        {
            this.Preset = Preset;
            this.ScaleID = ScaleID;
            this.GroupScaleID = GroupScaleID;

            InitializeComponent();
            InitFormSize();
            InitGrids();

            InitKeys();

            InitMenus();

            InitButtons();
            initSyncData();
        }

        /// <summary>
        /// Reloads the keys from the scale and resets the paging labels. From another thread both
        /// calls are queued to the UI thread in this order, because the controls may only be
        /// touched there.
        /// </summary>
        private void updateDataSourse()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new resetDelegate(InitKeys));
                BeginInvoke(new resetDelegate(InitButtons));
            }
            else
            {
                InitKeys();
                InitButtons();
            }
            
        }

        /// <summary>
        /// Virtual so a derived form for a different keyboard can change the window size.
        /// </summary>
        protected virtual void InitFormSize()
        {
            Size = new Size(865, 660);
        }

        private void InitGrids()
        {
            InitGridSizes();

            InitGridView(dgvPresetKeyPrimaryMain, PrimaryMainHeight, PrimaryMainWidth);

            InitGridView(dgvPresetKeyPrimaryGroup, PrimaryGroupHeight, PrimaryGroupWidth);

            InitGridView(dgvPresetKeySecondary, SecondaryHeight, SecondaryWidth);

        }

        /// <summary>
        /// Virtual so derived forms can change the dimensions. With these values a primary-main
        /// page holds 6×7 = 42 keys, and 23 pages use 966 IDs, which stays below the 1000-ID step
        /// between preset groups. Primary-group pages hold 10 keys, so 20 pages cover 11001..11200.
        /// Secondary pages also hold 10, so 11 pages cover 10001..10110.
        /// </summary>
        protected virtual void InitGridSizes()
        {

            PrimaryMainHeight = 6;
            PrimaryMainWidth = 7;

            PrimaryGroupHeight = 2;
            PrimaryGroupWidth = 5;

            SecondaryHeight = 5;
            SecondaryWidth = 2;

            PrimaryMainTotalPages = 23;
            PrimaryGroupTotalPages = 20;
            SecondaryTotalPages = 11;

        }

        /// <summary>
        /// Rows and columns per page and the page count of each grid. They are set by InitGridSizes
        /// and used in every key-ID formula, so changing them moves where stored keys appear.
        /// </summary>
        protected int PrimaryMainHeight;
        protected int PrimaryMainWidth;

        protected int PrimaryGroupHeight;
        protected int PrimaryGroupWidth;

        protected int SecondaryHeight;
        protected int SecondaryWidth;

        protected int PrimaryMainTotalPages;
        protected int PrimaryGroupTotalPages;
        protected int SecondaryTotalPages;

        /// <summary>
        /// Adds width columns and height rows, then fits the grid's height to whole rows.
        /// </summary>
        private void InitGridView(DataGridView grid, int height, int width)
        {
            for (int i = 0; i < width; i++)
            {
                var column = new DataGridViewColumn { CellTemplate = new DataGridViewTextBoxCell() };
                grid.Columns.Add(column);
            }

            for (int i = 0; i < height; i++)
            {
                // Row height splits the designer height evenly, minus one pixel; the 300-pixel
                // main grid with 6 rows gives 49.
                var row = new DataGridViewRow {Height = grid.Height/height - 1};
                grid.Rows.Add(row);
            }

            // Fits the grid to its rows plus 3 pixels, e.g. 49×6+3 = 297 for the main grid and
            // 99×2+3 = 201 for the primary group grid.
            grid.Height = (grid.Height/height - 1)*height + 3;
        }

        /// <summary>
        /// The lists must exist before SelectedIndex = 0 below, because that assignment raises
        /// cmbKeyCategory_SelectedValueChanged, which binds PLUList into the value picker. The
        /// layout and preset group fills also select index 0, which raises their handlers and
        /// refills the grids.
        /// </summary>
        private void InitMenus()
        {
            FillPLUList();
            FillGroupList();
            FillMGList();
            FillLayoutGroupList();
            FillPresetGroupList();
            FillImageItems();

            cmbKeyCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Wraps each image of the group scale as a CImageItem for the IMAGE category of the value
        /// picker.
        /// </summary>
        void FillImageItems()
        {
            ImageItems = new Collection<CImageItem>();
            var scaleGroup = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, false);
            foreach (CGS_Image image in scaleGroup.ImageList)
            {
                ImageItems.Add(new CImageItem(image));
            }
        }

        /// <summary>
        /// Picker entry that displays as "id, name" and keeps the underlying object in _data for
        /// later retrieval.
        /// </summary>
        private class CComboItem
        {
            protected int _id;
            protected string _name;
            protected object _data;

            public CComboItem(int id, string name, object data)
            {
                _id = id;
                _name = name;
                _data = data;
            }

            public override string ToString()
            {
                return string.Format("{0}, {1}", _id, _name);
            }
        }

        /// <summary>
        /// Image entry; getImage casts _data back to the CGS_Image passed in, and the cell click
        /// handlers read the image ID from it.
        /// </summary>
        private class CImageItem : CComboItem
        {
            public CImageItem(CGS_Image _image)
                : base(_image.GS_ImageID, _image.Name, _image)
            {
            }

            public CGS_Image getImage
            {
                get
                {
                    return (CGS_Image) _data;
                }
            }
        }

        /// <summary>
        /// For each PLU of the group scale, builds a display line from GS_PLUID and the PLU's
        /// search name. When the search name is null or empty, it uses the first two lines of
        /// PLU.Name joined by a space, so "Milk\n1L" gives "Milk 1L" and "Milk" gives "Milk ".
        /// </summary>
        void FillPLUList()
        {

            PLUList = new Collection<string>();

            CGroupScale group = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, false);
            foreach (CGS_PLU gsPLU in group.PLUList)
            {
                // Resolves the group-scale entry to its PLU through the lazily loaded refPLU.
                CPLU PLU = refPLU.GetPLUByID((int) gsPLU.f_PLU);

                string searchName = PLU.SearchName ?? string.Empty;
                if (String.Equals(searchName, string.Empty))
                {
                    string[] names = PLU.Name.Split('\n');
		    
                    searchName = String.Format("{0} {1}", ((names.Length > 0) ? names[0] : string.Empty), ((names.Length > 1) ? names[1] : string.Empty));
                }
                
                    // Example: GS_PLUID 15 with search name "Milk" becomes "15   |   Milk".
                    PLUList.Add(String.Format("{0}   |   {1}", gsPLU.GS_PLUID, searchName));
                

                _cpluList.Add(PLU);
            }
    
        }

        /// <summary>
        /// Rebuilds the 99 group entries from the current names. When the Group category is active
        /// it also rebinds the picker, so a renamed group shows at once.
        /// </summary>
        void FillGroupList()
        {

            GroupList = new Collection<string>();

            for (int i = 1; i <= 99; i++)
            {
                // SingleOrDefault expects at most one name per ID and throws if two entries share
                // one.
                var presetGroupName = PresetGroupNameList.SingleOrDefault(p => p.PresetGroupNameId == i);

                GroupList.Add(String.Format("{0}   |   {1}",
                                            i,
                                            presetGroupName != null
                                                ? presetGroupName.Name
                                                : "Group " +
                                                  i));
            }
            // During construction no category is selected yet, so this rebinding only happens on
            // later calls such as the one from tbPresetGroupName_Leave.
            if (Equals(cmbKeyCategory.SelectedItem, "Group"))
            {
                cmbKeyValue.DataSource = GroupList;

            }

        } 

        /// <summary>
        /// Lists every group of the group scale as "GroupID   |   Name".
        /// </summary>
        void FillMGList()
        {

            MGList = new Collection<string>();
            CGroupScale group = Globals.ScaleReference.GetGroupScaleByID(GroupScaleID, false);
            foreach (CGroup gr in group.GroupList)
            {
                MGList.Add(String.Format("{0}   |   {1}", gr.GroupID, gr.Name));
            }

        }

        /// <summary>
        /// The item index equals the layout number 0..99. Selecting index 0 raises
        /// cmbLayoutGroup_SelectedIndexChanged, which sets CurrentLayoutGroup and refills the
        /// grids.
        /// </summary>
        void FillLayoutGroupList()
        {

            for (int i = 0; i < 100; i++)
            {
                cmbLayoutGroup.Items.Add(String.Format("Layout Group {0}", i));
            }

            cmbLayoutGroup.SelectedIndex = 0;

        }

        /// <summary>
        /// Clears and rebuilds entries "n: name" for groups 1..99, so index n-1 is group n.
        /// Selecting index 0 raises cmbPresetGroup_SelectedIndexChanged and moves the form to
        /// preset group 1.
        /// </summary>
        void FillPresetGroupList()
        {

            cmbPresetGroup.Items.Clear();

            for (int i = 1; i <= 99; i++)
            {
                var presetGroupName = PresetGroupNameList.SingleOrDefault(p => p.PresetGroupNameId == i);

                cmbPresetGroup.Items.Add(String.Format("{0}: {1}",
                                                       i,
                                                       presetGroupName != null
                                                           ? presetGroupName.Name
                                                           : "Group " + i));
            }

            cmbPresetGroup.SelectedIndex = 0;

        }

        /// <summary>
        /// Hides every Previous button and writes the current page numbers to the labels; the Next
        /// buttons keep their visibility.
        /// </summary>
        private void InitButtons()
        {

            btPrevPagePrimaryMain.Visible = false;
            btPrevPagePrimaryGroup.Visible = false;
            btPrevPageSecondary.Visible = false;

            lblPrimaryMainPage.Text = "Page " + PrimaryMainPage;
            lblPrimaryGroupPage.Text = "Page " + PrimaryGroupPage;
            lblSecondaryPage.Text = "Page " + SecondaryPage;

        }

        /// <summary>
        /// Current page of each grid, 1-based. The paging handlers keep each within 1..its total
        /// page count by hiding the button at either end.
        /// </summary>
        int PrimaryMainPage = 1;
        int PrimaryGroupPage = 1;
        int SecondaryPage = 1;

        /// <summary>
        /// Preset group shown in the main grid, 1..99, equal to the cmbPresetGroup index plus one.
        /// </summary>
        int CurrentPresetGroup = 1;

        private void InitKeys()
        {
            InitKeyList();

            FillAllKeys();
        }

        /// <summary>
        /// Replaces KeyList and PresetGroupNameList with those of scale ScaleID, dropping any
        /// unsaved in-memory edits.
        /// </summary>
        private void InitKeyList()
        {

            // ReSharper disable SuspiciousTypeConversion.Global
            var scale = Globals.ScaleReference.GetScaleByID(ScaleID);
            KeyList = scale.Keys;
            PresetGroupNameList = scale.PresetGroupNames;
            // ReSharper restore SuspiciousTypeConversion.Global

            Globals.Log.info("Init {0} keys", KeyList.Count());

        }

        /// <summary>
        /// Lets the user pick another scale and takes over its keys and preset group names. Nothing
        /// is written until a save.
        /// </summary>
        private void copyKeyList()
        {
            var scale = frmScaleList.SelectScale(Globals.ScaleReference.GetScaleByID(ScaleID));
            // Null means the selection was cancelled, and nothing changes.
            if (scale == null)
            {
                return;
            }
            // Marks the form changed so the copied layout is offered for saving.
            _editedKeys = true;

            var scaleid = ScaleID;
            KeyList = scale.Keys;
            foreach (var cKey in KeyList)
            {
                // Re-tags each copied key with this scale's ID, so SaveKeys writes them under this
                // scale after deleting its old keys.
                cKey.f_Scale = scaleid;
            }
            

            PresetGroupNameList = scale.PresetGroupNames;
            foreach (var cKey in PresetGroupNameList)
            {
                cKey.f_Scale = scaleid;
            }

            

                // Rebuilds the preset-group picker from the copied names, which also returns the
                // form to preset group 1.
                FillPresetGroupList();
            
            FillAllKeys();
        }

        /// <summary>
        /// Refills the three grids. A fill that throws is retried once, and a second failure
        /// propagates to the caller.
        /// </summary>
        private void FillAllKeys()
        {
            try
            {
                FillPrimaryMainKeys();
            }
            catch (Exception)
            {
                FillPrimaryMainKeys();
            }

            try
            {
                FillPrimaryGroupKeys();
            }
            catch (Exception)
            {
                FillPrimaryGroupKeys();
            }

            try
            {
                FillSecondaryKeys();
            }
            catch (Exception)
            {
                FillSecondaryKeys();
            }

        }

        /// <summary>
        /// Writes a "(keyID)" placeholder into every cell, resets the colours, then overlays every
        /// key in the page's ID range. Example: layout 0, preset group 2, page 3 with 42 cells
        /// gives firstKey 0+1000+84+1 = 1085 and lastKey 1126.
        /// </summary>
        private void FillPrimaryMainKeys()
        {

            int size = PrimaryMainWidth * PrimaryMainHeight;
            int firstKey = CurrentLayoutGroup * 100000 + (CurrentPresetGroup - 1) * 1000 + (PrimaryMainPage - 1) * size + 1;
            int lastKey = firstKey + size - 1;

            int keyID = firstKey;
            foreach (DataGridViewRow row in dgvPresetKeyPrimaryMain.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = string.Format("({0})", keyID++);
                    GetKeyCellStyle(null, cell.Style);
                }
            }

            // Linear scan over all keys of the scale for those in the page's range.
            foreach (CKey key in KeyList)
            {
                if ((firstKey <= key.KeyID) && (key.KeyID <= lastKey))
                {
                    FillPrimaryMainKey(key);
                }
            }

        }

        /// <summary>
        /// Inverts the ID formula to a 1-based cell position and fills that cell. Example: key 1096
        /// on the page above gives key_pos 1096-1084 = 12, row (12-1)/7 = 1 and column (12-1)%7 =
        /// 4. Callers must pass a key from the current page; other IDs give an out-of-range row.
        /// </summary>
        private void FillPrimaryMainKey(CKey key)
        {
            int row_count = PrimaryMainWidth*PrimaryMainHeight;
            int column_count = PrimaryMainWidth;

            int key_pos = key.KeyID - (CurrentLayoutGroup*100000 + (CurrentPresetGroup - 1)*1000 + (PrimaryMainPage - 1)*row_count);

            dgvPresetKeyPrimaryMain.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Value = GetKeyCellValue(key);
            GetKeyCellStyle(key,dgvPresetKeyPrimaryMain.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Style);
        
        }

        /// <summary>
        /// Unlike the main grid, empty cells get no placeholder text, and the range does not depend
        /// on the preset group.
        /// </summary>
        private void FillPrimaryGroupKeys()
        {
            int size = PrimaryGroupWidth * PrimaryGroupHeight;

            foreach (DataGridViewRow row in dgvPresetKeyPrimaryGroup.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                    GetKeyCellStyle(null, cell.Style);
                }
            }

            // Example: layout 1, page 2 with 10 cells covers 100000+11000+10+1 = 111011 up to
            // 111020.
            int firstKey = CurrentLayoutGroup*100000 + 11000 + (PrimaryGroupPage - 1)*size + 1;
            int lastKey = firstKey + size - 1;

            foreach (CKey key in KeyList)
            {
                if ((firstKey <= key.KeyID) && (key.KeyID <= lastKey))
                {
                    FillPrimaryGroupKey(key);
                }
            }

        }
        //Фикс проверки наличия кнопок в Primary Group 
        // проверят ли наличие кнопок если это группы с кодами 11:1:0 (4-я цифра в коде).
        // Если это дефолтное незаполненная Primary Group то может попасть под условие наличия кнопок.
        private bool hasPrimaryGroupKeys()
        {
            bool result = false;
            int size = PrimaryGroupWidth * PrimaryGroupHeight;
            // Same range as FillPrimaryGroupKeys, reporting whether any key falls inside it;
            // layout 0, page 1 covers 11001..11010.
            int firstKey = CurrentLayoutGroup * 100000 + 11000 + (PrimaryGroupPage - 1) * size + 1;
            int lastKey = firstKey + size - 1;

            foreach (CKey key in KeyList)
            {
                if ((firstKey <= key.KeyID) && (key.KeyID <= lastKey))
                {
                    result = true;
                    break;
                }
            }
            
            return result;
        }


        /// <summary>
        /// Example: key 111019 on layout 1, page 2 gives key_pos 111019-111010 = 9, row 8/5 = 1 and
        /// column 8%5 = 3.
        /// </summary>
        private void FillPrimaryGroupKey(CKey key)
        {
            int row_count = PrimaryGroupWidth * PrimaryGroupHeight;
            int column_count = PrimaryGroupWidth;
            

            int key_pos = key.KeyID - (CurrentLayoutGroup * 100000 + 11000 + (PrimaryGroupPage - 1) * row_count);

            dgvPresetKeyPrimaryGroup.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Value = GetKeyCellValue(key);
            GetKeyCellStyle(key,dgvPresetKeyPrimaryGroup.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Style);
            
        }

        /// <summary>
        /// Clears the secondary grid, then fills the keys of the current page, whose IDs start
        /// 10000 above the layout group base.
        /// </summary>
        private void FillSecondaryKeys()
        {
            int size = SecondaryWidth*SecondaryHeight;

            foreach (DataGridViewRow row in dgvPresetKeySecondary.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                    GetKeyCellStyle(null, cell.Style);
                }
            }

            // Example: layout 0, page 4 with 10 cells covers 10031..10040.
            int firstKey = CurrentLayoutGroup*100000 + 10000 + (SecondaryPage - 1)*size + 1;
            int lastKey = firstKey + size - 1;
            
            foreach (CKey key in KeyList)
            {
                
                if ((firstKey <= key.KeyID) && (key.KeyID <= lastKey))
                {
                    
                    FillSecondaryKey(key);
                }
            }

        }

        /// <summary>
        /// Looks only at the range of the secondary page and layout group currently shown, not at
        /// every secondary page; both save paths use it for their warning.
        /// </summary>
        private bool hasSecondaryKeys()
        {
            var result = false;
            int size = SecondaryWidth * SecondaryHeight;
            int firstKey = CurrentLayoutGroup * 100000 + 10000 + (SecondaryPage - 1) * size + 1;
            int lastKey = firstKey + size - 1;

            foreach (CKey key in KeyList)
            {
                if ((firstKey <= key.KeyID) && (key.KeyID <= lastKey))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }



        /// <summary>
        /// Example: key 10036 on page 4 gives key_pos 6, row 5/2 = 2 and column 5%2 = 1.
        /// </summary>
        private void FillSecondaryKey(CKey key)
        {
            int row_count = SecondaryWidth * SecondaryHeight;
            int column_count = SecondaryWidth;

            int key_pos = key.KeyID - (CurrentLayoutGroup * 100000 + 10000 + (SecondaryPage - 1) * row_count);

            dgvPresetKeySecondary.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Value = GetKeyCellValue(key);
            GetKeyCellStyle(key,dgvPresetKeySecondary.Rows[(key_pos - 1) / column_count].Cells[(key_pos - 1) % column_count].Style);
        }

        /// <summary>
        /// PLU, MG and Group references are checked in that order and only the first present one is
        /// shown; text and image lines are added to whichever applies. An unresolved PLU or MG
        /// returns null, so the cell shows nothing. Example: key 1096 with GS_PLUID 15 and search
        /// name "Milk" yields "(1096) PLU: 15, Milk" plus a newline.
        /// </summary>
        private string GetKeyCellValue(CKey key)
        {

            string result = string.Empty;
            if (key.f_GS_PLU != null)
            {
                CGS_PLU gsPLU = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int) key.f_GS_PLU, GroupScaleID);
                //Manual Input
                if (gsPLU == null)
                {
                    return null;
                }
                CPLU PLU = refPLU.GetPLUByID((int) gsPLU.f_PLU);

                string searchName = PLU.SearchName ?? "";
                if (searchName == "")
                {
                    string[] names = PLU.Name.Split('\n');

                    searchName = String.Format("{0} {1}", ((names.Length > 0) ? names[0] : string.Empty), ((names.Length > 1) ? names[1] : string.Empty));
                }

                result += String.Format("({0}) PLU: {1}, {2}", key.KeyID, gsPLU.GS_PLUID, searchName) + Environment.NewLine;
            }
            else if (key.f_Group != null)
            {
                CGroup group = Globals.ScaleReference.GetGroupByIDAndGroupScale((int)key.f_Group, GroupScaleID);
                if (group == null)
                {
                    return null;
                }
                result += "MG: " + group.Name + Environment.NewLine;

            }
            else if (key.GroupKey != null)
            {
                // A group key whose number has no saved name is shown as "Group: n".
                var presetGroupName = PresetGroupNameList.SingleOrDefault(p => p.PresetGroupNameId == key.GroupKey);
                result += String.Format("{0}\n",
                                        presetGroupName != null
                                            ? presetGroupName.Name
                                            : "Group: " +
                                              key.GroupKey);
            }

            if (key.Name != null)
            {
                result += "Text: " + key.Name + Environment.NewLine;
            }

            if (key.f_Image != null)
            {
                CGS_Image image = Globals.ScaleReference.GetGS_ImageByIDAndGroupScale((int)key.f_Image, GroupScaleID);
                // An image not found in the group scale is shown by its raw ID.
                result += String.Format("Image: {0}", image == null ? key.f_Image.ToString() : image.Name);
            }

            return result;
        }

        /// <summary>
        /// Compares with the category picker's item text. It relies on a category being selected,
        /// which InitMenus ensures by selecting index 0.
        /// </summary>
        private bool isSelectedCategory(string category)
        {
            return cmbKeyCategory.SelectedItem.ToString().Equals(category);
        }

        /// <summary>
        /// Writes colours into the given style: no key gives the window colour, a resolvable PLU
        /// GreenYellow, a resolvable MG YellowGreen and a group key OrangeRed. The selection colour
        /// matches the background, so a clicked cell does not look highlighted. Any other key,
        /// including an unresolved PLU or MG, leaves the style as it was, which the Fill methods
        /// have already reset to the window colour.
        /// </summary>
        private void GetKeyCellStyle(CKey Key, DataGridViewCellStyle style)
        {
            if (Key == null)
            {
                style.BackColor = SystemColors.Window;
                style.SelectionBackColor = SystemColors.Window;
                return;
            }

            if (Key.f_GS_PLU != null)
            {
                if (Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int) Key.f_GS_PLU, GroupScaleID) != null)
                {
                    style.BackColor = Color.GreenYellow;
                    style.SelectionBackColor = Color.GreenYellow;
                    return;
                }
            }
            else if (Key.f_Group != null)
            {
                if (Globals.ScaleReference.GetGroupByIDAndGroupScale((int) Key.f_Group, GroupScaleID) != null)
                {
                    style.BackColor = Color.YellowGreen;
                    style.SelectionBackColor = Color.YellowGreen;
                    return;
                }
            }
            else if (Key.GroupKey != null)
            {
                style.BackColor = Color.OrangeRed;
                style.SelectionBackColor = Color.OrangeRed;
            }

        }

        /// <summary>
        /// Binds the list for the chosen category to cmbKeyValue. PLU and MG lists are sorted as
        /// text, so "10   |" comes before "9   |", while the group list keeps its order because
        /// GroupKey is taken from the index.
        /// </summary>
        private void cmbKeyCategory_SelectedValueChanged(object sender, EventArgs e)
        {

            cmbKeyValue.Visible = true;
            tbKeyText.Visible = false;

            if ((string)cmbKeyCategory.SelectedItem == "PLU")
            {
                cmbKeyValue.DataSource = PLUList.OrderBy(String => String).ToList();
            }
            else if ((string)cmbKeyCategory.SelectedItem == "Group")
            {
                cmbKeyValue.DataSource = GroupList;
            }
            else if ((string)cmbKeyCategory.SelectedItem == "MG")
            {
                cmbKeyValue.DataSource = MGList.OrderBy(String => String).ToList();
            }
            else if ((string)cmbKeyCategory.SelectedItem == "IMAGE")
            {
                // Refreshes the reference's image data before the image entries are bound.
                Globals.ScaleReference.UpdateImage();
                Globals.ScaleReference.UpdateGS_Image();
                cmbKeyValue.DataSource = ImageItems.ToList();
            }
            else if ((string)cmbKeyCategory.SelectedItem == "TEXT")
            {
                // TEXT swaps the picker for the text box at the same position. The hidden picker
                // is what lets the click handlers go ahead without a selection.
                tbKeyText.Bounds = cmbKeyValue.Bounds;

                cmbKeyValue.Visible = false;
                tbKeyText.Text = string.Empty;
                tbKeyText.Visible = true;
            }

            // Binding a DataSource selects its first item; clearing the selection means nothing is
            // assigned until the user picks or types a value.
            cmbKeyValue.SelectedIndex = -1;

        }

        /// <summary>
        /// Key IDs depend on the layout group in all three grids, so all of them are refilled.
        /// </summary>
        private void cmbLayoutGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            CurrentLayoutGroup = cmbLayoutGroup.SelectedIndex;

            FillAllKeys();

        }

        /// <summary>
        /// Index n maps to group n+1. The name box shows the group's saved name or stays empty, and
        /// all grids are refilled, although only the main grid depends on the preset group.
        /// </summary>
        private void cmbPresetGroup_SelectedIndexChanged(object sender, EventArgs e)
        {

            CurrentPresetGroup = cmbPresetGroup.SelectedIndex + 1;

            CPresetGroupName presetGroupName = PresetGroupNameList.SingleOrDefault(p => p.PresetGroupNameId == CurrentPresetGroup);
            tbPresetGroupName.Text = presetGroupName != null ? presetGroupName.Name : "";

            FillAllKeys();

        }

        // *** EVENTS ***

        private void btClear_Click(object sender, EventArgs e)
        {

            // With the picker visible and its text empty, the next cell click clears the key
            // instead of assigning one.
            cmbKeyValue.SelectedIndex = -1;

        }

        /// <summary>
        /// Reaching page PrimaryMainTotalPages hides Next, and any advance shows Previous, so with
        /// default sizes the page stays within 1..23; only this grid is refilled.
        /// </summary>
        private void btNextPagePrimaryMain_Click(object sender, EventArgs e)
        {

            PrimaryMainPage++;

            lblPrimaryMainPage.Text = "Page " + PrimaryMainPage;

            if (PrimaryMainPage == PrimaryMainTotalPages)
                btNextPagePrimaryMain.Visible = false;

            btPrevPagePrimaryMain.Visible = true;

            FillPrimaryMainKeys();

        }

        /// <summary>
        /// Reaching page 1 hides Previous, and any step back shows Next again.
        /// </summary>
        private void btPrevPagePrimaryMain_Click(object sender, EventArgs e)
        {

            PrimaryMainPage--;

            lblPrimaryMainPage.Text = "Page " + PrimaryMainPage;

            if (PrimaryMainPage == 1)
                btPrevPagePrimaryMain.Visible = false;

            btNextPagePrimaryMain.Visible = true;

            FillPrimaryMainKeys();

        }

        /// <summary>
        /// Same paging rule for the primary group grid, bounded by PrimaryGroupTotalPages.
        /// </summary>
        private void btNextPagePrimaryGroup_Click(object sender, EventArgs e)
        {

            PrimaryGroupPage++;

            lblPrimaryGroupPage.Text = "Page " + PrimaryGroupPage;

            if (PrimaryGroupPage == PrimaryGroupTotalPages)
                btNextPagePrimaryGroup.Visible = false;

            btPrevPagePrimaryGroup.Visible = true;

            FillPrimaryGroupKeys();

        }

        /// <summary>
        /// Step back in the primary group grid; Previous hides at page 1.
        /// </summary>
        private void btPrevPagePrimaryGroup_Click(object sender, EventArgs e)
        {

            PrimaryGroupPage--;

            lblPrimaryGroupPage.Text = "Page " + PrimaryGroupPage;

            if (PrimaryGroupPage == 1)
                btPrevPagePrimaryGroup.Visible = false;

            btNextPagePrimaryGroup.Visible = true;

            FillPrimaryGroupKeys();

        }

        /// <summary>
        /// Same paging rule for the secondary grid, bounded by SecondaryTotalPages.
        /// </summary>
        private void btNextPageSecondary_Click(object sender, EventArgs e)
        {

            SecondaryPage++;

            lblSecondaryPage.Text = "Page " + SecondaryPage;

            if (SecondaryPage == SecondaryTotalPages)
                btNextPageSecondary.Visible = false;

            btPrevPageSecondary.Visible = true;

            FillSecondaryKeys();

        }

        /// <summary>
        /// Step back in the secondary grid; Previous hides at page 1.
        /// </summary>
        private void btPrevPageSecondary_Click(object sender, EventArgs e)
        {

            SecondaryPage--;

            lblSecondaryPage.Text = "Page " + SecondaryPage;

            if (SecondaryPage == 1)
                btPrevPageSecondary.Visible = false;

            btNextPageSecondary.Visible = true;

            FillSecondaryKeys();

        }

        /// <summary>
        /// Handles a PLU number typed into the picker. The whole trimmed text must parse as an
        /// integer, so "15" works and "15 | Milk" does not, and the number must name a PLU of the
        /// group scale. Returns null on success, after adding a new key to KeyList and redrawing
        /// its cell; on failure it shows the problem and returns the exception so the caller can
        /// restore its state.
        /// </summary>
        private Exception ManualInput(CKey key, int keyID)
        {
            // Read before KeyID and f_Scale are assigned, so it reflects the key as passed in.
            bool newKey = key.isEmpty;
            key.KeyID = keyID;
            key.f_Scale = ScaleID;

            if (isSelectedCategory("PLU"))
            {
                try
                {
                    key.f_GS_PLU = Convert.ToInt32(cmbKeyValue.Text.ToString().Trim());

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Globals.Log.error(ex.Message);
                    return ex;
                }
                CGS_PLU gsplu = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int) key.f_GS_PLU,
                                                                                  GroupScaleID);
                if (gsplu == null)
                {
                    
                    MessageBox.Show(String.Format("{0} has null value because PLU Number '{1}' isn't exists!", "item", key.f_GS_PLU), Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Globals.Log.error("Set PLU:" + gsplu?.Name);
                    Globals.Log.error(String.Format("{0} has null value because PLU Number '{1}' isn't exists!", "item", key.f_GS_PLU));
                    return new Exception(String.Format("{0} has null value because PLU Number '{1}' isn't exists!", "item", key.f_GS_PLU));
                }
                Globals.Log.info("Set PLU:{0}", gsplu.Name);
            }
            
            if (newKey)
            {
                KeyList.Add(key);
            }
            FillPrimaryMainKey(key);
            return null;
        }

        /// <summary>
        /// Applies the picker selection, or the text box in TEXT mode, to the key according to the
        /// category. PLU and MG take the ID before '|' in the entry, e.g. "15   |   Milk" gives 15;
        /// Group uses the list index plus one. IMAGE and TEXT only add to a key that already exists
        /// and refuse with a message otherwise. Any exception is caught and returned; null means
        /// success or a refusal already reported.
        /// </summary>
        private Exception SelectedInput(CKey key, int keyID)
        {
            try
            {
                var newKey = key.isEmpty;
                key.KeyID = keyID;

                key.f_Scale = ScaleID;

                if (isSelectedCategory("PLU"))
                {
                    key.f_GS_PLU = Convert.ToInt32(cmbKeyValue.SelectedItem.ToString().Split('|')[0].Trim());

                    Globals.Log.info("Set PLU:{0}",
                                     Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int) key.f_GS_PLU, GroupScaleID)
                                            .Name);

                }
                else if (isSelectedCategory("MG"))
                {

                    key.f_Group = Convert.ToInt32(cmbKeyValue.SelectedItem.ToString().Split('|')[0].Trim());

                    Globals.Log.info("Set MG: {0}", key.f_Group);

                }
                else if (isSelectedCategory("Group"))
                {

                    // GroupList is in 1..99 order, so index 0 is group 1.
                    key.GroupKey = cmbKeyValue.SelectedIndex + 1;

                    Globals.Log.info("Set Group: {0}", key.GroupKey);

                }
                else if (isSelectedCategory("IMAGE"))
                {
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        return null;
                    }
                    // The cast holds because the IMAGE category binds a list of CImageItem.
                    var imageItem = (CImageItem)cmbKeyValue.SelectedItem;
                    key.f_Image = imageItem.getImage.GS_ImageID;
                    Globals.Log.info("Set Image: {0}", key.f_Image);
                }
                else if (isSelectedCategory("TEXT"))
                {
                    // An empty text box leaves the key untouched and counts as handled.
                    if (tbKeyText.Text == string.Empty)
                	return null;
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        return null;
                    }
                    key.Name = tbKeyText.Text;

                    Globals.Log.info("Set Text: {0}", key.Name);
                }

                // Existing keys reach this point only in IMAGE and TEXT mode and are already in
                // KeyList.
                if (newKey)
                {
                    KeyList.Add(key);
                }

                FillPrimaryMainKey(key);
                return null;
            }
            catch(Exception ex)
            {
                return ex;
            }
            
        }

        /// <summary>
        /// Maps the clicked cell to its key ID, then takes one of three paths: typed text with no
        /// selection goes to ManualInput, a selection or the TEXT box goes to SelectedInput, and
        /// anything else clears the key. On failure the earlier dirty flag and any replaced key are
        /// restored, so a rejected edit leaves KeyList as it was.
        /// </summary>
        private void dgvPresetKeyPrimaryMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Saved so that a failed edit does not leave the form marked as changed.
            var temp = _editedKeys;

            _editedKeys = true;

            var key = new CKey();

            // Example for the ID below: layout 0, preset group 2, page 3, row 1, column 4 gives
            // 1000+84+7+4+1 = 1096.
            int rowCount = PrimaryMainWidth * PrimaryMainHeight;
            int columnCount = PrimaryMainWidth;

            // позиция нового кода
            int keyID = CurrentLayoutGroup * 100000 + (CurrentPresetGroup - 1) * 1000 + (PrimaryMainPage - 1) * rowCount + e.RowIndex * columnCount + e.ColumnIndex + 1;
            
            Globals.Log.info("Edit key:{0}", keyID);

            CKey removedKey = null;

            // In IMAGE and TEXT mode the existing key object is reused, so the image or text is
            // added to its current assignment; in other modes it is removed and later replaced.
            // Each branch breaks right after touching KeyList, so the enumeration never continues
            // over a modified list.
            foreach (CKey k in KeyList)
            {
                if (k.KeyID == keyID)
                {
                    if (isSelectedCategory("IMAGE") || isSelectedCategory("TEXT"))
                    {
                        key = k;
                        break;
                    }
                  KeyList.Remove(k);
                  removedKey = k;

                   break;
                }
            }

            // SelectedIndex -1 with non-empty text means the user typed a value instead of
            // choosing one.
            if (cmbKeyValue.SelectedIndex == -1 && !string.IsNullOrEmpty(cmbKeyValue.Text))
            {
                if (ManualInput(key, keyID) == null)
                    return;

              

                // Failure path: restore the flag and put back the key removed above.
                _editedKeys = temp;
                if (removedKey != null)
                    KeyList.Add(removedKey);
            }
            else if (cmbKeyValue.SelectedIndex != -1 || !cmbKeyValue.Visible)
            {
                // TEXT mode hides the picker, so it always takes this path.
                if (SelectedInput(key, keyID) == null)
                    return;
                if (removedKey != null)
                    KeyList.Add(removedKey);

                

                _editedKeys = temp;
            }
            else
            {
                // A key kept above for IMAGE or TEXT is removed here, then the placeholder is restored.
                KeyList.Remove(key);
                dgvPresetKeyPrimaryMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = string.Format("({0})", keyID);
                GetKeyCellStyle(null, dgvPresetKeyPrimaryMain.Rows[e.RowIndex].Cells[e.ColumnIndex].Style);
                Globals.Log.info("Clear key.");
            }

            
        }

        /// <summary>
        /// Uses the same cell-to-ID mapping and reuse-or-remove scan as the main grid, but with
        /// offset 11000 and no preset group, and typed values are not accepted. Example: layout 0,
        /// page 1, row 1, column 2 gives 11000+0+5+2+1 = 11008.
        /// </summary>
        private void dgvPresetKeyPrimaryGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            _editedKeys = true;

            var key = new CKey();

            int row_count = PrimaryGroupWidth * PrimaryGroupHeight;
            int column_count = PrimaryGroupWidth;

            int keyID = CurrentLayoutGroup * 100000 + 11000 + (PrimaryGroupPage - 1) * row_count + e.RowIndex * column_count + e.ColumnIndex + 1;
            Globals.Log.info("Edit key {0}", keyID);
            foreach (CKey k in KeyList)
            {
                
                if (k.KeyID == keyID)
                {

                    if (isSelectedCategory("IMAGE") || isSelectedCategory("TEXT"))
                    {
                        key = k;
                        break;
                    }
                    KeyList.Remove(k);
                    break;
                }
            }

            if (cmbKeyValue.SelectedIndex != -1 || !cmbKeyValue.Visible)
            {
                // New keys get their ID and owning scale here; existing ones already carry them.
                var newKey = key.isEmpty;
                if (newKey)
                {
                    key.KeyID = keyID;
                    key.f_Scale = ScaleID;

                }

                if (isSelectedCategory("PLU"))
                {

                    // PLUs can be assigned in the main and secondary grids, but this grid refuses
                    // them.
                    Globals.ShowErrorMessage("Операция запрещена.");
                    Globals.Log.info("You can't set PLU to this key.");
                }
                else if (isSelectedCategory("MG"))
                {

                    key.f_Group = Convert.ToInt32(cmbKeyValue.SelectedItem.ToString().Split('|')[0].Trim());

                    Globals.Log.info("Set MG: {0}", key.f_Group);

                }
                else if (isSelectedCategory("Group"))
                {

                    key.GroupKey = cmbKeyValue.SelectedIndex + 1;

                    Globals.Log.info("Set Group: {0}", key.GroupKey);

                }
                else if (isSelectedCategory("IMAGE"))
                {
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        Globals.Log.info("You can't set image to empty key.");
                        return;
                    }

                    var imageItem = (CImageItem) cmbKeyValue.SelectedItem;
                    key.f_Image = imageItem.getImage.GS_ImageID;
                    Globals.Log.info("Set image: {0}", key.f_Image);
                }
                else if (isSelectedCategory("TEXT"))
                {
                    if (tbKeyText.Text == string.Empty)
                	return;
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        Globals.Log.info("You can't set text to empty key.");
                        return;
                    }
                    key.Name = tbKeyText.Text;

                    Globals.Log.info("Set text: {0}", key.Name);
                }

                if (newKey)
                {
                    KeyList.Add(key);
                }

                FillPrimaryGroupKey(key);


            }
            else
            {

                // Outside IMAGE and TEXT mode the matching key was removed in the scan above; this
                // blanks the cell and resets its colour.
                dgvPresetKeyPrimaryGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                GetKeyCellStyle(null, dgvPresetKeyPrimaryGroup.Rows[e.RowIndex].Cells[e.ColumnIndex].Style);
                Globals.Log.info("Clear key.");

            }

        }

        /// <summary>
        /// Needs the CanEditSecondaryPresetKey permission before anything changes. Otherwise it
        /// mirrors the primary group handler with offset 10000, except that PLUs may be assigned
        /// here. Example: layout 0, page 4, row 2, column 1 gives 10000+30+4+1+1 = 10036.
        /// </summary>
        private void dgvPresetKeySecondary_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (!Globals.User.UserRole.HasPermission(UserPermissionFlags.CanEditSecondaryPresetKey))
            {
                Globals.ShowErrorMessage("У Вас не достаточно прав.");
                return;
            }

            _editedKeys = true;

            var key = new CKey();

            int row_count = SecondaryWidth * SecondaryHeight;
            int column_count = SecondaryWidth;

            int keyID = CurrentLayoutGroup * 100000 + 10000 + (SecondaryPage - 1) * row_count + e.RowIndex * column_count + e.ColumnIndex + 1;
            Globals.Log.info("Edit key: {0}", keyID);
            foreach (CKey k in KeyList)
            {
                if (k.KeyID == keyID)
                {

                    if (isSelectedCategory("IMAGE") || isSelectedCategory("TEXT"))
                    {
                        key = k;
                        break;
                    }
                    KeyList.Remove(k);
                    break;
                }
            }

            if (cmbKeyValue.SelectedIndex != -1 || !cmbKeyValue.Visible)
            {
                var newKey = key.isEmpty;
                if (newKey)
                {
                    key.KeyID = keyID;
                    key.f_Scale = ScaleID;
                }

                if (isSelectedCategory("PLU"))
                {

                    key.f_GS_PLU = Convert.ToInt32(cmbKeyValue.SelectedItem.ToString().Split('|')[0].Trim());

                    Globals.Log.info("Set PLU: {0}",
                                     Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int)key.f_GS_PLU, GroupScaleID)
                                            .Name);

                }
                else if (isSelectedCategory("MG"))
                {

                    key.f_Group = Convert.ToInt32(cmbKeyValue.SelectedItem.ToString().Split('|')[0].Trim());

                    Globals.Log.info("Set MG: {0}", key.f_Group);

                }
                else if (isSelectedCategory("Group"))
                {

                    key.GroupKey = cmbKeyValue.SelectedIndex + 1;

                    Globals.Log.info("Set Group: {0}", key.GroupKey);

                }
                else if (isSelectedCategory("IMAGE"))
                {
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        return;
                    }

                    var imageItem = (CImageItem) cmbKeyValue.SelectedItem;
                    key.f_Image = imageItem.getImage.GS_ImageID;

                    Globals.Log.info("Set image: {0}.", key.f_Image);
                }
                else if (isSelectedCategory("TEXT"))
                {
                    if (tbKeyText.Text == string.Empty)
                	return;
                    if (key.isEmpty)
                    {
                        Globals.ShowErrorMessage("Операция запрещена.");
                        return;
                    }
                    key.Name = tbKeyText.Text;

                    Globals.Log.info("Set text: {0}", key.Name);
                }

                if (newKey)
                {
                    KeyList.Add(key);
                }

                FillSecondaryKey(key);


            }
            else
            {

                dgvPresetKeySecondary.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = null;
                GetKeyCellStyle(null, dgvPresetKeySecondary.Rows[e.RowIndex].Cells[e.ColumnIndex].Style);
                Globals.Log.info("Clear key.");

            }

        }

        /// <summary>
        /// Asks only when something changed. Yes saves, No closes without saving.
        /// </summary>
        private void frmPresetKeySM5500_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!_editedKeys)
            {
                return;
            }

            if (MessageBox.Show("Сохранить изменения?", Resources.ApplicationName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The warning looks only at the secondary page currently shown; answering No
                // cancels closing, so the form stays open with its edits.
                if (!hasSecondaryKeys())
                {
                    if (MessageBox.Show(
                            "Внимание!!!\nВ дополнительной группе нет назначеных кнопок.\nЖелаете продолжить?",
                            "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                // Same sequence as BtnSave_Click: keys, then group names, then the optional
                // container numbers.
                SaveKeys();

                SavePresetGroupNames();

                SavePLUContainerNo();
            }
            else
            {
                Globals.Log.info("Exit without saving keys.");
            }
        }

        /// <summary>
        /// Replaces all: deletes every stored name of the scale, inserts the in-memory list, then
        /// refreshes the reference's names.
        /// </summary>
        void SavePresetGroupNames()
        {
            Globals.ScaleReference.DeletePresetGroupNameByScaleID(ScaleID);
            foreach (CPresetGroupName p in PresetGroupNameList)
            {
                Globals.ScaleReference.InsertPresetGroupName(p);
            }
            Globals.ScaleReference.UpdatePresetGroupNames();
        }

        /// <summary>
        /// Replaces the scale's stored keys with KeyList inside the SyncData lock, then reloads
        /// images and keys in the reference. KeyList must therefore hold every key of the scale,
        /// not only those on screen, or the others are deleted.
        /// </summary>
        private void SaveKeys()
        {
            Globals.ScaleReference.SyncData.Lock();
            Globals.ScaleReference.DeleteKeysByScaleID(ScaleID);
            // Globals.Log.info is passed as the callback that InsertKeys reports through.
            Globals.ScaleReference.InsertKeys(KeyList, Globals.Log.info);
            Globals.ScaleReference.UpdateImage();
            Globals.ScaleReference.UpdateKeys();
            Globals.ScaleReference.SyncData.UnLock();
        }

        /// <summary>
        /// When the checkbox is ticked, every key that resolves to a PLU writes its key ID into
        /// that PLU's container_No, so key 1096 sets 1096. A PLU placed on several keys ends up
        /// with the ID of the last such key in KeyList order.
        /// </summary>
        private void SavePLUContainerNo()
        {
            if (!cbAssignCellIdToContainerNo.Checked)
            {
                return;
            }

            // Assign cell numbers to PLU container numbers

            foreach (var cKey in KeyList)
            {
                if (cKey.f_GS_PLU != null)
                {
                    var cgpPlu = Globals.ScaleReference.GetGS_PLUByIDAndGroupScale((int) cKey.f_GS_PLU, GroupScaleID);
                    if (cgpPlu != null)
                    {
                        if (cgpPlu.f_PLU != null)
                        {
                            var cplu = refPLU.GetPLUByID((int) cgpPlu.f_PLU);
                            if (cplu != null)
                            {
                                cplu.container_No = cKey.KeyID;
                                refPLU.UpdatePLU(cplu, (int) cgpPlu.f_PLU, true, Globals.ScaleReference, Globals.ShowErrorMessage);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the PLU reference on first use with the global connection and the current user's
        /// ID, then returns the same instance on later calls.
        /// </summary>
        protected CPLUReference refPLU
        {
            get
            {
                if (_refPLU == null)
                {
                    _refPLU = new CPLUReference();
                    _refPLU.Load(Globals.connection, Globals.User.UserID);
                    return _refPLU;
                }
                else
                {
                    return _refPLU;
                }
            }
        }

        /// <summary>
        /// Stores the typed name for the current preset group, creating an entry if none exists,
        /// and marks the form changed only when an existing name differs or a new name is
        /// non-empty. idx is captured first because FillPresetGroupList resets the picker to index
        /// 0, whose handler sets CurrentPresetGroup to 1; reselecting idx-1 afterwards returns to
        /// the edited group.
        /// </summary>
        private void tbPresetGroupName_Leave(object sender, EventArgs e)
        {

            int idx = CurrentPresetGroup;

            CPresetGroupName presetGroupName = PresetGroupNameList.SingleOrDefault(p => p.PresetGroupNameId == idx);
            if (presetGroupName != null)
            {
                if (presetGroupName.Name != tbPresetGroupName.Text)
                    _editedKeys = true;
                presetGroupName.Name = tbPresetGroupName.Text;
            }
            else
            {
                if (tbPresetGroupName.Text != string.Empty)
                    _editedKeys = true;
                presetGroupName = new CPresetGroupName
                {
                    f_Scale = ScaleID,
                    PresetGroupNameId = idx,
                    Name = tbPresetGroupName.Text
                };

                PresetGroupNameList.Add(presetGroupName);
            }

            FillGroupList();
            FillPresetGroupList();

            cmbPresetGroup.SelectedIndex = idx - 1;

        }

        /// <summary>
        /// Custom-paints only keys with an image. The style colours are applied first; if the image
        /// resolves, the background, a grey border, a 50×35 image and the cell text are painted,
        /// and Handled stops the default painting. Keys without an image, or whose image is
        /// missing, get default painting with the updated colours. Example: bounds 71×49 give r
        /// 70×48 and the image at offset (70-50)/3 = 6, 48/3 = 16.
        /// </summary>
        private void drawKeyCell(CKey Key, DataGridViewCellPaintingEventArgs e)
        {

            const int height = 35;
            const int width = 50;

            CGS_Image image = null;

            if (Key.isEmpty)
            {
                return;
            }
            try
            {
                GetKeyCellStyle(Key, e.CellStyle);
                if (Key.f_Image == null) return;

                image = Globals.ScaleReference.GetGS_ImageByIDAndGroupScale((int)Key.f_Image, GroupScaleID);
                if (image == null)
                {
                    return;
                }
                MemoryStream stream = new MemoryStream(image.Data, true);
                stream.Write(image.Data, 0, image.Data.Length);
                // Rewinds so Image.FromStream reads from the first byte.
                stream.Position = 0;
                System.Drawing.Image img;

                img = System.Drawing.Image.FromStream(stream);


                Rectangle r = new Rectangle(e.CellBounds.X + 1, e.CellBounds.Y + 1, e.CellBounds.Width - 1, e.CellBounds.Height - 1);
                e.Graphics.FillRectangle(new SolidBrush(e.CellStyle.BackColor), e.CellBounds);
                e.Graphics.DrawRectangle(new Pen(Color.Gray), e.CellBounds);
                e.Graphics.DrawImage(img, new Rectangle(r.X + (r.Width - width) / 3, r.Y + r.Height / 3, width, height));
                // Draws the cell text over the image so both show.
                e.PaintContent(e.CellBounds);
                e.Handled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("drawKeyCell: {0}", ex.Message));
                return;
            }
        }

        /// <summary>
        /// Recomputes the key ID of each painted cell with the same formula as the click handler
        /// and scans KeyList for it. Without a match a fresh CKey is passed, and drawKeyCell's
        /// isEmpty check decides what happens.
        /// </summary>
        private void dgvPresetKeyPrimaryMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            CKey key = new CKey();

            int rowCount = PrimaryMainWidth * PrimaryMainHeight;
            int columnCount = PrimaryMainWidth;

            int keyID = CurrentLayoutGroup * 100000 + (CurrentPresetGroup - 1) * 1000 + (PrimaryMainPage - 1) * rowCount
                        + e.RowIndex * columnCount + e.ColumnIndex + 1;

            foreach (CKey k in KeyList)
            {
                if (k.KeyID == keyID)
                {
                    key = k;
                    break;
                }
            }

            drawKeyCell(key, e);
        }

        /// <summary>
        /// Same lookup for the primary group grid, using offset 11000 and no preset group.
        /// </summary>
        private void dgvPresetKeyPrimaryGroup_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            CKey key = new CKey();

            int rowCount = PrimaryGroupWidth * PrimaryGroupHeight;
            int columnCount = PrimaryGroupWidth;

            int keyID = CurrentLayoutGroup * 100000 + 11000 + (PrimaryGroupPage - 1) * rowCount
                        + e.RowIndex*columnCount + e.ColumnIndex + 1;

            foreach (CKey k in KeyList)
            {
                if (k.KeyID == keyID)
                {
                    key = k;
                    break;
                }
            }

            drawKeyCell(key, e);
        }

        /// <summary>
        /// Same lookup for the secondary grid, using offset 10000.
        /// </summary>
        private void dgvPresetKeySecondary_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            CKey key = new CKey();

            int rowCount = SecondaryWidth * SecondaryHeight;
            int columnCount = SecondaryWidth;

            int keyID = CurrentLayoutGroup * 100000 + 10000 + (SecondaryPage - 1) * rowCount
                        + e.RowIndex * columnCount + e.ColumnIndex + 1;

            foreach (CKey k in KeyList)
            {
                if (k.KeyID == keyID)
                {
                    key = k;
                    break;
                }
            }

            drawKeyCell(key, e);
        }

        private void BtnPresetCopy_Click(object sender, EventArgs e)
        {
            copyKeyList();
        }

        /// <summary>
        /// Saves without a confirmation prompt; with no changes it only informs the user. The same
        /// secondary-keys warning as on closing applies, and afterwards the flag is cleared so
        /// closing does not ask again.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if(_editedKeys == false)
            {
                MessageBox.Show("Нету изменений для сохранения!", Resources.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if(!hasSecondaryKeys())
            {
                if (MessageBox.Show("Внимание!!!" + Environment.NewLine +
                                    "В дополнительной группе нет назначеных кнопок." + Environment.NewLine +
                                    "Желаете продолжить?",
                                    "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            SaveKeys();
            SavePresetGroupNames();
            SavePLUContainerNo();
            _editedKeys = false;
        }
    }
}

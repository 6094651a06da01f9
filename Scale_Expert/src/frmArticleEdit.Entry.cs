using System;
using System.Data;
using System.Windows.Forms;
using ScaleExpertCommon.BusinessEntities;
using ScaleExpertCommon.Data;

namespace Scale_Expert
{
    public partial class frmArticleEdit : Form
    {
        /// <summary>
        /// Cancel until btSave passes Check, so any other way of closing returns false or null.
        /// </summary>
        private DialogResult DResult = DialogResult.Cancel;
        private int OriginalPLUID;
        /// <summary>
        /// Формат номера товара. Новый товар показывает сам формат, поэтому он читается как 0.
        /// </summary>
        private readonly string PLUIDFormat = "000000";

        public frmArticleEdit()
        {
            InitializeComponent();
            // Справочники товаров - из PLUReference (там же ищется превью изображений), остальные -
            // из общего ScaleReference: PLUReference их не загружает
            ScaleDataSet ds = frmArticleList.PLUReference.DataSet;
            ScaleDataSet sds = Globals.ScaleReference.DataSet;
            Bind(cmbArticleGroupID, ds.T_GROUPPLU);
            Bind(cmbDef_Ingredient, ds.T_INGREDIENT);
            Bind(cmbDef_SpecMessage, ds.T_MESSAGE);
            Bind(cmbDef_Place, ds.T_PLACE);
            Bind(cmbDef_PLU, ds.T_PLU);
            foreach (ComboBox c in new ComboBox[] { cmbDef_Image1, cmbDef_Image2, cmbDef_Image3, cmbDef_Image4, cmbDef_Image5,
                cmbDef_Image6, cmbDef_Image7, cmbDef_Image8, cmbDef_Image9, cmbDef_Image10, cmbDef_ImageKey,
                cmbDef_ElabelImage1, cmbDef_ElabelImage2, cmbDef_ElabelImage3 })
                Bind(c, ds.T_IMAGE);
            Bind(cmbDef_Group, sds.T_GROUP);
            Bind(cmbDef_Video, sds.T_VIDEO);
            Bind(cmbDef_HTML, sds.T_HTML);
            Bind(cmbDef_BarcodeFormat, sds.T_BARCODETYPE);
        }

        /// <summary>
        /// Each combo gets its own view, so combos over one table keep separate selections.
        /// </summary>
        private static void Bind(ComboBox c, DataTable t)
        {
            c.DisplayMember = "NAME";
            c.ValueMember = "NUM";
            c.DataSource = new DataView(t);
        }

        /// <summary>
        /// Создает форму редактирования существующего товара
        /// </summary>
        /// <returns>True, если товар изменен</returns>
        internal static bool Edit(CPLU m)
        {
            frmArticleEdit f = new frmArticleEdit();
            f.OriginalPLUID = m.PLUID;
            PrepareForm(f, m);
            f.Text = "Редактирование товара";
            // Поля, которые роль пользователя не дает менять, закрыты
            CUserRole role = Globals.User.UserRole;
            f.tbPrice.Enabled = role.HasPermission(UserPermissionFlags.CanEditPluPrice);
            f.tbEAN.Enabled = role.HasPermission(UserPermissionFlags.CanEditPluEAN);
            f.cbWeighed.Enabled = role.HasPermission(UserPermissionFlags.CanEditPluWeight);
            f.cmbArticleGroupID.Enabled = role.HasPermission(UserPermissionFlags.CanEditArticleGroupId);
            f.gbName.Enabled = role.HasPermission(UserPermissionFlags.CanEditPluDescription);
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                f.SetArticle(m);
                f.Dispose();
                return true;
            }
            f.Dispose();
            return false;
        }

        /// <summary>
        /// Создает форму добавления нового товара в группу узла groupNodeName (имя узла - номер
        /// группы; "RootNode" - без группы)
        /// </summary>
        internal static CPLU AddArticle(string groupNodeName)
        {
            frmArticleEdit f = new frmArticleEdit();
            CPLU m = new CPLU();
            if (groupNodeName != "RootNode")
            {
                m.f_GroupPLU = Convert.ToInt32(groupNodeName);
            }
            PrepareForm(f, m);
            f.Text = "Добавление нового товара";
            // Номер нового товара дает база
            f.tbPLUID2.Enabled = false;
            f.ShowDialog();
            if (f.DResult == DialogResult.OK)
            {
                f.SetArticle(m);
                f.Dispose();
                return m;
            }
            f.Dispose();
            return null;
        }

        /// <summary>
        /// Проверка данных перед сохранением товара
        /// </summary>
        private bool Check()
        {
            if (tbPLUID2.Text == "")
            {
                MessageBox.Show("Введите номер товара", "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPLUID2.Select();
                return false;
            }
            int PLUID = Convert.ToInt32(tbPLUID2.Text);
            // 0 keeps the original number (SetArticle), and an unchanged number cannot collide
            // with itself
            if (PLUID != 0 && PLUID != OriginalPLUID && frmArticleList.PLUReference.IsPLUExists(PLUID))
            {
                MessageBox.Show("Товар с таким номером уже есть в базе", "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbPLUID2.Select();
                return false;
            }
            if (dgvName.RowCount == 0)
            {
                MessageBox.Show("Введите название товара", "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcArticle.SelectedTab = tpCommon;
                tbName.Select();
                return false;
            }
            decimal price;
            if (!decimal.TryParse(tbPrice.Text, out price))
            {
                MessageBox.Show("Неверно введена цена", "Справочник товаров", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tcArticle.SelectedTab = tpCommon;
                tbPrice.Select();
                return false;
            }
            return true;
        }
    }
}

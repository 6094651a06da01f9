using System.Windows.Forms;

namespace Scale_Expert
{
    /// <summary>
    /// Форма редактирования значения: Edit заполняет форму, показывает её и по "Сохранить"
    /// возвращает новое значение.
    /// </summary>
    public interface IEditForm
    {
        bool Edit<T>(ref T value, object parameter);
    }

    /// <summary>
    /// Основа форм редактирования: кнопки "Сохранить"/"Закрыть", errorProvider, toolTip.
    /// Наследники переопределяют InitializeControls, PrepareForm и SetData.
    /// </summary>
    public partial class frmEditBase : Form, IEditForm
    {
        public frmEditBase()
        {
            InitializeComponent();
        }

        public bool Edit<T>(ref T value, object parameter)
        {
            InitializeControls();
            PrepareForm(value);
            if (ShowDialog() != DialogResult.OK)
                return false;
            object data = value;
            SetData(ref data);
            value = (T)data;
            return true;
        }

        // Начальное состояние элементов до загрузки значения.
        protected virtual void InitializeControls()
        {
        }

        // Заполнение элементов из значения.
        protected virtual void PrepareForm(object m)
        {
        }

        // Сборка значения из элементов.
        protected virtual void SetData(ref object m)
        {
        }

        // Разрешено вводить только цифры, Backspace и Delete.
        protected void NumericField_KeyDown(object sender, KeyEventArgs e)
        {
            bool digit = (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9);
            e.SuppressKeyPress = e.Shift || !(digit || e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete);
        }
    }
}

using System.Windows.Forms;
using ScaleExpertCommon.ScaleTypes;

namespace SEForms
{
    /// <summary>
    /// Формы редактирования, создаваемые Globals.CreateEditForm.
    /// </summary>
    public enum EditForms
    {
        ScalePropertyExEditForm
    }
}

namespace Scale_Expert
{
    /// <summary>
    /// Списки, встраиваемые в панель главного окна Globals.CreateListSubForm.
    /// </summary>
    public enum ListSubForms
    {
        LabelListForm,
        ELabelListForm
    }

    static partial class Globals
    {
        /// <summary>
        /// Форма редактирования для типа весов (IEditForm); null, если для типа её нет.
        /// </summary>
        public static object CreateEditForm(SEForms.EditForms form, ScaleType scaleType)
        {
            if (form == SEForms.EditForms.ScalePropertyExEditForm)
            {
                switch (scaleType)
                {
                    case ScaleType.FentetorSM300: return new frmScalePropertyExEditSM300();
                    case ScaleType.FentetorSM700: return new frmScalePropertyExEditSM700();
                    case ScaleType.FentetorSM5000: return new frmScalePropertyExEditSM5000();
                    case ScaleType.FentetorAW3600:
                    case ScaleType.FentetorAW4600: return new frmScalePropertyExEditAW3000();
                }
            }
            return null;
        }

        /// <summary>
        /// Показывает список этикеток группы весов GroupScaleID на всю панель host
        /// (узлы "Этикетки" и "eLabel" показывают один и тот же список T_LABEL).
        /// </summary>
        public static void CreateListSubForm(ListSubForms form, string GroupScaleID, Panel host)
        {
            frameLabelList frame = new frameLabelList(GroupScaleID);
            frame.Dock = DockStyle.Fill;
            frame.Parent = host;
        }
    }
}

using System;
using System.ComponentModel;
using System.Linq;

namespace Scale_Expert
{
    /// <summary>
    /// Порядок свойства в PropertyGrid (см. PropertySorter).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class PropertyOrderAttribute : Attribute
    {
        private int _order;

        public PropertyOrderAttribute(int order)
        {
            _order = order;
        }

        public int Order
        {
            get { return _order; }
        }
    }

    /// <summary>
    /// Отдаёт PropertyGrid свойства объекта по возрастанию PropertyOrder (без атрибута - 0),
    /// при равенстве - по имени. Сортировка по именам сохраняется и при алфавитном режиме сетки.
    /// </summary>
    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);
            string[] names = pdc.Cast<PropertyDescriptor>()
                .OrderBy(pd => pd.Attributes[typeof(PropertyOrderAttribute)] is PropertyOrderAttribute po ? po.Order : 0)
                .ThenBy(pd => pd.Name, StringComparer.Ordinal)
                .Select(pd => pd.Name)
                .ToArray();
            return pdc.Sort(names);
        }
    }
}

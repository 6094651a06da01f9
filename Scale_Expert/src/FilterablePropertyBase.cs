/*
 * Lets a property grid hide properties depending on the current value of another property.
 * DynamicPropertyFilterAttribute names the controlling property and a comma-separated list of
 * values. FilterablePropertyBase implements ICustomTypeDescriptor by passing every call to
 * TypeDescriptor, except GetProperties, which runs its result through GetFilteredProperties.
 * Visibility is therefore recomputed on each GetProperties call from the values the instance holds
 * at that moment.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Scale_Expert
{
    /// <summary>
    /// Свойство показывается, только если значение свойства PropertyName (как строка) входит
    /// в список ShowOn через запятую.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class DynamicPropertyFilterAttribute : Attribute
    {
        private string _propertyName;
        private string _showOn;

        /// <summary>
        /// Both strings are used as given. For example, ("Mode", "1, 2") shows the property when
        /// Mode converts to "1" or "2".
        /// </summary>
        public DynamicPropertyFilterAttribute(string propertyName, string showOn)
        {
            _propertyName = propertyName;
            _showOn = showOn;
        }

        public string PropertyName
        {
            get { return _propertyName; }
        }

        public string ShowOn
        {
            get { return _showOn; }
        }
    }

    /// <summary>
    /// Базовый класс представлений для PropertyGrid: скрывает свойства, чей
    /// DynamicPropertyFilter не совпадает с текущим значением; остальное - как у TypeDescriptor.
    /// </summary>
    public class FilterablePropertyBase : ICustomTypeDescriptor
    {
        protected PropertyDescriptorCollection GetFilteredProperties(Attribute[] attributes)
        {
            // The true argument makes TypeDescriptor read the declared members instead of calling
            // back into this descriptor, which would recurse. The unfiltered set is kept so the
            // controlling property is found even when the attributes exclude it.
            PropertyDescriptorCollection all = TypeDescriptor.GetProperties(this, true);
            PropertyDescriptorCollection pdc = attributes == null ? all : TypeDescriptor.GetProperties(this, attributes, true);
            PropertyDescriptorCollection result = new PropertyDescriptorCollection(null);
            foreach (PropertyDescriptor pd in pdc)
            {
                if (pd.Attributes[typeof(DynamicPropertyFilterAttribute)] is DynamicPropertyFilterAttribute filter)
                {
                    // A controlling property that does not exist hides the marked property.
                    PropertyDescriptor source = all[filter.PropertyName];
                    if (source == null)
                        continue;
                    // The value is compared as text, so a bool true must be listed as "True".
                    string value = Convert.ToString(source.GetValue(this));
                    // Items are trimmed and compared case-sensitively. Properties without the
                    // attribute skip these checks and are kept in their original order.
                    if (!filter.ShowOn.Split(',').Any(s => s.Trim() == value))
                        continue;
                }
                result.Add(pd);
            }
            return result;
        }

        /// <summary>
        /// The other members defer to TypeDescriptor with the same true flag, so attributes,
        /// converter, editor and events are those declared on the concrete type.
        /// </summary>
        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return GetFilteredProperties(null);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetFilteredProperties(attributes);
        }

        /// <summary>
        /// Returning this makes the property descriptors read their values from this instance.
        /// </summary>
        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }
    }
}

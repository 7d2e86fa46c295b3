using System;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// The shared initializer of the data models: a model calls it from its constructor so that a
    /// new instance starts with the defaults its properties declare.
    /// </summary>
    public static class ModelDefaultValueExtensions
    {
        /// <summary>
        /// Sets every writable property that carries a [DefaultValue] to that value (converted to
        /// the property type when it is given in another type, e.g. a string for a number). Other
        /// properties keep their type's default, so lists without a declared default stay null.
        /// </summary>
        public static void InitializeModelDefaultValue(this object model)
        {
            if (model == null)
            {
                return;
            }
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(model))
            {
                if (property.IsReadOnly)
                {
                    continue;
                }
                DefaultValueAttribute attribute = property.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
                if (attribute == null)
                {
                    continue;
                }
                object value = attribute.Value;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value != null && !type.IsInstanceOfType(value))
                {
                    value = type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
                }
                property.SetValue(model, value);
            }
        }
    }
}

/*
 * Supplies a designer property grid with a fixed drop-down of property names taken from the form
 * that hosts the edited control. GetStandardValues climbs from context.Instance to its top-level
 * parent; when that parent is a Form, it lists the names of the form's public instance properties,
 * and in every other case the list is empty. Because the values are exclusive, only names from
 * that list can be chosen, and ConvertTo shows a value through ToString.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Rennerio.WindowsForms.V2.Base
{
    public class DynamicPropertySelectorConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            if (context.Instance != null)
            {
                Object instance = context.Instance;

                // Obter o formulário pai
                var parentForm = GetParentForm(instance);
                if (parentForm != null)
                {
                    // Names come from the form's runtime type, so properties declared on the
                    // derived form class appear alongside those inherited from Form.
                    var properties = parentForm.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                                    .Select(p => p.Name)
                                    .ToArray();

                    return new StandardValuesCollection(properties);
                }
            }

            return new StandardValuesCollection(new string[0]);
        }

        // Método para obter o formulário pai de um controle
        private System.Windows.Forms.Form GetParentForm(object component)
        {
            var control = component as System.Windows.Forms.Control;

            if (control != null)
            {
                // Sobe a hierarquia de pais até encontrar um formulário
                while (control.Parent != null)
                {
                    control = control.Parent;
                }

                return control as System.Windows.Forms.Form;
            }

            return null;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Permitir conversão para string
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value != null)
            {
                // Retorna o nome da propriedade como string
                return value.ToString();
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

/*
 * Gives a CGridPaginado's designer property a fixed drop-down of the property names exposed by its
 * ObjetoBase. GetStandardValues lists the names returned by ObjetoBase.GetProperties for public
 * instance members. It falls back to an empty list when the edited object is not a CGridPaginado
 * or ObjetoBase is null. Exclusive values limit the choice to that list.
 */
using Rennerio.WindowsForms.V2.Componentes;
using System;
using System.ComponentModel;
using System.Linq;

namespace Rennerio.WindowsForms.V2.Base
{
    public class PropertySelectorConverter : TypeConverter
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
            var grid = context.Instance as CGridPaginado; // Obtenha o componente onde a propriedade está sendo usada
            if (grid != null && grid.ObjetoBase != null)
            {
                var properties = grid.ObjetoBase.GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                                     .Select(p => p.Name)
                                     .ToArray();

                return new StandardValuesCollection(properties);
            }

            return new StandardValuesCollection(new string[0]);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Permitir conversão para string
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Any non-null value becomes its ToString text; null values and non-string targets go to
        /// the base TypeConverter.
        /// </summary>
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

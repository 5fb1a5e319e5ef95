using System;
using System.ComponentModel;
using System.Linq;

namespace Rennerio.WindowsForms.V2.Base
{
    /// <summary>
    /// Lets a designer pick a class from the assembly named below, which must already be loaded in
    /// the current AppDomain.
    /// </summary>
    public class TypeSelectorConverter : TypeConverter
    {
        private string _targetAssemblyName = "Rennerio.Classes"; // Nome do assembly-alvo

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        // Este método retorna a lista de tipos selecionáveis (neste caso, apenas classes).
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Obtém o assembly-alvo com base no nome armazenado
            var targetAssembly = AppDomain.CurrentDomain.GetAssemblies()
                .FirstOrDefault(a => a.GetName().Name == _targetAssemblyName);

            // The assembly is found only if something has already loaded it. Otherwise opening the
            // drop-down throws instead of showing an empty list.
            if (targetAssembly == null)
            {
                throw new InvalidOperationException($"O assembly '{_targetAssemblyName}' não foi encontrado.");
            }

            // Filtra apenas as classes do assembly-alvo
            var classes = targetAssembly.GetTypes()
                                        .Where(t => t.IsClass)
                                        .ToArray();

            return new StandardValuesCollection(classes);
        }

        // Permite converter a partir de string
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        // Converte a string de volta para o Type selecionado
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string typeName)
            {
                // Type.GetType resolves a name without an assembly only from the calling assembly
                // or mscorlib, so the target assembly is searched first.
                var targetAssembly = AppDomain.CurrentDomain.GetAssemblies()
                    .FirstOrDefault(a => a.GetName().Name == _targetAssemblyName);
                return targetAssembly?.GetType(typeName) ?? Type.GetType(typeName); // Converte string para tipo (classe)
            }
            return base.ConvertFrom(context, culture, value);
        }

        // Converte o Type para string (para exibição no PropertyGrid)
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // A null value converts to null, not to an empty string.
                return value?.ToString();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}

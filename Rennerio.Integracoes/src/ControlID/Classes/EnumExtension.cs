/*
 * Turns an enum value into the text of its DescriptionAttribute, falling back to the member name
 * when the attribute is absent. The delete-request classes pass their EnumObjetos argument through
 * this to fill their object field.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public static class EnumExtensionsComandos
    {

        public static string GetDescription(this Enum value)
        {
            // GetField finds nothing for a value that matches no single declared member, such as a
            // combined flags value or an undeclared number, and the next step then throws
            // NullReferenceException.
            FieldInfo fieldInfo =
                value.GetType()
                     .GetField(value.ToString());

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])
                    fieldInfo.GetCustomAttributes(
                    typeof(DescriptionAttribute),
                    false);

            // Only the first Description attribute is read; with none, the enum member name itself
            // is returned.
            return attributes.Length > 0
                ? attributes[0].Description
                : value.ToString();
        }
    }

    /// <summary>
    /// Same lookup as EnumExtensionsComandos.GetDescription, called by name only: extension calls
    /// go to EnumExtensionsComandos.
    /// </summary>
    public static class EnumExtensions
    {
        public static string GetDescription(Enum value)
        {
            FieldInfo fieldInfo =
                value.GetType()
                     .GetField(value.ToString());

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])
                    fieldInfo.GetCustomAttributes(
                    typeof(DescriptionAttribute),
                    false);

            return attributes.Length > 0
                ? attributes[0].Description
                : value.ToString();
        }
    }
}

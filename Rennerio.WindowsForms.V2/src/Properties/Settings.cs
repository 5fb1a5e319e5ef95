using System.Configuration;

namespace Rennerio.WindowsForms.V2.Properties
{
    /// <summary>
    /// The user settings of the forms: the grid layout each generic lookup (frmGenericoConsulta) keeps, one setting per
    /// type it lists, named "Consulta" + the type's full name without dots (empty: the designer's layout). The
    /// Settings class of this project was not in the tree; these are the lookups the forms open.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string ConsultaRennerioClassesPRO_Intelbras_FacialDTO
        {
            get { return (string)this[nameof(ConsultaRennerioClassesPRO_Intelbras_FacialDTO)]; }
            set { this[nameof(ConsultaRennerioClassesPRO_Intelbras_FacialDTO)] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ConsultaRennerioClassesPRO_Hikvision_FacialDTO
        {
            get { return (string)this[nameof(ConsultaRennerioClassesPRO_Hikvision_FacialDTO)]; }
            set { this[nameof(ConsultaRennerioClassesPRO_Hikvision_FacialDTO)] = value; }
        }
    }
}

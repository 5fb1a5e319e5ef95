/*
 * Contract with a write-only BindingList of PRT_EmpresaDTO, a list type that raises change
 * notifications for data binding.
 */
using Rennerio.Classes;
using System.ComponentModel;

namespace Rennerio.View.Componentes.Atendimento
{
    public interface IcEntregadorView
    {
        #region Atributos da Interface
        BindingList<PRT_EmpresaDTO> Empresas { set; }
        #endregion Atributos da Interface
    }
}

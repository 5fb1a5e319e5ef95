/*
 * Screen contract in which GrupoMonitoramento is the current record, readable and settable, and
 * ListaGrupoMonitoramento is write-only, so callers push lists in but cannot read them back.
 */
using System.Collections.Generic;

using Rennerio.Classes;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IGrupoMonitoramentoView
    {
        #region Atributos da Interface

        ADM_GrupoMonitoramentoDTO GrupoMonitoramento { get; set; } 
		List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento { set; } 

		#endregion Atributos da Interface
    }
}

/*
 * Screen contract with a Mesa record that is read and written, a Mensagem string used in both
 * directions, and two write-only lists, ListaMesas and ListaGrupoMonitoramento.
 */
using Rennerio.Classes;
using System.Collections.Generic;

namespace Rennerio.View.Administrador.Cadastros
{
    public interface IMesaView
    {
        #region Atributos da Interface
        ADM_MesaDTO Mesa { get; set; }

        List<ADM_MesaDTO> ListaMesas { set; }
        List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento { set; }
        string Mensagem { get; set; }

        #endregion Atributos da Interface
    }
}

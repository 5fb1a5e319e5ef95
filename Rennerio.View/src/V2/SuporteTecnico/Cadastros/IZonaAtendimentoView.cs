/*
 * Declares a view contract with a client code and a current PRT_ZonaAtendimentoDTO, both readable
 * and writable, plus four write-only lists.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IZonaAtendimentoView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRT_ZonaAtendimentoDTO Zona { get; set; }
        /// <summary>
        /// The four lists below accept zones, PRT_AcionadorDTO, PRT_DVRDTO and PRT_TelefonesDTO
        /// entries; none of them can be read back from the view.
        /// </summary>
        List<PRT_ZonaAtendimentoDTO> ListaZona { set; }
        List<PRT_AcionadorDTO> ListaAcionadores { set; }
        List<PRT_DVRDTO> ListaDVR { set; }
        List<PRT_TelefonesDTO> ListaTelefone { set; }
        #endregion
    }
}

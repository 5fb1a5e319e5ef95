/*
 * Declares a view contract with a client code, a current PRT_ZonaDTO and a PRT_ParticaoDTO, all
 * readable and writable, plus a write-only list of zones.
 */
namespace Rennerio.View.V2.SuporteTecnico.Cadastros
{
    #region Usings
    using Rennerio.Classes;
    using System.Collections.Generic;
    #endregion

    public interface IZonaView
    {
        #region Properties
        int CodigoCliente { get; set; }
        PRT_ZonaDTO Zona { get; set; }
        List<PRT_ZonaDTO> ListaZona { set; }
        PRT_ParticaoDTO Particao { get; set; }
        #endregion
    }
}

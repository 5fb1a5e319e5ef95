/*
 * Contract that exposes a single read-write ADM_ParametroDTO, Parametro, to whatever implements
 * it.
 */
using Rennerio.Classes;

namespace Rennerio.View.Administrador.Movimentacoes
{
    public interface INotificacaoWhatsApp
    {
        #region Atributos da Interface
        ADM_ParametroDTO Parametro { get; set; }

        #endregion Atributos da Interface
    }
}

using Rennerio.Classes;

namespace Rennerio.Integracoes.MeuCondominioWeb
{
    /// <summary>
    /// Request para a integração de unidades.
    /// </summary>
    public class IntegracaoUnidadeRequest
    {
        public IntegracaoUnidadeRequest()
        {
        }

        public IntegracaoUnidadeRequest(PRT_ApartamentoDTO apt)
        {
            CodigoUnidade = apt.IDUnidade;
            NomeUnidade = apt.NumeroApartamento;
            CodigoBloco = apt.CodigoBloco > 0 ? apt.CodigoBloco : -1;
            NomeBloco = string.IsNullOrEmpty(apt.Bloco) ? "GERAL" : apt.Bloco;
        }

        /// <summary>
        /// Codigo da unidade no sistema da empresa.
        /// </summary>
        public int CodigoUnidade { get; set; }

        /// <summary>
        /// Nome da unidade no sistema da empresa.
        /// </summary>
        public string NomeUnidade { get; set; }

        /// <summary>
        /// Codigo do bloco no sistema da empresa.
        /// </summary>
        public int CodigoBloco { get; set; }

        /// <summary>
        /// Nome bloco em que a unidade está inserida.
        /// </summary>
        public string NomeBloco { get; set; }
    }
}

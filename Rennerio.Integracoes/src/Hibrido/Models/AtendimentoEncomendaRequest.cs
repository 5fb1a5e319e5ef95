// Ignore Spelling: Hibrido

using Rennerio.Classes;

namespace Rennerio.Integracoes.Hibrido.Models
{
    public class AtendimentoEncomendaRequest
    {
        public AtendimentoEncomendaRequest()
        {
            
        }

        /// <summary>
        /// Fills the package fields from a visitor record: NomeEmpresa becomes descricao and
        /// Endereco becomes tamanho. entregue stays false and codigoUnidadeDestino stays 0 until
        /// they are set.
        /// </summary>
        public AtendimentoEncomendaRequest(PRT_VisitanteDTO visitante)
        {
            descricao = visitante.NomeEmpresa;   
            tamanho = visitante.Endereco;   
        }

        public string? descricao { get; set; }
        public string? tamanho { get; set; }
        public bool entregue { get; set; }
        public int codigoUnidadeDestino { get; set; }   
    }
}

// Ignore Spelling: Hibrido

using Rennerio.Classes;

namespace Rennerio.Integracoes.Hibrido.Models
{
    public class AtendimentoVisitanteRequest
    {
        public AtendimentoVisitanteRequest()
        {

        }

        /// <summary>
        /// Copies the name, document type and document from the visitor record, and takes the
        /// provider flag from the caller. codigoUnidadeVisitada and codigoPessoaVisitada stay 0
        /// until they are set afterwards.
        /// </summary>
        public AtendimentoVisitanteRequest(PRT_VisitanteDTO visitante, bool prestador)
        {
            nome = visitante.NomeVisitante;
            tipoDocumento = visitante.TipoDocumento;
            documento = visitante.Documento;
            // this. is required here because the parameter has the same name as the property and
            // hides it.
            this.prestador = prestador;
        }

        public string? nome { get; set; }
        public string? tipoDocumento { get; set; }
        public string? documento { get; set; }
        public bool prestador { get; set; }
        public int codigoUnidadeVisitada { get; set; }
        public int codigoPessoaVisitada { get; set; }
    }
}

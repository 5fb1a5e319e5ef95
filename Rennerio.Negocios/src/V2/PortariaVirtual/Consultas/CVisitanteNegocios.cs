/*
 * Builds the visitor list shown in the view, filtered by name, company and document. The first
 * method returns only the visitor records of the view's client. The V2 method also appends service
 * providers, each turned into a visitor record with an Observacao saying why it appears. Both
 * write the result to View.ListaVisitantes.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;

using System.Collections.Generic;

using Rennerio.View.V2.PortariaVirtual.Consultas;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CVisitanteNegocios : Base.DominioNegocios<ICVisitanteView>
    {
        PRT_VisitanteDAO VisitanteDAO = new PRT_VisitanteDAO();

        public CVisitanteNegocios(ICVisitanteView view)
            : base(view)
        { }

        public void RetornaListaVisitanteFiltro(string pNome = "", string pEmpresa = "", string pDocumento = "")
        {
            this.View.ListaVisitantes = VisitanteDAO.RetornaVisitanteListaFiltro( this.View.CodigoCliente, pNome, pEmpresa, pDocumento);
        }
        public void RetornaListaVisitanteFiltroV2(string pNome = "", string pEmpresa = "", string pDocumento = "")
        {
            // The DAO result on the next line replaces this empty list, and the providers below
            // are appended to that returned list.
            List<PRT_VisitanteDTO> listaVisitantes = new List<PRT_VisitanteDTO>();
            listaVisitantes =  VisitanteDAO.RetornaVisitanteListaFiltro(this.View.CodigoCliente, pNome, pEmpresa, pDocumento);

            var listaPrestadores = VisitanteDAO.RetornaVPrestadoresListaFiltro("TODOS", pNome, pEmpresa, pDocumento);
            foreach (PRT_PrestadoresDTO item in listaPrestadores)
            {
                PRT_VisitanteDTO visitante = new PRT_VisitanteDTO();
                visitante.NomeVisitante = item.Nome;
                visitante.NomeEmpresa = item.Empresa;
                visitante.TipoDocumento = item.TipoDocumento;
                visitante.Documento = item.Documento;
                visitante.Observacao = "Prestador Pré-Autorizado";
                listaVisitantes.Add(visitante);
            }

            // Runs the same provider query keyed by the client code as text. For each provider
            // found, the client's association record is fetched to describe its work period.
            var ListaObraPrestadores = VisitanteDAO.RetornaVPrestadoresListaFiltro(this.View.CodigoCliente.ToString(), pNome, pEmpresa, pDocumento);
            foreach (var item in ListaObraPrestadores)
            {
                PRT_AssociaPrestadoresServicoDTO associacao = VisitanteDAO.RetornaAssociaPrestadorServico(this.View.CodigoCliente, item.Codigo.ToString());

                PRT_VisitanteDTO visitante = new PRT_VisitanteDTO();
                visitante.NomeVisitante = item.Nome;
                visitante.NomeEmpresa = item.Empresa;
                visitante.TipoDocumento = item.TipoDocumento;
                visitante.Documento = item.Documento;
                if(associacao != null)
                {
                    visitante.Local = associacao.Destino;
                    // Day, month and year are joined without zero padding, so day 5 of month 3
                    // gives "5/3/". The association's own Observacao follows the final period with
                    // no space.
                    visitante.Observacao = "Prestador autorizado em periodo de obra de " +
                    associacao.DataInicial.Day + "/" + associacao.DataInicial.Month + "/" + associacao.DataInicial.Year +
                    " a " +
                    associacao.DataFinal.Day + "/" + associacao.DataFinal.Month + "/" + associacao.DataFinal.Year + "." +
                    associacao.Observacao
                    ;
                }
                else
                {
                    // Providers with no association still appear in the list, with no Local and
                    // this note.
                    visitante.Observacao = "Prestador ainda autorizado por validade, porem sem obra agendada";
                }

                listaVisitantes.Add(visitante);
            }


            this.View.ListaVisitantes = listaVisitantes;
        }

    }
}

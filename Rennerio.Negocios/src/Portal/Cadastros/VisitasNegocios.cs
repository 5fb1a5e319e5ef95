/*
 * Registers visits to a client's apartments and reads them back. The save path takes the visitor's
 * document type, document and name from View.Visitante, reuses a stored visitor found by the
 * uppercased document or creates one, and then writes a visit with a fixed observation. It also
 * writes a message (recado) for the client, dated one hour after the visit. The other methods list
 * a client's apartments, list an apartment's visits between two dates, and find the visitor behind
 * a visit code. Each method logs a failure through GravarLogErro with its own name and rethrows
 * it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Cadastros;

namespace Rennerio.Negocios.Portal.Cadastros
{
    public class VisitasNegocios : DominioNegocios<IVisitasView>
    {
        public VisitasNegocios(IVisitasView view) : base(view)
        {
            // GravarOuAtualziarVisitante reads the visitor's document type, document and name from
            // View.Visitante, so the view passed here must expose them before that method runs.
            View = view;
        }


        /// <summary>
        /// Método responsável em retornar a lista de apartamentos por código cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<PRT_ApartamentoDTO> RetornaListaApartamentosPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception erro)
            {
                // The exception is logged with the product name, the class name and this method's
                // name, then rethrown, so the caller still sees the failure.
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaApartamentosPorCodigoCliente");
                throw erro;
            }
        }


        /// <summary>
        /// Método responsável em Gravar ou Atualizar visitante.
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <param name="pDataVisita"></param>
        /// <param name="pTipoVisita"></param>
        /// <returns></returns>
        public bool GravarOuAtualziarVisitante(int pCodigoCliente, string pNumeroApartamento, DateTime pDataVisita, string pTipoVisita)
        {
            var vRetorno = false;

            try
            {
                // Document type and number are uppercased for the lookup and again when a new
                // visitor is built, so both use the same case; a null value makes ToUpper throw,
                // and that exception is logged and rethrown below.
                var vVisitante = new PRT_VisitanteDAO().RetornarVisitantePorDocumento(View.Visitante.TipoDocumento.ToUpper(),
                                                                                        View.Visitante.Documento.ToUpper());

                // A new visitor is created only when none matches. An existing visitor keeps its
                // stored name, and the name typed in the view is not used.
                if (vVisitante == null)
                {
                    vVisitante = new PRT_VisitanteDTO();
                    vVisitante.TipoDocumento = View.Visitante.TipoDocumento.ToUpper();
                    vVisitante.Documento = View.Visitante.Documento.ToUpper();
                    vVisitante.NomeVisitante = View.Visitante.NomeVisitante.ToUpper();
                    // The object the DAO returns replaces the local one, and its Codigo links the
                    // visit below to this visitor.
                    vVisitante = new PRT_VisitanteDAO().GravarOuAtualizar(vVisitante, "", false);
                }

                // If saving the new visitor yields null, no visit or message is written and the
                // method returns false.
                if (vVisitante != null)
                {
                    var vVisita = new PRT_VisitaDTO();

                    vVisita.CodigoCliente = pCodigoCliente;
                    vVisita.NumeroApartamento = pNumeroApartamento;
                    vVisita.TipoDeVisita = pTipoVisita.ToUpper();
                    vVisita.CodigoVisitante = vVisitante.Codigo;
                    vVisita.DataHoraVisita = Convert.ToDateTime(pDataVisita);
                    vVisita.Observacao = "VISITA AUTORIZADA PELO MORADOR.";

                    // The result is true only when the visit DAO returns a non-null object; the
                    // message below is written whether or not that happened.
                    vRetorno =  new PRT_VisitaDAO().GravarOuAtualizar(vVisita, "", false) != null;

                    var vRecado = new PRT_RecadoDTO();

                    vRecado.CodigoCliente = pCodigoCliente;
                    vRecado.DataCriacao = vVisita.DataHoraVisita;
                    // The message is dated one hour after the visit: a visit at 14:00 gives
                    // DataCriacao 14:00 and DataRecado 15:00.
                    vRecado.DataRecado = vVisita.DataHoraVisita.AddHours(1);
                    vRecado.Titulo = "VISITA PARA O APT. " + pNumeroApartamento;
                    vRecado.Descricao = "AUTORIZADO: " + vVisitante.NomeVisitante + ", " + vVisitante.TipoDocumento + " " +
                                         vVisitante.Documento;
                    vRecado.SemPrazo = false;
                    vRecado.Finalizado = false;
                    vRecado.UsuarioFechou = "";
                    vRecado.UsuarioAbriu = "CLIENTE";

                    // The message DAO's return value is ignored, so it does not affect the
                    // returned flag.
                    new PRT_RecadoDAO().GravarOuAtualizar(vRecado,"",false);
                }

            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "GravarOuAtualziarVisitante");
                throw erro;
            }

            return vRetorno;
        }

        /// <summary>
        /// Método responsável em retorar a lista de visitas por datas.
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <param name="pNumeroApartamento"></param>
        /// <param name="pDtInicial"></param>
        /// <param name="pDtFinal"></param>
        /// <returns></returns>
        public List<PRT_VisitaDTO> RetornaListaVisitantePorData(int pCodigoCliente, string pNumeroApartamento, DateTime pDtInicial, DateTime pDtFinal)
        {
            try
            {
                // The client, the apartment and both date bounds go straight to the DAO, which
                // decides how the bounds are compared.
                return new PRT_VisitaDAO().VisitasPorData(pCodigoCliente, pNumeroApartamento, pDtInicial, pDtFinal);

            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaVisitantePorData");
                throw erro;
            }
        }

        /// <summary>
        /// Método responsável  em retornar o visitante por código de Visita
        /// </summary>
        /// <param name="pCodigoVisita"></param>
        /// <returns></returns>
        public PRT_VisitanteDTO RetornaVisitantePorCodigoVisita(int pCodigoVisita)
        {
            try
            {
                // The visit is read by its code, and its visitor code is passed to the visitor DAO.
                var vVisita = new PRT_VisitaDAO().RetornarPorCodigo(pCodigoVisita);
                // A missing visit gives null without querying visitors.
                return vVisita == null ? null : new PRT_VisitanteDAO().RetornarPorCodigo(vVisita.CodigoVisitante);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaVisitantePorCodigoVisita");
                throw erro;
            }
        }
    }
}

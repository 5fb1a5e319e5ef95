/*
 * Backs the monitoring group screen. It reads and writes groups through ADM_GrupoMonitoramentoDAO
 * and manages each group's links to clients and to ContactID entries through two association DAOs.
 * Group saves and deletes refresh View.ListaGrupoMonitoramento afterwards, and a save also hands
 * the DAO's returned group to View.GrupoMonitoramento. Association records are removed in bulk by
 * group code but written one record at a time. Every method logs a failure with GravarLogErro and
 * rethrows it, so callers see the exception rather than a false result.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Administrador.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.Administrador.Cadastros
{
    public class GrupoMonitoramentoNegocios : DominioNegocios<IGrupoMonitoramentoView>
    {
        /// <summary>
        /// The three DAOs are created once per business object and shared by all its methods.
        /// </summary>
        private ADM_GrupoMonitoramentoDAO GrupoMonitoramentoDAO = new ADM_GrupoMonitoramentoDAO();
        private ADM_AssociaClienteGrupoMonitoramentoDAO AssociaClienteGrupoMonitoramentoDAO = new ADM_AssociaClienteGrupoMonitoramentoDAO();
        private ADM_AssociaContactIDGrupoMonitoramentoDAO AssociaContactIDGrupoMonitoramentoDAO = new ADM_AssociaContactIDGrupoMonitoramentoDAO();

        public GrupoMonitoramentoNegocios(IGrupoMonitoramentoView view) : base(view)
        {
            View = view;
        }


        /// <summary>
        /// The client and ContactID lists come from DAOs created per call. They are returned to the
        /// caller rather than pushed into the view, unlike the group list.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientes()
        {
            try
            {
                PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
                return clienteDAO.RetornarTodos();
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaClientes");
                throw ex;
            }
        }

        public List<ADM_ContactIDDTO> RetornaListaContactID()
        {
            try
            {
                ADM_ContactIDDAO contactIDDAO = new ADM_ContactIDDAO();
                return contactIDDAO.RetornarTodos();
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaContactID");
                throw ex;
            }
        }

        /// <summary>
        /// Pushes all groups into the view. The save and delete methods call it afterwards to keep
        /// the grid current.
        /// </summary>
        public void RetornaListaGrupoMonitoramento()
        {
            try
            {

                View.ListaGrupoMonitoramento = GrupoMonitoramentoDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaGrupoMonitoramento");
                throw ex;
            }
        }

        public ADM_GrupoMonitoramentoDTO RetornaGrupoMonitoramentoPorCodigo(int pCodigo)
        {
            try
            {
                ADM_GrupoMonitoramentoDTO GrupoAguaDTO = GrupoMonitoramentoDAO.RetornarPorCodigo(pCodigo);

                // A code with no stored group yields a new DTO built from that code instead of
                // null, so callers always get an object back.
                if (GrupoAguaDTO == null)
                    GrupoAguaDTO = new ADM_GrupoMonitoramentoDTO(pCodigo);

                return GrupoAguaDTO;
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaGrupoMonitoramentoPorCodigo");
                throw ex;
            }
        }

        public bool GravarGrupoMonitoramento(ADM_GrupoMonitoramentoDTO pGrupoMonitoramentoDTO)
        {
            bool valida = false;

            try
            {

                // Empty for a new group. For an existing code it holds the stored group's state
                // before the update, which is passed to the DAO with the audit entry.
                string strLogInformacao = "";

                if (pGrupoMonitoramentoDTO != null && pGrupoMonitoramentoDTO.Codigo > 0)
                {
                    ADM_GrupoMonitoramentoDTO retornoDTO = GrupoMonitoramentoDAO.RetornarPorCodigo(pGrupoMonitoramentoDTO.Codigo);
                    if (retornoDTO != null && retornoDTO.Codigo > 0)
                        strLogInformacao = Rennerio.Negocios.Base.DominioNegocios<IGrupoMonitoramentoView>.RetornaLogObjeto(retornoDTO);
                }

                View.GrupoMonitoramento = GrupoMonitoramentoDAO.GravarOuAtualizar(pGrupoMonitoramentoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - GRUPO MONITORAMENTO", strLogInformacao);
                RetornaListaGrupoMonitoramento();
                // valida can only become true here. Any exception is rethrown before the return,
                // so the method either returns true or throws.
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarGrupoMonitoramento");
                throw ex;
            }

            return valida;
        }

        public bool ExcluirGrupoMonitoramento(int pCodigo)
        {
            bool valida = false;

            try
            {
                // Because the lookup never returns null, this check always passes and Excluir
                // receives a DTO even for a code with no stored group.
                ADM_GrupoMonitoramentoDTO GrupoMonitoramentoDTO = RetornaGrupoMonitoramentoPorCodigo(pCodigo);
                if (GrupoMonitoramentoDTO != null)
                    GrupoMonitoramentoDAO.Excluir(GrupoMonitoramentoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRAR - GRUPO MONITORAMENTO");
                // Reloads the grid so the removed group disappears from
                // View.ListaGrupoMonitoramento.
                RetornaListaGrupoMonitoramento();
                valida = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "ExcluirGrupoMonitoramento");
                throw ex;
            }

            return valida;
        }


        public List<ADM_AssociaClienteGrupoMonitoramentoDTO> RetornaListaAssociadosPorGrupo(int pCodigoGrupoMonitoramento)
        {
            try
            {
                return AssociaClienteGrupoMonitoramentoDAO.RetornaListaAssociadosPorCodigoGrupoMonitoramento(pCodigoGrupoMonitoramento);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAssociadosPorGrupo");
                throw ex;
            }
        }

        /// <summary>
        /// Mirrors RetornaListaAssociadosPorGrupo, but for the group's ContactID links instead of
        /// its client links.
        /// </summary>
        public List<ADM_AssociaContactIDGrupoMonitoramentoDTO> RetornaListaContactIDAssociadosPorGrupo(int pCodigoGrupoMonitoramento)
        {
            try
            {
                return AssociaContactIDGrupoMonitoramentoDAO.RetornaListaAssociadosPorCodigoGrupoMonitoramento(pCodigoGrupoMonitoramento);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaListaAssociadosPorGrupo");
                throw ex;
            }
        }

        public void DeletaPorCodigoDeGrupoMonitoramento(int pCodigoGrupoMonitoramento)
        {
            try
            {
                // Only the group's client associations are removed. ContactID associations are
                // removed by DeletaAssociacaoContactIDPorCodigoDeGrupoMonitoramento.
                AssociaClienteGrupoMonitoramentoDAO.DeletaPorCodigoDeGrupoMonitoramento(pCodigoGrupoMonitoramento);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "DeletaPorCodigoDeGrupoMonitoramento");
                throw ex;
            }
        }


        public void GravarClienteGrupoMonitoramentoDTO(ADM_AssociaClienteGrupoMonitoramentoDTO pAssociaClienteGrupoMonitoramentoDTO)
        {
            try
            {
                // The empty last argument means no previous-state snapshot is logged for
                // association records, unlike group saves.
                AssociaClienteGrupoMonitoramentoDAO.GravarOuAtualizar(pAssociaClienteGrupoMonitoramentoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO GRUPO MONITORAMENTO", "");
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarClienteGrupoMonitoramentoDTO");
                throw ex;
            }
        }


        public void GravarContactIDGrupoMonitoramentoDTO(ADM_AssociaContactIDGrupoMonitoramentoDTO pAssociaContactIDGrupoMonitoramentoDTO)
        {
            try
            {
                // Writes one ContactID link per call, under the same audit label and empty
                // previous-state text as the client links.
                AssociaContactIDGrupoMonitoramentoDAO.GravarOuAtualizar(pAssociaContactIDGrupoMonitoramentoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO GRUPO MONITORAMENTO", "");
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "GravarClienteGrupoMonitoramentoDTO");
                throw ex;
            }
        }

        public void DeletaAssociacaoContactIDPorCodigoDeGrupoMonitoramento(int pCodigoGrupoMonitoramento)
        {
            try
            {
                // Removes every ContactID link of the group and leaves its client links untouched.
                AssociaContactIDGrupoMonitoramentoDAO.DeletaPorCodigoDeGrupoMonitoramento(pCodigoGrupoMonitoramento);
            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "DeletaAssociacaoContactIDPorCodigoDeGrupoMonitoramento");
                throw ex;
            }
        }

    }
}

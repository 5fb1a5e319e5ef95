/*
 * Manages the association between clients and rondas for an admin screen, using two DAOs created
 * once in the constructor and reused by every method. The ronda list and the active client list
 * are returned to the caller. The not-associated client list is built in memory by comparing the
 * two sets. Saving first captures the previous state of an existing record for the audit text,
 * then writes it and clears the view's selected client. Saving and deleting log their failures and
 * rethrow them.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Administrador.Cadastros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace Rennerio.Negocios.V2.Administrador.Cadastros
{
    public class AssociaClienteRondaNegocios : DominioNegocios<IAssociaClienteRondaView>
    {
        readonly ADM_AssociaClienteRondaDAO rondaDAO;
        readonly PRT_ClienteDAO clienteDAO;

        public AssociaClienteRondaNegocios(IAssociaClienteRondaView view) : base(view)
        {
            rondaDAO = new ADM_AssociaClienteRondaDAO();
            clienteDAO = new PRT_ClienteDAO();
        }

        public List<ADM_AssociaClienteRondaDTO> RetornaListaRondas()
        {
            try
            {
                return rondaDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_ClienteDTO> RetornaListaClientes()
        {
            try
            {
                return clienteDAO.RetornaListaClientesAtivos();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the candidate list for a new association: clients, cancelled ones excluded, whose
        /// Codigo is not the CodigoCliente of any ronda. With rondas for clients 5 and 7 and
        /// clients 4, 5 and 6, the result is 4 and 6. With no rondas at all, every client is
        /// returned.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientesNaoAssociados()
        {
            try
            {
                var rondas = RetornaListaRondas();

                var clientes = clienteDAO.RetornaTodosClientesSemCancelados();

                var clientesFiltrados = new List<PRT_ClienteDTO>();

                foreach (var cliente in clientes)
                {
                    if (!rondas.Any(r => r.CodigoCliente == cliente.Codigo))
                    {
                        clientesFiltrados.Add(cliente);
                    }
                }

                return clientesFiltrados;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool SalvarOuAtualizarRonda(ADM_AssociaClienteRondaDTO pAssociaRonda)
        {
            try
            {
                var s = "";

                // A Codigo above zero marks an existing record, and its stored version is
                // serialized into s as the before-image for the audit log. New records pass an
                // empty string instead.
                if (pAssociaRonda.Codigo > 0)
                {
                    var oldConfiguracao = rondaDAO.RetornarPorCodigo(pAssociaRonda.Codigo);

                    if (oldConfiguracao != null && oldConfiguracao.Codigo > 0)
                        s = RetornaLogObjeto(oldConfiguracao);
                }

                rondaDAO.GravarOuAtualizar(pAssociaRonda, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RONDA", s);

                RetornaListaRondas();

                // Clears the screen's selected client after a successful write.
                View.ClienteAssociado = null;

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarOuAtualizarRonda");
                throw ex;
            }
        }

        public bool Excluir(ADM_AssociaClienteRondaDTO pAssociaRonda)
        {
            try
            {
                rondaDAO.Excluir(pAssociaRonda, UsuarioConectado.NomeUsuario, true, "CADASTRAR - RONDA");

                RetornaListaRondas();

                return true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "ExcluirRonda");
                throw ex;
            }
        }
    }
}

/*
 * Serves read-only lists to the generic report screens. Each call is forwarded to one data-access
 * query, and that query's list is returned unchanged. Most report subjects come in pairs: one
 * method asks its DAO for every row, and the other passes a client code through to a per-client
 * query. Most lookups build a fresh DAO inside the call. The client, vehicle and authorised-person
 * queries instead go through DAO fields that are created with the object and reused on every call.
 * No lookup reads or changes the view or those fields, so after construction the lookups can be
 * called in any order.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Relatorio;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    /// <summary>
    /// Report lookups for the generic report screens. Each method either lists every row or only
    /// the rows of one client code; failures are logged under the method's name and then rethrown.
    /// </summary>
    public class GenericoNegocios : DominioNegocios<IGenericoView>
    {
        /// <summary>
        /// These three DAO instances live as long as this object, while the other lookups create a
        /// new DAO on every call.
        /// </summary>
        PRT_ClienteDAO clienteDAO = new PRT_ClienteDAO();
        /// <summary>
        /// In C#, instance field initializers like these run before the base constructor, so the
        /// DAOs already exist when DominioNegocios(view) executes. veiculoDAO serves only
        /// RetornaListaVeiculos.
        /// </summary>
        PRT_VeiculoDAO veiculoDAO = new PRT_VeiculoDAO();
        /// <summary>
        /// autorizadoDAO serves only RetornaListaAutorizados, in both its all-clients branch and
        /// its per-client branch.
        /// </summary>
        PRT_AutorizadoDAO autorizadoDAO = new PRT_AutorizadoDAO();

        /// <summary>
        /// The view is handed to the base type and then stored again below. None of the lookups in
        /// this class use it.
        /// </summary>
        public GenericoNegocios(IGenericoView view)
            : base(view)
        {
            // Assigns the same instance the base constructor received, so View refers to this view
            // whatever the base did with it.
            this.View = view;
        }

        /// <summary>
        /// Returns every row, whatever the client.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaAcionadores()
        {
            try
            {
                // The DAO is constructed inside the try. A failure while creating it is therefore
                // logged and rethrown just like a failure in the query itself. The list comes back
                // exactly as RetornarTodos built it.
                return new PRT_AcionadorDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                // The log entry carries the method name, so the report that failed can be found in
                // the error log.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaAcionadores");
                // "throw Ex" restarts the stack trace at this line, so the log written just above
                // is where the original trace is kept.
                throw Ex;
            }
        }

        /// <summary>
        /// Same as RetornaListaAcionadores but limited to the rows of client pCodigo.
        /// </summary>
        public List<PRT_AcionadorDTO> RetornaListaAcionadoresPorCondominio(int pCodigo)
        {
            try
            {
                // pCodigo goes to the DAO unchecked. Unlike RetornaListaVeiculos, a negative or
                // zero code is not read as "all clients" here; it is sent as a filter value.
                return new PRT_AcionadorDAO().RetornaListaPorCliente(pCodigo);
            }
            catch (Exception Ex)
            {
                // The method name is a string literal. Renaming the method leaves its log entries
                // under the old name unless this text is changed too.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaAcionadoresPorCondominio");
                // Callers receive the same exception object the DAO raised, so its type and
                // message are still there to inspect.
                throw Ex;
            }
        }

        /// <summary>
        /// Whole-table counterpart of RetornaListaApartamentosPorCliente. Each call builds its own
        /// PRT_ApartamentoDAO, so the two methods share nothing.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornaListaApartamentos()
        {
            try
            {
                return new PRT_ApartamentoDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaApartamentos");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the apartments of client pCodigoCliente.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornaListaApartamentosPorCliente(int pCodigoCliente)
        {
            try
            {
                // This DAO's per-client method is RetornarListaPorCodigoCliente, not the
                // RetornaListaPorCliente name that most other DAOs here expose. The per-client
                // call cannot be copied blindly from one subject to another.
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaApartamentosPorCliente");
                throw Ex;
            }
        }

        public List<PRT_BiometriaDTO> RetornaListaBiometrias()
        {
            try
            {
                return new PRT_BiometriaDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaBiometrias");
                throw Ex;
            }
        }

        public List<PRT_BiometriaDTO> RetornaListaBiometriasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_BiometriaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaBiometriasPorCliente");
                throw Ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivos()
        {
            try
            {
                return new PRT_DispositivoDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaDispositivos");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the devices of client pCodigoCliente.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                // The device DAO also has its own filter name, RetornaListaDispositivosPorCliente.
                // The client code reaches it unchanged, with no check on its sign.
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaDispositivosPorCliente");
                throw Ex;
            }
        }

        /// <summary>
        /// Only active clients are listed here. Cancelled clients come from
        /// RetornaListaClientesCancelados.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientes()
        {
            try
            {
                // Goes through the shared clienteDAO field rather than a new DAO.
                // RetornaClientesAtivos makes the same call, so both methods return the same rows
                // for the same database state.
                return clienteDAO.RetornaListaClientesAtivos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaClientes");
                throw Ex;
            }
        }

        /// <summary>
        /// Like the company, phrase, parameter, profile and user lists below, this lookup has no
        /// per-client variant. It returns whatever RetornarTodos gives.
        /// </summary>
        public List<ADM_ContactIDDTO> RetornaListaContactID()
        {
            try
            {
                return new ADM_ContactIDDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaContactID");
                throw Ex;
            }
        }

        public List<PRT_EmpresaDTO> RetornaListaEmpresas()
        {
            try
            {
                return new PRT_EmpresaDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaEmpresas");
                throw Ex;
            }
        }

        public List<ADM_FraseDTO> RetornaListaFrases()
        {
            try
            {
                return new ADM_FraseDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaFrases");
                throw Ex;
            }
        }

        /// <summary>
        /// The condominium information list is read from PRT_InformacaoClienteDAO. The per-client
        /// version below filters that same DAO by client code.
        /// </summary>
        public List<PRT_InformacaoClienteDTO> RetornaListaInformacaoCondominio()
        {
            try
            {
                return new PRT_InformacaoClienteDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaInformacaoCondominio");
                throw Ex;
            }
        }

        public List<PRT_InformacaoClienteDTO> RetornaListaInformacaoCondominioPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_InformacaoClienteDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaInformacaoCondominioPorCliente");
                throw Ex;
            }
        }

        public List<PRO_ManutencaoDTO> RetornaListaManutencoes()
        {
            try
            {
                return new PRO_ManutencaoDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaManutencoes");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the maintenance records of client pCodigoCliente.
        /// </summary>
        public List<PRO_ManutencaoDTO> RetornaListaManutencoesPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_ManutencaoDAO().RetornaListaManutencoesPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaManutencoesPorCliente");
                throw Ex;
            }
        }

        /// <summary>
        /// The no-break list is read from the battery bank DAO.
        /// </summary>
        public List<PRO_BancoBateriaDTO> RetornaListaNoBreaks()
        {
            try
            {
                // The returned list is typed as PRO_BancoBateriaDTO, so report code bound to these
                // results must expect battery bank objects.
                return new PRO_BancoBateriaDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaNoBreaks");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the battery banks of client pCodigoCliente.
        /// </summary>
        public List<PRO_BancoBateriaDTO> RetornaListaNoBreaksPorCliente(int pCodigoCliente)
        {
            try
            {
                // Uses RetornarListaNoBreaksPorCliente on the same battery bank DAO as the whole
                // list above. The code is forwarded unchanged.
                return new PRO_BancoBateriaDAO().RetornarListaNoBreaksPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaNoBreaksPorCliente");
                throw Ex;
            }
        }

        public List<ADM_ParametroDTO> RetornaListaParametros()
        {
            try
            {
                return new ADM_ParametroDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaParametros");
                throw Ex;
            }
        }

        public List<ADM_PerfilUsuarioDTO> RetornaListaPerfilDoUsuario()
        {
            try
            {
                return new ADM_PerfilUsuarioDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaPerfilDoUsuario");
                throw Ex;
            }
        }

        public List<PRO_PlacaDTO> RetornaListaPlacas()
        {
            try
            {
                return new PRO_PlacaDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaPlacas");
                throw Ex;
            }
        }

        public List<PRO_PlacaDTO> RetornaListaPlacasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaPlacasPorCliente");
                throw Ex;
            }
        }

        public List<PRT_ResidenteDTO> RetornaListaResidentes()
        {
            try
            {
                return new PRT_ResidenteDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaResidentes");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the residents of client pCodigoCliente.
        /// </summary>
        public List<PRT_ResidenteDTO> RetornaListaResidentesPorCliente(int pCodigoCliente)
        {
            try
            {
                // Residents follow the same pair pattern. The client code reaches
                // RetornaListaPorCliente unchanged, and a failure is logged under this method's
                // own name before being rethrown.
                return new PRT_ResidenteDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaResidentesPorCliente");
                throw Ex;
            }
        }

        public List<PRT_FuncionarioDTO> RetornaListaFuncionarios()
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaFuncionarios");
                throw Ex;
            }
        }

        /// <summary>
        /// Limited to the staff of client pCodigoCliente.
        /// </summary>
        public List<PRT_FuncionarioDTO> RetornaListaFuncionariosPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_FuncionarioDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaFuncionariosPorCliente");
                throw Ex;
            }
        }

        public List<PRT_SetoresDTO> RetornaListaSetores()
        {
            try
            {
                return new PRT_SetoresDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaSetores");
                throw Ex;
            }
        }

        public List<PRT_SetoresDTO> RetornaListaSetoresPorCliente(int pCodigoCliente)
        {
            try
            {
                // Sectors filter the same way. Zero and negative codes are sent to the DAO as
                // ordinary filter values.
                return new PRT_SetoresDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaSetoresPorCliente");
                throw Ex;
            }
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisBiometricos()
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaTerminaisBiometricos");
                throw Ex;
            }
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisBiometricosPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaTerminaisBiometricosPorCliente");
                throw Ex;
            }
        }

        public List<ADM_UsuarioDTO> RetornaListaUsuarios()
        {
            try
            {
                return new ADM_UsuarioDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaUsuarios");
                throw Ex;
            }
        }

        /// <summary>
        /// Any negative code, the default -1 included, lists the vehicles of all clients. Zero and
        /// positive codes filter by that client.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaListaVeiculos(int pCodigoCliente = -1)
        {
            try
            {
                // Worked cases: no argument gives -1, which calls RetornarTodos. 0 goes to
                // RetornaListaPorCliente(0) and filters by client 0. 15 filters by client 15. Both
                // branches use the shared veiculoDAO field.
                if (pCodigoCliente < 0)
                    return veiculoDAO.RetornarTodos();
                else
                    return veiculoDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                // Unlike most lookups here, this one does not rethrow. After logging, the caller
                // gets null, so callers must handle null as well as an empty list.
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaVeiculos");
                // Debug.Print is compiled only into builds that define DEBUG. In release builds,
                // the log call is the only trace of the failure.
                Debug.Print(Ex.Message);
            }

            // Reached only through the catch, since both branches inside the try return. Null here
            // means a failed lookup, not a client without vehicles.
            return null;
        }

        public List<PRT_VisitaDTO> RetornaListaVisitas()
        {
            try
            {
                return new PRT_VisitaDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaVisitas");
                throw Ex;
            }
        }

        /// <summary>
        /// Filters by client code through the visit DAO's RetornaListaPoCodigo call.
        /// </summary>
        public List<PRT_VisitaDTO> RetornaListaVisitasPorCliente(int pCodigoCliente)
        {
            try
            {
                // The client code is forwarded unchanged. A negative code is sent as a filter, not
                // read as "all visits" the way the vehicle and authorised-person lookups read it.
                return new PRT_VisitaDAO().RetornaListaPoCodigo(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaVisitasPorCliente");
                throw Ex;
            }
        }

        /// <summary>
        /// Visitors have no per-client lookup in this class. This method asks the DAO for every row
        /// on each call.
        /// </summary>
        public List<PRT_VisitanteDTO> RetornaListaVisitantes()
        {
            try
            {
                return new PRT_VisitanteDAO().RetornarTodos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaVisitantes");
                throw Ex;
            }
        }

        /// <summary>
        /// A negative code lists the authorised people of all clients. On error it logs and returns
        /// null rather than throwing.
        /// </summary>
        public List<PRT_AutorizadoDTO> RetornaListaAutorizados(int pCodigoCliente = -1)
        {
            try
            {
                // Same split as RetornaListaVeiculos: -1 or any other negative code calls
                // RetornarTodos, while 0 and up are passed to RetornaListaPorCliente.
                if (pCodigoCliente < 0)
                    return autorizadoDAO.RetornarTodos();
                else
                    return autorizadoDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaAutorizados");
                // As with the vehicle list, the message goes to debug output after logging, and
                // the exception goes no further.
                Debug.Print(Ex.Message);
            }

            // Only the catch path reaches this line, because both branches above return.
            return null;
        }

        /// <summary>
        /// Cancelled clients only. RetornaListaClientes and RetornaClientesAtivos both return the
        /// active ones.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientesCancelados()
        {
            try
            {
                // Shares clienteDAO with the two active-client lookups, so all three client lists
                // use one DAO instance for the object's lifetime.
                return clienteDAO.RetornaClientesCancelados();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaClientesCancelados");
                throw Ex;
            }
        }

        /// <summary>
        /// Returns the same data as RetornaListaClientes.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaClientesAtivos()
        {
            try
            {
                // Same query as RetornaListaClientes. The two differ only in the method name
                // written to the error log.
                return clienteDAO.RetornaListaClientesAtivos();
            }
            catch (Exception Ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaClientesAtivos");
                throw Ex;
            }
        }
    }
}

/*
 * Loads the equipment and client lists shown on the main technical-support screen and puts each
 * result into a property of the view. Every loader follows one pattern: when the logged-in user
 * works with a monitoring group, the DAO query is limited to the client codes in
 * ListaCodigoCliente; otherwise all records are loaded. Failures are logged twice through
 * GravarLogErro and rethrown, so on error the view property keeps its previous value.
 * AtulizaIDControlID is the only write, and it saves a biometric terminal.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Base;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.Application;

namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
        {
            // View is assigned here in addition to the base constructor call, so it refers to the
            // view passed in.
            View = view;
        }

        public void RetornaListaPlacasLinear()
        {
            try
            {
                // UsuarioConectado and ListaCodigoCliente come from the base class, and this flag
                // chooses between a client-scoped query and an unrestricted one.
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaPlacasLinear = new PRO_PlacaDAO().RetornaListaDePlacaPorListaCodigoCliente(ListaCodigoCliente.ToList());
                else
                    View.ListaPlacasLinear = new PRO_PlacaDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                // The first entry carries a message and the method name, and the second repeats
                // the exception with both left empty. The exception is then rethrown to the
                // caller.
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaPlacasLinear");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void RetornaListaTerminaisBiometricos()
        {
            try
            {
                // Biometric terminals follow the same scoping rule as the plate list.
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaTerminaisBiometricos = new PRO_TerminalBiometricoDAO().RetornaListaDeTerminaisPorListaCodigoCliente(ListaCodigoCliente);
                else
                    View.ListaTerminaisBiometricos = new PRO_TerminalBiometricoDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaTerminaisBiometricos");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void RetornaListaClientes()
        {
            try
            {
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaClientes = new PRT_ClienteDAO().RetornaListaClientePorCliente(ListaCodigoCliente);
                else
                    View.ListaClientes = new PRT_ClienteDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaClientes");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void RetornaListaModuloGuarita()
        {
            try
            {
                // Gate modules follow the same rule; BloqueioDispositivoNegocios reads them per
                // client through the same DAO type.
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaPlacaModuloGuarita = new PRO_ModuloGuaritaDAO().RetornaListaDeModuloPorListaCodigoCliente(ListaCodigoCliente);
                else
                    View.ListaPlacaModuloGuarita = new PRO_ModuloGuaritaDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaModuloGuarita");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void RetornaListaPorteirosUtech()
        {
            try
            {
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.ListaPorteirosUtech = new PRO_PorteiroUTechDAO().RetornaListaDePorteirosPorListaCodigoCliente(ListaCodigoCliente);
                else
                    View.ListaPorteirosUtech = new PRO_PorteiroUTechDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaPorteirosUtech");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public void RetornaListaDVRs()
        {
            try
            {
                // DVRs follow the same rule, and RetornarTodos is used for users outside a
                // monitoring group.
                if (UsuarioConectado.UtilizaGrupoMonitoramento)
                    View.DVRs = new PRT_DVRDAO().RetornaListaDeDVRsPorListaCodigoCliente(ListaCodigoCliente);
                else
                    View.DVRs = new PRT_DVRDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaDVRs");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }
        /// <summary>
        /// Saves the whole terminal DTO through GravarOuAtualizar, with the same logging and
        /// rethrow as the loaders.
        /// </summary>
        public void AtulizaIDControlID(PRO_TerminalBiometricoDTO pTerminalBiometricoDTO) 
        {
            try
            {
                new PRO_TerminalBiometricoDAO().GravarOuAtualizar(pTerminalBiometricoDTO);
            }
            catch (Exception ex)
            {
                GravarLogErro(ProductName, GetType().Name, "Erro ao Atualizar", ex, "AtulizaIDControlID");
                GravarLogErro(ProductName, GetType().Name, "", ex, "");
                throw ex;
            }
        }
    }
}

/*
 * Wraps the data-access calls behind the ControlID biometric terminal screen. It checks that a
 * terminal's DeviceID is not taken by another terminal before saving, reads devices, templates and
 * biometrics for a client, and saves biometrics and templates under the connected user's name. The
 * four DAO fields are created once per instance and shared by every method, so all calls through
 * one object go through the same DAO objects. Each DAO-calling method catches any exception, logs
 * it through GravarLogErro with the product name, class name and method name, and rethrows it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    /// <summary>
    /// Business layer for the ControlID biometric terminal screen. Its DAO instances live as long
    /// as the object.
    /// </summary>
    public class ConfigurarTermControlIDNegocios : DominioNegocios<IConfigurarTermControlIDView>
    {
        /// <summary>
        /// Field initializers run before the base constructor, so these DAOs already exist when
        /// base(view) runs and stay in use for the object's whole lifetime.
        /// </summary>
        PRO_TerminalBiometricoDAO terminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
        PRT_TemplatesControlIDDAO templatesControlIDDAO = new PRT_TemplatesControlIDDAO();
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRT_BiometriaControlIDDAO biometriaControlIDDAO = new PRT_BiometriaControlIDDAO();

        public ConfigurarTermControlIDNegocios(IConfigurarTermControlIDView view) 
            : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Saves only when DeviceIDControlID is free or already belongs to this same Codigo. For
        /// example, terminal Codigo 5 whose DeviceID is found on Codigo 5 is saved again. If that
        /// DeviceID is found on Codigo 8 of client 12, the method throws with client 12 in the
        /// message and nothing is written.
        /// </summary>
        public void AtulizaIDControlID(PRO_TerminalBiometricoDTO pTerminalBiometricoDTO)
        {
            try
            {
                // Searches every client's terminals for this DeviceID.
                var dispositivos = terminalBiometricoDAO.RetornaTerminalControlIDPorID(pTerminalBiometricoDTO.DeviceIDControlID);
                // A match on the same Codigo is the terminal being edited; only another terminal
                // with the DeviceID counts as a duplicate.
                if(dispositivos != null && dispositivos.Codigo != pTerminalBiometricoDTO.Codigo)
                    throw new InvalidOperationException("DeviceID em duplicidade com terminal já cadastrado para o cliente: " + dispositivos.CodigoCliente.ToString());

                // Reached only when no other terminal holds the DeviceID.
                terminalBiometricoDAO.GravarOuAtualizar(pTerminalBiometricoDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");

            }
            catch (Exception e)
            {
                // The method name comes from reflection at run time, so the log entry names
                // AtulizaIDControlID. The duplicate-DeviceID exception raised inside the try is
                // logged here too.
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                 // Keeps only tag-card devices whose Tipo exactly equals "CARTÃO (TAG)".
                 var dispositivos = 
                    dispositivoDAO.RetornaListaDispositivosPorCliente(pCodigoCliente).
                    Where(w => w.Tipo == "CARTÃO (TAG)").ToList();
                // An empty list comes back when the client has no device of that exact Tipo.
                return dispositivos;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorCliente(int pCodigoCliente)
        {
            try
            {
                // The DAO list is handed back unchanged, with no filter on type or state.
                return templatesControlIDDAO.RetornarTemplatesPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_BiometriaControlIDDTO> RetornarBiometriasPorCliente(int pCodigoCliente)
        {
            try
            {
                // Returns every ControlID biometric of the client, unfiltered.
                return biometriaControlIDDAO.RetornarBiometriasPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorBiometria(int pCodigoCliente, string pNumeroApartamento, int pCodigoBiometria)
        {
            try
            {
                // The apartment number goes in as a string, which selects this DAO overload rather
                // than the all-int one used by RetornaTemplatePorClienteID.
                return templatesControlIDDAO.RetornarTemplatesPorBiometria(pCodigoCliente, pNumeroApartamento, pCodigoBiometria);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }


        /// <summary>
        /// The result replaces the caller's reference and is also returned. This calls
        /// SalvarOuAtualizar, not GravarOuAtualizar.
        /// </summary>
        public PRT_BiometriaControlIDDTO GravarBiometriaControlID(ref PRT_BiometriaControlIDDTO pPRT_BiometriaControlIDDTO)
        {
            try
            {
                // The assignment happens only if SalvarOuAtualizar returns. If it throws, the
                // caller's variable keeps its old reference.
                return pPRT_BiometriaControlIDDTO =
                    biometriaControlIDDAO.SalvarOuAtualizar(pPRT_BiometriaControlIDDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                // Rethrowing with throw e restarts the stack trace here, unlike the plain throw
                // used elsewhere.
                throw e;
            }
        }

        public PRT_TemplatesControlIDDTO GravarTemplateControlID(PRT_TemplatesControlIDDTO pPRT_TemplatesControlIDDTO)
        {
            try
            {
                // Uses the same user name, true flag, "CONFIG CONTROL ID" label and empty last
                // argument as the terminal and biometric saves. The DAO's returned object is what
                // the caller gets, not the one passed in.
                return
                    templatesControlIDDAO.GravarOuAtualizar(pPRT_TemplatesControlIDDTO, UsuarioConectado.NomeUsuario, true, "CONFIG CONTROL ID", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            try
            {
                // Both the client code and the ID are passed to the DAO, so the same ID under
                // another client is not matched here.
                return biometriaControlIDDAO.RetornaBiometriaPorClienteID(pCodigoCliente, pID);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Uses the int overload and takes the first match, or null when there is none.
        /// </summary>
        public PRT_TemplatesControlIDDTO RetornaTemplatePorClienteID(int pCodigoCliente, int pIDUser, int pID)
        {
            try
            {
                // pIDUser takes the middle position, the one the string apartment number fills in
                // the other overload, so the int type of this argument picks the overload.
                return
                    templatesControlIDDAO.RetornarTemplatesPorBiometria(pCodigoCliente, pIDUser, pID).
                    FirstOrDefault();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_BiometriaControlIDDTO RetornarBiometriasPorCodigo(int pCodigo)
        {
            try
            {
                // Looks up by the record's own Codigo alone, with no client code, unlike the
                // client-scoped lookups above.
                return biometriaControlIDDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}

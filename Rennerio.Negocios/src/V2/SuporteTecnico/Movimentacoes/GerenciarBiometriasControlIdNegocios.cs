using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Presenter for the ControlId biometrics screen and the console's bulk send: the client's ControlID biometric users,
    /// their templates and the client's ControlID terminals they are sent to. Failures are logged and rethrown.
    /// </summary>
    public class GerenciarBiometriasControlIdNegocios : DominioNegocios<IGerenciarBiometriasControlIdView>
    {

        public GerenciarBiometriasControlIdNegocios(IGerenciarBiometriasControlIdView view) : base(view)
        {

        }

        /// <summary>The active clients, as the console lists them, for the bulk send.</summary>
        public List<PRT_ClienteDTO> RetornaClientes()
        {
            try
            {
                return new PRT_ClienteDAO().RetornarTodosLimpoAtivos();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_BiometriaControlIDDTO> RetornaBiometrias()
        {
            try
            {
                return new PRT_BiometriaControlIDDAO().RetornarBiometriasPorCliente(View.CodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_TemplatesControlIDDTO> RetornaTemplates(PRT_BiometriaControlIDDTO pBiometria)
        {
            try
            {
                return new PRT_TemplatesControlIDDAO().RetornarTemplatesPorClienteBiometria(View.CodigoCliente, pBiometria.Codigo);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>The client's terminals whose model names CONTROL ID, as the console's ControlID tab lists them.</summary>
        public List<PRO_TerminalBiometricoDTO> RetornaTerminais()
        {
            try
            {
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(View.CodigoCliente).Where(w => w.Modelo.Contains("CONTROL ID")).ToList();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}

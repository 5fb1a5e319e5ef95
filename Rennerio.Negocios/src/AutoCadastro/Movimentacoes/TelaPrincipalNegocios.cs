/*
 * Reads data for the self-registration main screen by client code. Biometric records go into the
 * view, while plates, terminals and a device looked up by its own code are returned to the caller.
 * Every method logs a failure twice, once with its name and once with an empty method field, and
 * then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess;
using Rennerio.View.AutoCadastro.Movimentacoes;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using System.Windows.Forms;
using Rennerio.DataAccess.Base;

namespace Rennerio.Negocios.AutoCadastro.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        public TelaPrincipalNegocios(ITelaPrincipalView view)
            : base(view)
        {
        }

        public void RetornaBiometrias(int pCodigoCliente)
        {
            try
            {                
                // The only method here that writes to the view; the others return their results.
                this.View.Biometrias = new PRT_BiometriaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaBiometrias");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }
        }

        public List<PRO_PlacaDTO> RetornaPlacasPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRO_PlacaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaPlacasPorCliente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

        }

        public List<PRO_TerminalBiometricoDTO> RetornaTerminaisPorCliente(int pCodigoCliente)
        {
            try
            {
                // Keeps only terminals whose Modelo contains one fixed model text, matched
                // case-sensitively by string.Contains. A terminal with a null Modelo makes the
                // filter throw, and that exception is logged and rethrown.
                return new PRO_TerminalBiometricoDAO().RetornaListaPorCliente(pCodigoCliente).Where(w => w.Modelo.Contains("ANVIZ")).ToList();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaTerminaisPorCliente");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

        }



        public PRT_DispositivoDTO RetornaDispositivoPorCodigo(int pCodigo)
        {
            try
            {
               // Looks up a single device by its own code rather than by client.
               return new PRT_DispositivoDAO().RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "RetornaDispositivoPorCodigo");
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                throw ex;
            }

        }


    }
}

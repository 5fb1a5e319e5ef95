/*
 * Supplies the screen behind IConfigurarPlacaLinearView with lookups: an ADM_ContactIDDTO by its
 * string code, a client's unblocked devices and the client's biometric records. Each call uses a
 * new DAO, and every failure is logged and rethrown.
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
    public class ConfigurarPlacaLinearNegocios : DominioNegocios<IConfigurarPlacaLinearView>
    {
        public ConfigurarPlacaLinearNegocios(IConfigurarPlacaLinearView view) 
            : base(view)
        {
            View = view;
        }

        public ADM_ContactIDDTO RetornaContactIDPorCodigo(string pContactID)
        {
            try
            {
               return new ADM_ContactIDDAO().RetornarPorCodigo(pContactID);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_DispositivoDTO> RetornarDispositivoPorCliente(int pCodigoCliente)
        {
            try
            {
                // Devices with Bloqueado true are dropped here. Bloqueado is a bool in this DTO,
                // whereas the ZK biometrics compare it with the string "N".
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente).Where(d => d.Bloqueado == false).ToList();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public List<PRT_BiometriaDTO> RetornarBiometriaPorCliente(int pCodigoCliente)
        {
            try
            {
                // Returned as the DAO gives it, with no filter applied.
                return new PRT_BiometriaDAO().RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}

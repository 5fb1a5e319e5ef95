/*
 * Gives the screen behind IConfigurarModuloGuaritaView a client's full device list and saves one
 * device at a time, each through a new PRT_DispositivoDAO. Failures are logged and rethrown.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Rennerio.Negocios.Base;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigurarModuloGuaritaNegocios : DominioNegocios<IConfigurarModuloGuaritaView>
    {
        public ConfigurarModuloGuaritaNegocios(IConfigurarModuloGuaritaView view) 
            : base(view)
        {
        }

        public List<PRT_DispositivoDTO> RetornaListaDeDispositivos(int pCodigoCliente)
        {
            try
            {
                // No filter is applied, so devices with Bloqueado set are included.
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente); ;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public void GravarOuAtualizarDipositivo(PRT_DispositivoDTO pPRT_DispositivoDTO)
        {
            try
            {
                 // Unlike the other saves in these classes, this one passes an empty user name and
                 // false instead of UsuarioConectado.NomeUsuario and true.
                 new PRT_DispositivoDAO().GravarOuAtualizar(
                     pPRT_DispositivoDTO, "", false, "", "");
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
    }
}

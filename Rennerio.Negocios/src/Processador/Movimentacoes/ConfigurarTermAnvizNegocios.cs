/*
 * Reads and saves biometric records for the screen behind IConfigurarTermAnvizView, through one
 * PRT_BiometriaDAO shared by the instance. Lookups return either the client's full list or the
 * record at one numbered position. The save reports its outcome as a bool instead of throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigurarTermAnvizNegocios : Base.DominioNegocios<IConfigurarTermAnvizView>
    {
        PRT_BiometriaDAO biometriaDAO = new PRT_BiometriaDAO();
        public ConfigurarTermAnvizNegocios(IConfigurarTermAnvizView view)
            : base(view)
        {
            View = view;
        }

        public List<PRT_BiometriaDTO> RetornarBiometriaPorCliente(int pCodigoCliente)
        {
            try
            {
                return biometriaDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        public PRT_BiometriaDTO RetornaBiometriaClientePosicao(int pCodigoCliente, int pNumeroPosicao)
        {
            // Has no try block, so failures reach the caller without being logged.
            return biometriaDAO.RetornaBiometriaPorClienteNumeroPosicao(pCodigoCliente, pNumeroPosicao);
        }

        public bool SalvarOuAtualizarBiometria(PRT_BiometriaDTO pBiometria)
        {
            try
            {
                // Passes false for the flag where the ZK and UTech saves pass true.
                biometriaDAO.GravarOuAtualizar(pBiometria, UsuarioConectado.NomeUsuario, false, "", "");
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", e, MethodBase.GetCurrentMethod().Name);
                // The message goes to debug output only in builds that define DEBUG; after
                // logging, the exception is swallowed and false is returned.
                Debug.Print(e.Message);
                return false;
            }
        }
    }
}

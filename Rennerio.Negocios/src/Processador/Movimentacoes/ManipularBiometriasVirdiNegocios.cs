/*
 * Saves one Virdi biometric record through a fresh PRT_BiometriaDAO, tagged with the connected
 * user's name and the "CADASTRO BIOMETRIA VIRDI" label.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Movimentacoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ManipularBiometriasVirdiNegocios : DominioNegocios<IManipularBiometriasVirdiView>
    {
        public ManipularBiometriasVirdiNegocios(IManipularBiometriasVirdiView view) : base(view)
        {
        }

        /// <summary>
        /// Returns true on success. On failure the error is logged twice, once with the method name
        /// and once with an empty one, then rethrown, so the method never returns false.
        /// </summary>
        public bool SalvarBiometria(PRT_BiometriaDTO pBiometria)
        {

            bool salvou = false;
            try
            {

                PRT_BiometriaDAO biometriaDAO = new PRT_BiometriaDAO();
                biometriaDAO.GravarOuAtualizar(pBiometria, UsuarioConectado.NomeUsuario, true, "CADASTRO BIOMETRIA VIRDI", "");
                
                salvou = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "SalvarBiometria");

                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");

                throw ex;
            }

            return salvou;

        }
        
    }
}

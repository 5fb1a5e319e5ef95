/*
 * Saves notices and looks them up by title for one client, through a single PRT_RecadoDAO kept for
 * the object's life. Both methods log and print errors and report them by return value instead of
 * throwing.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Cadastros;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Rennerio.Negocios.Monitoramento.Cadastros
{
    public class RecadoNegocios : Rennerio.Negocios.Base.DominioNegocios<IRecadoView>
    {
        PRT_RecadoDAO recadoDAO = new PRT_RecadoDAO();

        
        public RecadoNegocios(IRecadoView view) : base(view)
        {
            // Sets View again after the base constructor has received the same view.
            this.View = view;
        }


        /// <summary>
        /// Salva e atualiza recado no banco de dados
        /// </summary>
        /// <param name="pRecadoDTO"> Recado DTO para ser salvo ou atualizado</param>
        public bool SalvarAtualizarRecado(PRT_RecadoDTO pRecadoDTO)
        {
            try
            {
                var logNovo = "";

                // A null or new notice skips the lookup, so logNovo stays empty. For an existing
                // notice, RetornaLogObjeto turns its stored version into text, which is passed to
                // the save.
                if(pRecadoDTO != null && pRecadoDTO.Codigo > 0)
                {
                    var registro = recadoDAO.RetornarPorCodigo(pRecadoDTO.Codigo);
                    if (registro != null && registro.Codigo > 0)
                        logNovo = RetornaLogObjeto(registro);
                }
                recadoDAO.GravarOuAtualizar(pRecadoDTO, UsuarioConectado.NomeUsuario, true, "CADASTRO RECADO", logNovo);

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                // False means the save threw; the exception is not passed on.
                return false;
            }
        }
        /// <summary>
        /// Retorna lista de recados pelo titulo do recado
        /// </summary>
        public List<PRT_RecadoDTO> RetornaRecadosComMesmoTitulo(int pCodigoCliente, string pTitulo)
        {
            try
            {
                return recadoDAO.RetornaListaPorClienteTitulo(pCodigoCliente, pTitulo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, MethodBase.GetCurrentMethod().Name);
                Debug.Print(ex.Message);
                // Null here means the lookup failed.
                return null;
            }
        }

    }
}

/*
 * Lists a client's devices for the passwords report by passing the client code straight to
 * PRT_DispositivoDAO, with no filtering here. A failure goes to GravarLogErro twice, with and
 * without the method name, and is then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Portal.Relatorio;

namespace Rennerio.Negocios.Portal.Relatorio
{
    public class SenhasNegocios : DominioNegocios<ISenhasView>
    {
        public SenhasNegocios(ISenhasView view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Método responsável em retornar a lista de dispositivos pelo código do cliente
        /// </summary>
        /// <param name="pCodigoCliente"></param>
        /// <returns></returns>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            try
            {
                return new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
            }
            catch (Exception erro)
            {
                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro, "RetornaListaDispositivosPorCliente");

                GravarLogErro(Application.ProductName, GetType().Name, string.Empty, erro);
                throw erro;
            }
        }
    }
}

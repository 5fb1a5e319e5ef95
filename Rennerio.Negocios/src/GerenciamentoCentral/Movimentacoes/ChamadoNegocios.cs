/*
 * Gives a chamado screen access to its items, the client and a user by name, each through a new
 * DAO per call. The item methods log failures and rethrow them; the client and user lookups have
 * no handling of their own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Rennerio.Classes;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    public class ChamadoNegocios : DominioNegocios<IChamadoView>
    {
        public ChamadoNegocios(IChamadoView view) : base(view)
        {

        }
        public List<APT_ItemChamadoDTO> RetornaItensChamado(int pCodigoChamado)
        {
            try
            {
                return new APT_ItemChamadoDAO().RetornaListaItensChamado(pCodigoChamado);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                   "", ex, "RetornaItensChamado");
                throw ex;
            }

        }

        public void GravarItemChamado(APT_ItemChamadoDTO pItem)
        {
            try
            {
                // Passes the connected user's name and false, with no operation label, unlike the
                // registration screens.
                new APT_ItemChamadoDAO().GravarOuAtualizar(pItem, UsuarioConectado.NomeUsuario, false);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name,
                  "", ex, "GravarItemChamado");
                throw ex;
            }
        }

        public PRT_ClienteDTO RetornaClientePorCodigo(int pCodigoCliente)
        {
            return new PRT_ClienteDAO().RetornaPorCodigoCliente(pCodigoCliente);
        }

        public APT_UsuarioDTO RetornaUsuarioPorNomeUsuario(string pNomeUsuario)
        {
            // Takes the first user the DAO returns for that name, or the type's default when the
            // list is empty.
            return new APT_UsuarioDAO().RetornaUsuarioPorNome(pNomeUsuario).FirstOrDefault();
        }       
    }
}

/*
 * Runs the route registration screen. Routes are read for View.CodigoCliente, and saving and
 * deleting act on the route held in View.Rota, each followed by a reload of View.ListaRotas. A
 * save first records a before-image of the stored route for the change log. A separate public
 * helper removes a route's equipment links; ExcluirRota does not call it.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class RotaNegocios : DominioNegocios<IRotaView>
    {
        PRO_AssociaRotaEquipamentoDAO AssociaRotaDAO = new PRO_AssociaRotaEquipamentoDAO();
        PRO_RotaUniversalDAO RotaDAO = new PRO_RotaUniversalDAO();
        public RotaNegocios(IRotaView view) : base(view)
        {

        }

        public void RetornaListaRotas()
        {
            View.ListaRotas = RotaDAO.RetornaListaRotaPorCliente(View.CodigoCliente);
        }

        /// <summary>
        /// The lookup uses pNumero. Unlike the other methods here, it
        /// logs the error twice and rethrows.
        /// </summary>
        public PRO_RotaUniversalDTO RetornaRotaPorNumero(int pNumero)
        {
            try
            {
                // Returns the first route with that number for the client, or null when none
                // match. If several match, the others are silently ignored.
                return RotaDAO.RetornaListaRotaPorClienteNumero(View.CodigoCliente, pNumero).FirstOrDefault();
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Rota", e, "RetornaRotaPorNumero");
                GravarLogErro(Application.ProductName, GetType().Name, "", e);
                throw e;
            }
            
        }

        public bool SalvarOuAtualizarRota()
        {
            try
            {
                string logBefore = "";
                // Only an existing route (Codigo above 0) that is found again gets a before-image.
                // Otherwise the log receives an empty string, the same as for a new route.
                if (View.Rota?.Codigo > 0)
                {
                    PRO_RotaUniversalDTO RotaTempo = RotaDAO.RetornarPorCodigo(View.Rota.Codigo);
                    if (RotaTempo != null && RotaTempo.Codigo > 0)
                        logBefore = RetornaLogObjeto(RotaTempo);
                }

                RotaDAO.GravarOuAtualizar(View.Rota, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ROTA", logBefore);

                RetornaListaRotas();

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", e, "SalvarOuAtualizarRota");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }
        public bool ExcluirEquipamentosAtrelados(int pCodigoCliente, int pCodigoRota)
        {
            // There is no catch, so DAO errors reach the caller. The method returns true whether
            // or not any links were found. All links are deleted in a single call with the whole
            // list.
            var listaEquipamentosPorRota = AssociaRotaDAO.RetornaListaPorClienteRota(pCodigoCliente, pCodigoRota);
            if (listaEquipamentosPorRota != null && listaEquipamentosPorRota.Count > 0)
            {
                AssociaRotaDAO.Excluir(listaEquipamentosPorRota, UsuarioConectado.NomeUsuario, true);
            }
            return true;
        }
        public bool ExcluirRota()
        {
            try
            {
                // The list is reloaded before View.Rota is cleared. If the reload fails, the
                // method returns false and keeps the selection, even though the route has already
                // been deleted.
                RotaDAO.Excluir(View.Rota, UsuarioConectado.NomeUsuario, true, "CADASTRAR - ROTA");

                RetornaListaRotas();

                View.Rota = null;

                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", e, "ExcluirRota");
                System.Diagnostics.Debug.Print(e.Message);
            }

            return false;
        }
    }
}

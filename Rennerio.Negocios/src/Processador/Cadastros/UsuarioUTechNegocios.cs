/*
 * Business layer for the UTech user registration view, working on the view's state: the user being
 * edited in View.UsuarioUtech and the list shown in View.ListaUsuarios. One user DAO and one
 * device DAO live for the whole instance. Saving first snapshots the stored record for the log,
 * then persists, refreshes the apartment's list and clears the edited user, in that order.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class UsuarioUTechNegocios : DominioNegocios<IUsuarioUtechView>
    {
        /// <summary>
        /// Created with the instance and reused by every call, unlike the other business classes,
        /// which create a DAO per call.
        /// </summary>
        PRT_UTechUserDAO UTechUserDAO = new PRT_UTechUserDAO();
        PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();


        public UsuarioUTechNegocios(IUsuarioUtechView view) : base(view)
        {
        }

        /// <summary>
        /// Returns nothing: the result is written to View.ListaUsuarios, so calling this refreshes
        /// what the view shows.
        /// </summary>
        public void RetornaListaUsuarioPorApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                View.ListaUsuarios = UTechUserDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaUsuarioPorApartamento");
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return DispositivoDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "RetornaListaDispositivosPorClienteApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// Returns true or throws; false is never returned because the catch rethrows.
        /// </summary>
        public bool SalvarOuAtualizarUserUTech()
        {
            bool result = false;
            try
            {
                string jsonAntigo = "";
                // A null UsuarioUtech gives a null lifted comparison, which is false, so a new
                // user or a Codigo of 0 or less skips the snapshot and saves with jsonAntigo still
                // empty.
                if (View.UsuarioUtech?.Codigo > 0)
                {
                    PRT_UTechUserDTO itemAnterior = UTechUserDAO.RetornarPorCodigo(View.UsuarioUtech.Codigo);
                    if (itemAnterior != null && itemAnterior.Codigo > 0)
                        jsonAntigo = RetornaLogObjeto(itemAnterior);
                }
                PRT_UTechUserDTO itemSalvo = UTechUserDAO.GravarOuAtualizar(View.UsuarioUtech, UsuarioConectado.NomeUsuario, true, "CADASTRAR - USUARIO UTECH", jsonAntigo);
                // Uses the saved record's client and apartment, read before UsuarioUtech is
                // cleared on the next line.
                RetornaListaUsuarioPorApartamento(itemSalvo.CodigoCliente, itemSalvo.NumeroApartamento);

                View.UsuarioUtech = null;
                result = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "", ex, "SalvarOuAtualizarUserUTech");
                throw ex;
            }
            return result;
        }
    }
}

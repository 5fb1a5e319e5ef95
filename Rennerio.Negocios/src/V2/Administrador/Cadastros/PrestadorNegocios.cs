/*
 * Backs the service provider registration screen. The view holds the selected Prestador and
 * receives the provider list, while this class reads, saves and deletes through two DAOs created
 * once in the constructor. After each save or delete, the view's list is reloaded either in full
 * or for one client, depending on the code passed. Every failure is logged and swallowed: the
 * view's list is left unassigned, RetornaListaDeEmpresas returns null, and the save and delete
 * methods return false.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Administrador.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Administrador.Cadastros
{
    public class PrestadorNegocios : DominioNegocios<IPrestadorView>
    {
        readonly PRT_PrestadoresDAO _prestadorDAO;
        readonly PRT_EmpresaDAO _empresaDAO;

        public PrestadorNegocios(IPrestadorView view) : base(view)
        {
            View = view;
            _prestadorDAO = new PRT_PrestadoresDAO();
            _empresaDAO = new PRT_EmpresaDAO();
        }

        public void RetornaTodosPrestadores()
        {
            try
            {
                View.ListaPrestadores = _prestadorDAO.RetornaListaPrestadorPorCliente("TODOS");
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosPrestadores");
            }
        }

        public void RetornaTodosPrestadoresPorCliente(int pCodigoCliente)
        {
            try
            {
                View.ListaPrestadores = _prestadorDAO.RetornaListaPrestadorPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTodosPrestadores");
            }
        }

        public List<PRT_EmpresaDTO> RetornaListaDeEmpresas()
        {
            try
            {
                return _empresaDAO.RetornarTodos();
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaDeEmpresas");
                return null;
            }
        }

        /// <summary>
        /// pCodigoCliente only decides which list is reloaded afterwards: 0 reloads all providers,
        /// and any other value reloads only that client's providers. The record written is always
        /// View.Prestador.
        /// </summary>
        public bool SalvarPrestador(int pCodigoCliente = 0)
        {
            var gravou = false;

            try
            {
                var s = "";

                var oldPrestador = _prestadorDAO.RetornarPorCodigo(View.Prestador.Codigo);

                // For an existing provider, the stored version is serialized into s as the
                // before-image for the audit log. A new one with Codigo 0 logs an empty string.
                if (View.Prestador != null && View.Prestador.Codigo > 0)
                {
                    if (oldPrestador != null && oldPrestador.Codigo > 0)
                        s = RetornaLogObjeto(oldPrestador);
                }

                _prestadorDAO.GravarOuAtualizar(View.Prestador, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PRESTADOR", s);

                if (pCodigoCliente == 0)
                    RetornaTodosPrestadores();
                else
                    RetornaTodosPrestadoresPorCliente(pCodigoCliente);

                gravou = true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPrestador");
            }

            // Returns true only when the write and the list reload finished without an exception.
            // The reload methods catch their own errors, so a failed reload never turns a saved
            // record into false.
            return gravou;
        }

        public bool ExcluirPrestador(int pCodigoCliente = 0)
        {
            var excluido = false;

            try
            {
                _prestadorDAO.Excluir(View.Prestador, UsuarioConectado.NomeUsuario, true, "CADASTRAR - PRESTADOR");

                if (pCodigoCliente == 0)
                    RetornaTodosPrestadores();
                else
                    RetornaTodosPrestadoresPorCliente(pCodigoCliente);

                excluido = true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirPrestador");
            }

            return excluido;
        }
    }
}

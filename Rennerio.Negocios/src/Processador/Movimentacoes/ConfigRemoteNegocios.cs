/*
 * Loads one client's remote access data (users, keychains, controls, templates and relations) into
 * public lists, each sorted by its number. From these it builds one UsuarioRemote per user for the
 * view. Keychains, controls and templates are attached to a user by matching their NumeroUsuario
 * to the user's Numero, and their counts are stored alongside. Each call replaces all five lists,
 * so they always reflect the last client loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.Processador.Movimentacoes;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class ConfigRemoteNegocios : DominioNegocios<IConfigRemoteView>
    {
        /// <summary>
        /// Public caches filled by RetornaUsuariosRemote; they stay null until it runs.
        /// </summary>
        public List<PRT_Int_UsuarioDTO> usuarios;
        public List<PRT_Int_ChaveiroDTO> chaveiros;
        public List<PRT_Int_ControlesDTO> controles;
        public List<PRT_Int_TemplateDTO> templates;
        public List<PRT_Int_RelacaoDTO> relacoes = null;

        public ConfigRemoteNegocios(IConfigRemoteView view) 
            : base(view)
        {                
	    }

        public void RetornaUsuariosRemote(int pCodigoCliente)
        {
            List<UsuarioRemote> lista = new List<UsuarioRemote>();

            try
            {
                usuarios = new PRT_Int_UsuarioDAO().RetornaListaPorCliente(pCodigoCliente).OrderBy(o => o.Numero).ToList();
                chaveiros = new PRT_Int_ChaveiroDAO().RetornaListaPorCliente(pCodigoCliente).OrderBy(o => o.NumeroChaveiro).ToList();
                controles = new PRT_Int_ControlesDAO().RetornaListaPorCliente(pCodigoCliente).OrderBy(o => o.NumeroControle).ToList();
                templates = new PRT_Int_TemplateDAO().RetornaListaPorCliente(pCodigoCliente).OrderBy(o => o.NumeroTemplate).ToList();
                relacoes = new PRT_Int_RelacaoDAO().RetornaListaPorCliente(pCodigoCliente).OrderBy(o => o.Numero).ToList();

                foreach (PRT_Int_UsuarioDTO item in usuarios)
                {
                    UsuarioRemote obj = new UsuarioRemote();
                    obj.NumeroApartamento = item.NumeroApartamento;
                    obj.Numero = item.Numero;
                    obj.Nome = item.Nome;
                    obj.Usuario = item;

                    // Each user scans the full lists, so a record whose NumeroUsuario matches no
                    // user ends up in no UsuarioRemote. Example: user Numero 5 with two keychains
                    // marked NumeroUsuario 5 gets a ListaChaveiros of 2 items and NumeroChaveios
                    // 2.
                    obj.ListaChaveiros = chaveiros.Where(w => w.NumeroUsuario == item.Numero).ToList();
                    obj.NumeroChaveios = obj.ListaChaveiros.Count;

                    obj.ListaControles = controles.Where(w => w.NumeroUsuario == item.Numero).ToList();
                    obj.NumeroControles = obj.ListaControles.Count;

                    obj.ListaTemplates = templates.Where(w => w.NumeroUsuario == item.Numero).ToList();
                    obj.NumeroTemplates = obj.ListaTemplates.Count;

                    lista.Add(obj);
                }

                // The view receives the list only after every user is built. A failure leaves
                // View.ListaUsuarios unchanged, although the fields above may already hold the new
                // client's data.
                View.ListaUsuarios = lista;
            }               
	        catch (Exception ex){
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaUsuariosRemote");
                throw ex;
            }
        }
    }
}

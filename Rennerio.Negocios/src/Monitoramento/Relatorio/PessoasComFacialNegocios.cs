/*
 * Business layer for the report of people with facial records: it loads the active customers into
 * the view, labelled with code and name. It then lists the people with photos for the customer the
 * view has selected.
 */
using System;
using System.Collections.Generic;
using Rennerio.DataAccess;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.Negocios.Base;
using System.Windows.Forms;
using Rennerio.Classes;

namespace Rennerio.Negocios.Monitoramento.Relatorio
{
    public class PessoasComFacialNegocios : DominioNegocios<IPessoasComFacialView>
    {
        PRT_ClienteDAO clienteDAO;
        PRT_PessoaDAO pessoasDAO;
        public PessoasComFacialNegocios(IPessoasComFacialView view)
            : base(view)
        {
            clienteDAO = new PRT_ClienteDAO();
            pessoasDAO = new PRT_PessoaDAO();
        }

        public void RetornaListaClientes()
        {
            try
            {
                List<PRT_ClienteDTO> lista = clienteDAO.RetornaListaClientesAtivos();

                // Overwrites NomeFantasia on each returned object with the code and company name,
                // e.g. 12 and "XYZ" give "12 - XYZ", so the view's list shows both.
                foreach (PRT_ClienteDTO objeto in lista)
                    objeto.NomeFantasia = objeto.Codigo + " - " + objeto.RazaoSocial;

                this.View.ListaCliente = lista;
            }
            catch (Exception Ex)
            {
                this.GravarLogErro(Application.ProductName, this.GetType().Name, "", Ex, "RetornaListaClientes");
                throw Ex;
            }
        }

        public List<PRT_PessoaDTO> RetornaListaPessoas()
        {
            try
            {
                // Uses the customer currently chosen in the view; its code selects which people
                // with photos are returned.
                return pessoasDAO.RetornaListaPessoasComFoto(this.View.Cliente.Codigo);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

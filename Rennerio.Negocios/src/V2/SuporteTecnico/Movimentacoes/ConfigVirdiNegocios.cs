/*
 * Serves the Virdi configuration view by listing a client's people and saving biometric templates,
 * both straight through DAO fields created with the presenter. Results are returned to the caller,
 * not placed on the view. Saves pass the connected user's name, true and empty log texts, and no
 * exceptions are caught here.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System.Collections.Generic;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ConfigVirdiNegocios : DominioNegocios<IConfigVirdiView>
    {
        PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();
        PRT_TemplateDAO TemplateDAO = new PRT_TemplateDAO();
        public ConfigVirdiNegocios(IConfigVirdiView view) : base(view)
        {

        }

        public List<PRT_PessoaDTO> RetornaListaDePessoas(int pCodigoCliente)
        {
            return PessoaDAO.RetornaListaPorCliente(pCodigoCliente);            
        }

        public void SalvarOuAtualizarTemplate(PRT_TemplateDTO pTemplateDTO)
        {
            this.TemplateDAO.GravarOuAtualizar(pTemplateDTO, UsuarioConectado.NomeUsuario, true, "", "");
        }
    }
}

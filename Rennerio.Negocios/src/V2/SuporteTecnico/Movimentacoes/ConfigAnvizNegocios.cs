/*
 * Data operations for the ConfigAnviz screen: it lists the people of one client and saves a
 * template record.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System.Collections.Generic;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ConfigAnvizNegocios : DominioNegocios<IConfigAnvizView>
    {
        private readonly PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();
        private readonly PRT_TemplateDAO TemplateDAO = new PRT_TemplateDAO();
        public ConfigAnvizNegocios(IConfigAnvizView view) : base(view)
        {
        }

        public List<PRT_PessoaDTO> RetornaListaDePessoas(int pCodigoCliente)
        {
            return PessoaDAO.RetornaListaPorCliente(pCodigoCliente);
        }

        public void SalvarOuAtualizarTemplate(PRT_TemplateDTO pTemplateDTO)
        {
            // UsuarioConectado must be set, since its NomeUsuario is recorded with the saved
            // template.
            TemplateDAO.GravarOuAtualizar(pTemplateDTO, UsuarioConectado.NomeUsuario, true);
        }
    }
}

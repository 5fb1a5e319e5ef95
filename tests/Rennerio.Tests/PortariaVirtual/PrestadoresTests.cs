/*
 * Registers a service provider for a client through frmPrestadorServico and checks that a save
 * with no name stores nothing. It then schedules a service for the same client through
 * frmAssociaPrestadorServico. Both results are read back through their DAOs, and the finally block
 * removes every provider and association of client 99812.
 */
using System.Linq;
using System.Reflection;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The dashboard's PRESTADORES: a provider registered for the client (refused without a name), and a service
    /// scheduled for the client through frmAssociaPrestadorServico.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class PrestadoresTests
    {
        [Fact]
        public void Cadastra_prestador_e_agenda_servico_do_cliente()
        {
            const int cliente = 99812;
            var prestadoresDAO = new PRT_PrestadoresDAO();
            var servicosDAO = new PRT_AssociaPrestadoresServicoDAO();
            try
            {
                using (var tela = new frmPrestadorServico(cliente))
                {
                    tela.Show();
                    // This save happens before any name is set, and the assert below expects no
                    // provider row.
                    Tela.Clicar(tela, "btnSalvar");
                    Assert.Empty(prestadoresDAO.RetornaListaPrestadorPorCliente(cliente));
                    // The edited item is a non-public Item property declared on
                    // CadastroEquipamento<PRT_PrestadoresDTO>, so it is read by reflection on that
                    // base type.
                    var prestador = (PRT_PrestadoresDTO)typeof(CadastroEquipamento<PRT_PrestadoresDTO>)
                        .GetProperty("Item", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tela);
                    // The name is set on the screen's own object, so the next save uses it.
                    prestador.Nome = "JOAO ELETRICISTA";
                    Tela.Clicar(tela, "btnSalvar");
                }
                Assert.Equal("JOAO ELETRICISTA", prestadoresDAO.RetornaListaPrestadorPorCliente(cliente).Single().Nome);

                using (var tela = new frmAssociaPrestadorServico(cliente))
                {
                    tela.Show();
                    // The association is set whole, and its Prestadores field holds the provider's
                    // name as text.
                    tela.Associa = new PRT_AssociaPrestadoresServicoDTO { Descricao = "MANUTENCAO DO PORTAO", Prestadores = "JOAO ELETRICISTA" };
                    Tela.Clicar(tela, "btnSalvar");
                }
                // Single fails on zero associations or on several.
                var servico = servicosDAO.RetornarListaAssociacoesPorCliente(cliente).Single();
                Assert.Equal("MANUTENCAO DO PORTAO", servico.Descricao);
            }
            finally
            {
                foreach (var p in prestadoresDAO.RetornaListaPrestadorPorCliente(cliente)) prestadoresDAO.Excluir(p);
                foreach (var s in servicosDAO.RetornarListaAssociacoesPorCliente(cliente)) servicosDAO.Excluir(s);
            }
        }
    }
}

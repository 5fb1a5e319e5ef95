/*
 * UI and service tests of the virtual concierge desk: closing an event, the phone, resident
 * validation and visitor registration. Each database test uses its own fixed client code, creates
 * what it needs through the screens or services, and in finally deletes by that code whatever was
 * written. Screens are shown and driven through Tela.Controle and Tela.Clicar, and the message
 * texts a click returns are checked for endings such as :Atenção.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.Tests.Forms;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The operator's attendance: an event taken from the queue is closed with the category picked
    /// in frmFecharEvento (none picked is refused), the events report lists the closed event, and a
    /// visitor is registered for the client.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class AtendimentoTests
    {
        /// <summary>
        /// The view TelaPrincipalNegocios is built with, holding the selected event as a plain
        /// property.
        /// </summary>
        private class Vista : ITelaPrincipalView
        {
            public EventoPV EventoSelecionado { get; set; }
        }

        [Fact]
        public void O_evento_em_atendimento_fecha_com_a_categoria_escolhida_e_sai_no_relatorio()
        {
            const int cliente = 99803;
            var categoriaDAO = new ADM_CategoriaEventosDAO();
            var fechadoDAO = new PRT_EventoFechadoDAO();
            var negocios = new TelaPrincipalNegocios(new Vista());
            // Creates an open event for the client and returns its code, which is used to find it
            // in the lists and to clean it up.
            int codigo = negocios.GerarEventoL130(cliente);
            ADM_CategoriaEventosDTO categoria = null;
            try
            {
                List<EventoPV> aguardando = null, atendimento = null, observacao = null;
                Assert.True(negocios.RetornaListaEventos(ref aguardando, ref atendimento, ref observacao, true));
                // A newly generated event is expected in the in-attendance list, not in the
                // waiting one.
                Assert.Contains(atendimento, w => w.CodigoEvento == codigo);

                using (var tela = new frmFecharEvento())
                {
                    tela.Show();
                    // With no row focused no category is picked, so finishing gives a single
                    // warning and DialogResult stays None, which keeps the screen from closing as
                    // confirmed.
                    Focar(Tela.Controle<GridView>(tela, "gvLista"), null);
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnFinalizar").Single());
                    Assert.Equal(DialogResult.None, tela.DialogResult);
                }

                // Created after the refusal check and before the second screen loads, so that
                // screen lists it; it is deleted in finally.
                categoria = categoriaDAO.GravarOuAtualizar(new ADM_CategoriaEventosDTO { Descricao = "VISITA LIBERADA PV", Pontuacao = 1 });
                using (var tela = new frmFecharEvento())
                {
                    tela.Show();
                    Focar(Tela.Controle<GridView>(tela, "gvLista"), "VISITA LIBERADA PV");
                    Assert.Empty(Tela.Clicar(tela, "btnFinalizar"));
                    Assert.Equal(DialogResult.OK, tela.DialogResult);
                    // FecharEvento takes the category the screen returns; afterwards the open
                    // event no longer exists.
                    Assert.True(negocios.FecharEvento(codigo, "", tela.CategoriaEvento, null));
                }
                Assert.Null(new PRT_EventoDAO().RetornarPorCodigo(codigo));

                using (var relatorio = new frmEventos())
                {
                    relatorio.Show();
                    Tela.Clicar(relatorio, "btnConsultarEventos");
                    // The report rows are read from its binding source after the query button has
                    // filled it.
                    var linhas = (IEnumerable<PRT_EventoFechadoDTO>)Tela.Controle<BindingSource>(relatorio, "BSHistoricoEventoDTO").DataSource;
                    var linha = linhas.Single(w => w.CodigoEventoAberto == codigo);
                    Assert.Equal("VISITA LIBERADA PV", linha.CategoriaEvento);
                    Assert.Equal(cliente, linha.CodigoCliente);
                }
            }
            finally
            {
                // Closed events are found by client within a day either side of now, which covers
                // any event closed during the test.
                foreach (var f in fechadoDAO.RetornaListaEventosPorDataECodigo(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), cliente)) fechadoDAO.Excluir(f);
                var aberto = new PRT_EventoDAO().RetornarPorCodigo(codigo);
                // The open event still exists here only when closing failed.
                if (aberto != null) new PRT_EventoDAO().Excluir(aberto);
                if (categoria != null) categoriaDAO.Excluir(categoria);
            }
        }

        [Fact]
        public void O_softphone_da_mesa_liga_e_desliga_sem_PABX_registrado()
        {
            // Nothing answers as a PABX on the local address, so the phone stays unregistered, yet
            // it still enters and leaves the in-call state.
            using (var fone = new Rennerio.SoftPhone.frmPhone("127.0.0.1", 5060, 10000, 25000, "230", "senha", true))
            {
                fone.Show();
                Assert.Equal("NÃO REGISTRADO", Tela.Controle<LabelControl>(fone, "lblStatus").Text);
                Assert.False(fone.inCall());
                fone.criarChamada(new PRT_TelefonesDTO { Telefone = "1133334444" });
                Assert.True(fone.inCall());
                fone.desligar();
                Assert.False(fone.inCall());
            }
        }

        /// <summary>The operator clicks the category with this description (none when null).</summary>
        private static void Focar(GridView pGrid, string pDescricao)
        {
            // Focus is cleared first, so a null or unmatched description leaves no row focused;
            // with duplicate descriptions the last match keeps focus.
            pGrid.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            for (int i = 0; i < pGrid.RowCount; i++)
                if (pDescricao != null && (string)pGrid.GetRowCellValue(i, "Descricao") == pDescricao)
                    pGrid.FocusedRowHandle = i;
        }

        [Fact]
        public void A_validacao_do_morador_oferece_o_fim_do_celular_e_o_nome_do_outro_morador()
        {
            const int cliente = 99872;
            var dao = new PRT_ResidenteDAO();
            try
            {
                var joao = dao.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "JOAO", CelularUm = "11987654321" });
                // A second resident in the same unit supplies the other name for the name
                // question.
                dao.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = cliente, NumeroApartamento = "101", Nome = "JOAO PEDRO" });
                using (var tela = new frmValidaResidente(joao))
                {
                    new ValidaResidenteNegocios(tela).RetornarPerguntas();
                    // The option is the last four digits of CelularUm: 11987654321 ends in 4321.
                    Assert.Equal("4321", tela.Pergunta2Opcao1);
                    Assert.Equal("O NOME CERTO É: JOAO PEDRO", tela.Resposta3);
                }
            }
            finally
            {
                // Deletes every resident of unit 101 for the client, both created ones included.
                foreach (var r in dao.RetornaListaPorClienteApartamento(cliente, "101")) dao.Excluir(r);
            }
        }

        [Fact]
        public void Cadastra_um_visitante_do_cliente_e_recusa_sem_nome()
        {
            const int cliente = 99804;
            var dao = new PRT_VisitanteDAO();
            try
            {
                using (var tela = new frmVisitante(cliente))
                {
                    tela.Show();
                    // Saving with the name empty is refused with a single warning.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    Tela.Controle<TextEdit>(tela, "txtNome").Text = "VISITANTE TESTE PV";
                    Tela.Clicar(tela, "btnSalvar");
                }
                // Empty filters return all of the client's visitors, so exactly one must exist.
                var visitante = dao.RetornaVisitanteListaFiltro(cliente, "", "", "").Single();
                Assert.Equal("VISITANTE TESTE PV", visitante.NomeVisitante);
            }
            finally
            {
                foreach (var v in dao.RetornaVisitanteListaFiltro(cliente, "", "", "")) dao.Excluir(v);
            }
        }
    }
}

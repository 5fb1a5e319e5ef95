using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.View.Monitoramento.Movimentacoes;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.Negocios
{
    /// <summary>
    /// The operator desk: a manual call opens an event in the operator's attendance queue, and
    /// closing it moves it to the closed history with its log and category.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class TelaPrincipalNegociosTests
    {
        private class Vista : ITelaPrincipalView
        {
            public EventoPV EventoSelecionado { get; set; }
        }

        [Fact]
        public void A_ligacao_manual_entra_em_atendimento_e_ao_fechar_vai_para_o_historico()
        {
            const int cliente = 990103;
            var negocios = new TelaPrincipalNegocios(new Vista());
            int codigo = negocios.GerarEventoL130(cliente);
            try
            {
                List<EventoPV> aguardando = null, atendimento = null, observacao = null;
                Assert.True(negocios.RetornaListaEventos(ref aguardando, ref atendimento, ref observacao, true));
                EventoPV evento = atendimento.Single(w => w.CodigoEvento == codigo);
                Assert.Equal("L130", evento.EventoContactID);
                Assert.DoesNotContain(aguardando, w => w.CodigoEvento == codigo);

                Assert.True(negocios.FecharEvento(codigo, "ATENDIDO", new ADM_CategoriaEventosDTO { Descricao = "LIGACAO" }, null));

                Assert.Null(new PRT_EventoDAO().RetornarPorCodigo(codigo));
                var fechado = new PRT_EventoFechadoDAO().RetornaListaEventosPorDataECodigo(System.DateTime.Now.AddDays(-1), System.DateTime.Now.AddDays(1), cliente).Single(w => w.CodigoEventoAberto == codigo);
                Assert.Equal("F", fechado.StatusEvento);
                Assert.Equal("ATENDIDO", fechado.InfoLOG);
                Assert.Equal("LIGACAO", fechado.CategoriaEvento);
                new PRT_EventoFechadoDAO().Excluir(fechado);
            }
            finally
            {
                var aberto = new PRT_EventoDAO().RetornarPorCodigo(codigo);
                if (aberto != null)
                    new PRT_EventoDAO().Excluir(aberto);
            }
        }
    }
}

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Processador.Movimentacoes;
using System;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.Negocios
{
    /// <summary>
    /// The MongoTransfer service archives day by day, starting at the day of the oldest closed event.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class TransfereBDNegociosTests
    {
        [Fact]
        public void A_transferencia_seleciona_e_apaga_so_o_dia_do_evento_fechado_mais_antigo()
        {
            const int cliente = 990102;
            var dao = new PRT_EventoFechadoDAO();
            var antigo = dao.GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "R100", StatusEvento = "F", DataHoraChegada = new DateTime(1990, 1, 10, 10, 0, 0) });
            var seguinte = dao.GravarOuAtualizar(new PRT_EventoFechadoDTO { CodigoCliente = cliente, ContactID = "R100", StatusEvento = "F", DataHoraChegada = new DateTime(1990, 1, 11, 9, 0, 0) });
            try
            {
                var negocios = new TransfereBDNegocios();
                DateTime dia = negocios.dataHoraDoEventoMaisAntigo();
                Assert.Equal(antigo.DataHoraChegada, dia);

                var doDia = negocios.retornaListaEventoFechadPorDia(dia).Where(w => w.CodigoCliente == cliente).ToList();
                Assert.Equal(new[] { antigo.Codigo }, doDia.Select(s => s.Codigo));

                negocios.excluirEventosFechadosPorLista(dia);
                Assert.Null(dao.RetornarPorCodigo(antigo.Codigo));
                Assert.NotNull(dao.RetornarPorCodigo(seguinte.Codigo));
            }
            finally
            {
                dao.ExcluirEventosPorLista(dao.RetornaListaEventosPorDataECodigo(new DateTime(1990, 1, 1), new DateTime(1990, 2, 1), cliente));
            }
        }
    }
}

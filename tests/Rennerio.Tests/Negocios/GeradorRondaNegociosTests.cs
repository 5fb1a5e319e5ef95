using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.Negocios
{
    /// <summary>
    /// The GeradorRonda service: every client tied to a patrol gets an open R100 event.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class GeradorRondaNegociosTests
    {
        private class Vista : IGeradorRondaView { }

        [Fact]
        public void GerarRonda_abre_um_evento_R100_aguardando_para_o_cliente_da_ronda()
        {
            const int cliente = 990101;
            var rondaDAO = new ADM_AssociaClienteRondaDAO();
            var eventoDAO = new PRT_EventoDAO();
            var ronda = rondaDAO.GravarOuAtualizar(new ADM_AssociaClienteRondaDTO { CodigoCliente = cliente, NomeFantasia = "RONDA TESTE" });
            try
            {
                var negocios = new GeradorRondaNegocios(new Vista());
                foreach (var item in negocios.ListRondaPraHora().Where(w => w.CodigoCliente == cliente))
                    negocios.GerarRonda(item.CodigoCliente);

                var evento = eventoDAO.RetornaTodosEventosPorStatus("A").Single(w => w.CodigoCliente == cliente);
                Assert.Equal("R100", evento.ContactID);
                Assert.True(string.IsNullOrEmpty(evento.NomeUsuario));
                Assert.Equal(evento.DataHoraChegada, evento.DataHoraGerouEvento);
                eventoDAO.Excluir(evento);
            }
            finally
            {
                rondaDAO.Excluir(ronda);
            }
        }
    }
}

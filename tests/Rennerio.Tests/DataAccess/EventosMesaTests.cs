/*
 * Writes events under a random client code and checks the operator console's queries. These
 * queries return events of every client, so each result is filtered to that code. The Evento
 * helper stores the status followed by the user in Observacao, so that results can be compared as
 * plain strings.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using System;
using System.Linq;
using Xunit;

namespace Rennerio.Tests.DataAccess
{
    /// <summary>
    /// As consultas de eventos da mesa do operador (TelaPrincipalNegocios e os serviços que abrem eventos).
    /// </summary>
    [Collection("Banco")]
    public class EventosMesaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own client code.
        /// </summary>
        private readonly int codigoCliente = new Random().Next(100000, int.MaxValue);
        private readonly PRT_EventoDAO eventoDAO = new PRT_EventoDAO();

        private PRT_EventoDTO Evento(string pStatus, string pUsuario, string pContactID = "E130", int pLeitora = 1)
        {
            // Observacao is the status followed by the user, for example "A" with JOAO gives
            // "AJOAO" and "A" with no user gives "A".
            return eventoDAO.GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigoCliente, StatusEvento = pStatus, NomeUsuario = pUsuario, ContactID = pContactID, NumeroLeitora = pLeitora, Observacao = pStatus + pUsuario }, "", false);
        }

        [Fact]
        public void MesaMostraOsEventosDoOperadorOsSemOperadorEOsEmObservacao()
        {
            Evento("A", "JOAO");
            Evento("A", "");
            Evento("O", "MARIA");
            Evento("T", "MARIA");
            Evento("M", "");

            // For JOAO the console lists his open events, open events with no operator and status
            // O events of any operator, such as MARIA's. The T and M events go only to the
            // attendance and maintenance lists below.
            var daMesa = eventoDAO.RetornaTodosEventosMonitoramento("JOAO").Where(w => w.CodigoCliente == codigoCliente).Select(s => s.Observacao).OrderBy(o => o);
            Assert.Equal(new[] { "A", "AJOAO", "OMARIA" }, daMesa);
            Assert.Equal(new[] { "TMARIA" }, eventoDAO.RetornaTodosEventosEmAtendimento().Where(w => w.CodigoCliente == codigoCliente).Select(s => s.Observacao));
            Assert.Equal(new[] { "M" }, eventoDAO.RetornaTodosEventosManutencao().Where(w => w.CodigoCliente == codigoCliente).Select(s => s.Observacao));
        }

        [Fact]
        public void EventoEmAbertoEhAchadoPorClienteContactIDELeitora()
        {
            PRT_EventoDTO aberto = Evento("A", "", "E120", 2);

            // A match needs the client, the ContactID and the reader number together. Changing the
            // reader to 1 or the ContactID to E130 finds nothing, while the variant without a
            // reader matches on the client and ContactID alone.
            Assert.Equal(aberto.Codigo, eventoDAO.ValidaExistenciaDoEventoEmAberto(codigoCliente, "E120", 2, "").Codigo);
            Assert.Null(eventoDAO.ValidaExistenciaDoEventoEmAberto(codigoCliente, "E120", 1, ""));
            Assert.Null(eventoDAO.ValidaExistenciaDoEventoEmAberto(codigoCliente, "E130", 2, ""));
            Assert.Equal(aberto.Codigo, eventoDAO.ValidaExistenciaDoEventoEmAbertoSemLeitora(codigoCliente, "E120").Codigo);
        }

        [Fact]
        public void OperadorAssumeEventoEGravaOsLogsDoAtendimento()
        {
            PRT_EventoDTO evento = Evento("A", "");

            PRT_EventoDTO lido = eventoDAO.RetornarPorCodigo(evento.Codigo);
            lido.StatusEvento = "T";
            lido.NomeUsuario = "JOAO";
            eventoDAO.GravarOuAtualizar(lido, "", false);
            // UpdateLogs answers true when it updated the event. Its first text is read back as
            // InfoLOG and its fourth as TempOutro. Code -1 matches no event and gives false.
            Assert.True(eventoDAO.UpdateLogs(evento.Codigo, "LIGOU PARA O MORADOR", "P", "V", "M", "E"));

            PRT_EventoDTO atendido = eventoDAO.RetornarPorCodigo(evento.Codigo);
            Assert.Equal("T", atendido.StatusEvento);
            Assert.Equal("LIGOU PARA O MORADOR", atendido.InfoLOG);
            Assert.Equal("M", atendido.TempOutro);
            Assert.False(eventoDAO.UpdateLogs(-1, "", "", "", "", ""));
        }
    }
}

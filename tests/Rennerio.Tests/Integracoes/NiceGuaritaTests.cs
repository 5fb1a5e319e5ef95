/*
 * Checks that ConexaoGuaritaServer turns raw board messages received over TCP into EventoPassagem
 * events. The test starts the listener on a free local port and connects as the board. It writes
 * one remote-control passage and one tag passage, and takes each raised event from a blocking
 * queue with a timeout. It then checks receiver type, address, device type, serial and time. The
 * listener is stopped in finally even when an assertion fails.
 */
using Rennerio.Integracoes.Nice;
using Rennerio.Integracoes.Nice.Classes;
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Rennerio.Tests.Integracoes
{
    public class NiceGuaritaTests
    {
        /// <summary>A 20-byte board message: 0x04 at byte 1 and the 16-byte event frame from byte 3.</summary>
        private static byte[] Mensagem(params byte[] evento)
        {
            // The test events are 11 bytes, so bytes 14 to 19 stay zero along with bytes 0 and 2;
            // CopyTo throws for an event longer than 17 bytes.
            var mensagem = new byte[20];
            mensagem[1] = 0x04;
            evento.CopyTo(mensagem, 3);
            return mensagem;
        }

        [Fact]
        public void PassagensDeControleRemotoEDeTagChegamComoEventos()
        {
            // The port is only probed as free here; the guard listener binds it next.
            int porta = ServidorHttpTeste.PortaLivre();

            // Events are raised off the test thread; the blocking collection hands them over so
            // that TryTake can wait for each one.
            var eventos = new BlockingCollection<EventoAbstrataArgs>();
            var servidor = new ConexaoGuaritaServer();
            servidor.EventoPassagem += (s, e) => eventos.Add(e);
            servidor.StartListener("127.0.0.1", porta);
            try
            {
                using (var placa = new TcpClient())
                {
                    // Retries a refused connection every 100 ms; from the 21st failure the
                    // exception filter no longer matches and the SocketException fails the test,
                    // so the wait is bounded at about two seconds.
                    for (int tentativa = 0; !placa.Connected; tentativa++)
                    {
                        try { placa.Connect(IPAddress.Loopback, porta); }
                        catch (SocketException) when (tentativa < 20) { Thread.Sleep(100); }
                    }
                    var rede = placa.GetStream();

                    // Valid passage of remote control 1ABCDEF on the TX receiver at address 1,
                    // 14:30:00 on 01/01/24.
                    var remoto = Mensagem(0x01, 0xAB, 0xCD, 0xEF, 0x14, 0x30, 0x00, 0x01, 0x01, 0x24, 0x10);
                    rede.Write(remoto, 0, remoto.Length);
                    // Waiting for each event before writing the next message keeps controle and
                    // cartao bound to their own message; 5000 ms is the timeout.
                    Assert.True(eventos.TryTake(out var controle, 5000));

                    // Valid passage of tag facility 10, code 300 on the CTW receiver at address 2.
                    var tag = Mensagem(0x00, 0x0A, 0x01, 0x2C, 0x14, 0x30, 0x00, 0x01, 0x01, 0x24, 0x31);
                    rede.Write(tag, 0, tag.Length);
                    Assert.True(eventos.TryTake(out var cartao, 5000));

                    Assert.Equal("PASSAGEM", controle.tipoEvento);
                    Assert.Equal(TipoReceptor.TX, controle.tipoReceptor);
                    Assert.Equal(1, controle.enderecoReceptor);
                    Assert.Equal("CONTROLE REMOTO", controle.dispositivoTipo);
                    Assert.Equal("1ABCDEF", controle.dispositivoSerial);
                    Assert.Equal(new DateTime(2024, 1, 1, 14, 30, 0), controle.dataHoraGerou);

                    Assert.Equal(TipoReceptor.CTW, cartao.tipoReceptor);
                    Assert.Equal(2, cartao.enderecoReceptor);
                    Assert.Equal("TAG", cartao.dispositivoTipo);
                    // The tag serial is expected as three zero-padded digits, a dash and five
                    // zero-padded digits.
                    Assert.Equal("010-00300", cartao.dispositivoSerial);
                }
            }
            finally { servidor.StopListener(); }
        }
    }
}

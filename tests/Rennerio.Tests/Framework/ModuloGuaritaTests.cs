using Rennerio.Classes;
using Rennerio.Framework.Linear;
using Rennerio.Tests.Integracoes;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace Rennerio.Tests.Framework
{
    public class ModuloGuaritaTests
    {
        private static byte[] Recebe(Action<PRO_ModuloGuaritaDTO> envia)
        {
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            try
            {
                envia(new PRO_ModuloGuaritaDTO { HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = ((IPEndPoint)modulo.LocalEndpoint).Port.ToString() });
                using (var conexao = modulo.AcceptTcpClient())
                {
                    var quadro = new byte[43];
                    int lidos = 0;
                    while (lidos < quadro.Length)
                        lidos += conexao.GetStream().Read(quadro, lidos, quadro.Length - lidos);
                    return quadro;
                }
            }
            finally { modulo.Stop(); }
        }

        [Fact]
        public void EnviaControleRemotoComReceptoresEApartamento()
        {
            var controle = new PRT_DispositivoDTO { Tipo = "CONTROLE REMOTO", Code = "1ABCDEF", NumeroApartamento = "101", LeitorGuarita1 = true, LeitorGuarita3 = true };

            var quadro = Recebe(m => { using (var g = new ModuloGuarita(m, controle)) g.EnviarDispositivoParaPlaca(); });

            Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x11, 0xAB, 0xCD, 0xEF }, quadro.Take(7).ToArray());
            Assert.Equal(0x05, quadro[13]);
            Assert.Equal("101".PadRight(18), Encoding.ASCII.GetString(quadro, 14, 18));
            Assert.Equal((byte)quadro.Take(42).Sum(b => b), quadro[42]);
        }

        [Fact]
        public void ApagaCartaoPeloCodigoGuardadoComFacilityECodigo()
        {
            var cartao = new PRT_DispositivoDTO { Tipo = "CARTÃO - TAG", Facility = "10", Code = "999", NumeroApartamento = "12" };

            var quadro = Recebe(m => { using (var g = new ModuloGuarita(m, cartao)) g.ApagarControle("300"); });

            Assert.Equal(new byte[] { 0x00, 0x43, 0x04, 0x30, 0x0A, 0x01, 0x2C }, quadro.Take(7).ToArray());
        }

        [Fact]
        public void ModuloForaDoArRecusaEnvioMasNaoApagar()
        {
            var porta = ServidorHttpTeste.PortaLivre().ToString();
            var modulo = new PRO_ModuloGuaritaDTO { HostIP = "127.0.0.1", ModoClient = true, PortaTCPUm = porta };
            var controle = new PRT_DispositivoDTO { Tipo = "CONTROLE REMOTO", Code = "1ABCDEF", NumeroApartamento = "101" };

            using (var g = new ModuloGuarita(modulo, controle))
            {
                g.ApagarControle(controle.Code);
                Assert.ThrowsAny<Exception>(() => g.EnviarDispositivoParaPlaca());
            }
        }
    }
}

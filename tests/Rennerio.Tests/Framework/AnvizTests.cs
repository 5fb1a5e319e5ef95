using Rennerio.Framework.Anviz;
using Comandos = Rennerio.Framework.Anviz.Comandos;
using Conversao = Rennerio.Framework.Anviz.Conversao;
using System.Linq;
using System.Text;
using Xunit;
using static Rennerio.Framework.SDK.AnvizTerminalBiometrico;

namespace Rennerio.Tests.Framework
{
    public class AnvizTests
    {
        private readonly Comandos _comandos = new Comandos();

        [Fact]
        public void CrcDoQuadroEhCrc16Refletido()
        {
            // CRC-16 with polynomial 0x8408, start 0xFFFF and no final XOR gives 0x6F91 for
            // "123456789"; calcCRC hands it back byte-swapped.
            var dados = Encoding.ASCII.GetBytes("123456789");
            Assert.Equal(0x916F, _comandos.calcCRC(dados, (ushort)dados.Length));
        }

        [Fact]
        public void AcertarRelogioMontaQuadroComEnderecoComandoTamanhoECrc()
        {
            var quadro = _comandos.ANVIZ_SetDateAndTimeTA(0x01020304, 24, 5, 1, 14, 30, 0);

            Assert.Equal(new byte[] { 0xA5, 0x01, 0x02, 0x03, 0x04, 0x39, 0x00, 0x06, 24, 5, 1, 14, 30, 0 }, quadro.Take(14).ToArray());
            ushort crc = _comandos.calcCRC(quadro, 14);
            Assert.Equal((byte)(crc >> 8), quadro[14]);
            Assert.Equal((byte)crc, quadro[15]);
        }

        [Fact]
        public void RespostaDeRegistrosDecodificaPessoaEDataEDescartaRegistroIncompleto()
        {
            // The reply announces 3 records but carries only one.
            var resposta = new byte[24];
            resposta[0] = 0xA5; resposta[4] = 0x07; resposta[5] = 0x40; resposta[9] = 3;
            resposta[14] = 42;                                  // person 42
            resposta[16] = 0x01; resposta[17] = 0x5F; resposta[18] = 0x90; // 90000 s after 2000-01-02
            resposta[19] = 2; resposta[20] = 1;                 // backup code, record type
            var registros = new RECORD[5];
            uint endereco = 0; byte quantidade = 0;

            byte ack = _comandos.ANVIZ_RET_DownloadTARecords(resposta, ref endereco, ref registros, ref quantidade);

            Assert.Equal(0, ack);
            Assert.Equal(7u, endereco);
            Assert.Equal(1, quantidade);
            Assert.Equal(42ul, registros[0].PersonID);
            Assert.Equal(new[] { 3, 1, 2000, 1, 0 }, new[] { registros[0].day, registros[0].month, registros[0].year, registros[0].hour, registros[0].minute }.Select(v => (int)v));
            Assert.Equal(2, registros[0].backupCode);
            Assert.Equal(1, registros[0].recodeType);
        }

        [Fact]
        public void TextoDoUsuarioViraRegistroDoTerminal()
        {
            var pessoa = new PERSONINFOEX();
            Conversao.StringUsuarioParaPerson("PersonID:00000042;Password:4564;CardNo:12AB34CD;Name:JOAO SILVA;Dept:0;Group:1;KQOption:2;FPMark:0;SpecialMessage:3;Digital1:;Digital2:;", ref pessoa);

            Assert.Equal(42ul, pessoa.PersonID);
            Assert.Equal(new byte[] { 0x40, 0x00, 0x11, 0xD4 }, pessoa.Password);
            Assert.Equal(0xCD34AB12u, (uint)pessoa.CardNo);
            Assert.Equal("JOAO SILVA", Encoding.ASCII.GetString(pessoa.Name));
            Assert.Equal(1, pessoa.Group);
            Assert.Equal(2, pessoa.KQOption);
            Assert.Equal(208, pessoa.SpecialMessage);
        }
    }
}

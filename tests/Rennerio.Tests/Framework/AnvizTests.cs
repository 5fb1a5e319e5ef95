/*
 * Pins the byte-level behaviour of the biometric terminal code: CRC, command frames, reply
 * decoding, user-text conversion and template packing. It also covers the records the send dialog
 * and the connection build, and ends with a full send to a local TCP listener. The frames traced
 * here open with 0xA5, four address bytes high first, a command byte and a two-byte length. The
 * data follows, and a two-byte CRC, high byte first, closes the frame.
 */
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
        /// <summary>
        /// xUnit builds a new test-class instance per test, so each test gets its own Comandos.
        /// </summary>
        private readonly Comandos _comandos = new Comandos();

        [Fact]
        public void CrcDoQuadroEhCrc16Refletido()
        {
            // CRC-16 with polynomial 0x8408, start 0xFFFF and no final XOR gives 0x6F91 for
            // "123456789"; calcCRC hands it back byte-swapped.
            var dados = Encoding.ASCII.GetBytes("123456789");
            // calcCRC takes the buffer and how many leading bytes to cover, here all nine.
            Assert.Equal(0x916F, _comandos.calcCRC(dados, (ushort)dados.Length));
        }

        [Fact]
        public void AcertarRelogioMontaQuadroComEnderecoComandoTamanhoECrc()
        {
            var quadro = _comandos.ANVIZ_SetDateAndTimeTA(0x01020304, 24, 5, 1, 14, 30, 0);

            // Address 0x01020304 goes out as 01 02 03 04, then command 0x39 and length 0x0006. The
            // six date arguments 24, 5, 1, 14, 30, 0 follow in call order.
            Assert.Equal(new byte[] { 0xA5, 0x01, 0x02, 0x03, 0x04, 0x39, 0x00, 0x06, 24, 5, 1, 14, 30, 0 }, quadro.Take(14).ToArray());
            // The CRC covers the 14 bytes before it and sits high byte first at positions 14 and
            // 15.
            ushort crc = _comandos.calcCRC(quadro, 14);
            Assert.Equal((byte)(crc >> 8), quadro[14]);
            Assert.Equal((byte)crc, quadro[15]);
        }

        [Fact]
        public void RespostaDeRegistrosDecodificaPessoaEDataEDescartaRegistroIncompleto()
        {
            // The reply announces 3 records but carries only one.
            var resposta = new byte[24];
            // Byte 4 carries the address the call hands back (7) and byte 9 the announced count 3.
            // The 24-byte buffer has room for only one record.
            resposta[0] = 0xA5; resposta[4] = 0x07; resposta[5] = 0x40; resposta[9] = 3;
            resposta[14] = 42;                                  // person 42
            // 0x015F90 is 90000 s, or 25 hours, which lands on 2000-01-03 01:00 as asserted below.
            resposta[16] = 0x01; resposta[17] = 0x5F; resposta[18] = 0x90; // 90000 s after 2000-01-02
            resposta[19] = 2; resposta[20] = 1;                 // backup code, record type
            var registros = new RECORD[5];
            uint endereco = 0; byte quantidade = 0;

            // Address, records and count come back through ref; the return value is the ack byte.
            byte ack = _comandos.ANVIZ_RET_DownloadTARecords(resposta, ref endereco, ref registros, ref quantidade);

            Assert.Equal(0, ack);
            Assert.Equal(7u, endereco);
            // Only the record fully present is counted, not the 3 announced.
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
            // The input is semicolon-separated Name:value pairs.
            Conversao.StringUsuarioParaPerson("PersonID:00000042;Password:4564;CardNo:12AB34CD;Name:JOAO SILVA;Dept:0;Group:1;KQOption:2;FPMark:0;SpecialMessage:3;Digital1:;Digital2:;", ref pessoa);

            Assert.Equal(42ul, pessoa.PersonID);
            // 4564 is 0x11D4, held in the last two bytes; the first byte is expected as 0x40.
            Assert.Equal(new byte[] { 0x40, 0x00, 0x11, 0xD4 }, pessoa.Password);
            // The card text is read as hex bytes 12 AB 34 CD and stored in reverse order,
            // 0xCD34AB12.
            Assert.Equal(0xCD34AB12u, (uint)pessoa.CardNo);
            Assert.Equal("JOAO SILVA", Encoding.ASCII.GetString(pessoa.Name));
            Assert.Equal(1, pessoa.Group);
            Assert.Equal(2, pessoa.KQOption);
            Assert.Equal(208, pessoa.SpecialMessage);
        }

        [Fact]
        public void NomeCurtoNaoDeslocaOsCamposSeguintes()
        {
            // A two-character name; both converters must still place the fields after it as they
            // would after a full name.
            const string texto = "PersonID:42;Password:4564;CardNo:AAAA1111;Name:00;Dept:0;Group:1;KQOption:2;FPMark:0;SpecialMessage:3;Digital1:;Digital2:;";
            var pessoa = new PERSONINFOEX();
            Conversao.StringUsuarioParaPerson(texto, ref pessoa);
            var registro = new TerminalBiometrico.PERSONINFOEX();
            TerminalBiometrico.StringUsuarioParaPerson(texto, ref registro, true);

            // The same expected values hold for Conversao and for TerminalBiometrico's own
            // converter, with trailing NULs trimmed from the name.
            Assert.Equal(new object[] { "00", 0, 1, 2, 0, 208 }, new object[] { Encoding.ASCII.GetString(pessoa.Name).TrimEnd('\0'), (int)pessoa.Dept, (int)pessoa.Group, (int)pessoa.KQOption, (int)pessoa.FPMark, (int)pessoa.SpecialMessage });
            Assert.Equal(new object[] { "00", 0, 1, 2, 0, 208 }, new object[] { Encoding.ASCII.GetString(registro.Name).TrimEnd('\0'), (int)registro.Dept, (int)registro.Group, (int)registro.KQOption, (int)registro.FPMark, (int)registro.SpecialMessage });
        }

        [Fact]
        public void TemplateVoltaIgualQuandoASomaDaPrimeiraMetadeTerminaEmDB()
        {
            // The first half sums to 48: 48 + 2 + 169 = 0x00DB, the checksum's low byte is 0xDB.
            var template = new byte[338];
            template[0] = 48;
            // Fills the second half with varied bytes (i * 7 kept to a byte), so any byte out of
            // place after the round trip fails the comparison.
            for (int i = 169; i < 338; i++) template[i] = (byte)(i * 7);
            var quadro = new byte[512];
            var volta = new byte[338];

            // Unpacking returns the length it wrote to quadro, and only that many bytes are
            // repacked into the 338-byte buffer.
            _comandos.PackTemplate_360_To_338(quadro.Take(_comandos.UnpackTemplate_338_To_360(template, ref quadro)).ToArray(), ref volta);

            Assert.Equal(template, volta);
        }

        [Fact]
        public void QuadrosDeComandoTemOTamanhoQueDeclaram()
        {
            // Four builders of different sizes, all for address 7, including a two-person staff
            // upload.
            foreach (var quadro in new[] { _comandos.ANVIZ_ClearAdministratorFlag(7), _comandos.ANVIZ_ReadEmployeesEnrollmentTimestamp(7, 42),
                _comandos.ANVIZ_UploadTARecords(7, new byte[] { 0, 0, 0, 0, 42 }, new byte[4], 1, 0, new byte[] { 1, 2, 3 }),
                _comandos.ANVIZ_761_ONLY_UploadStaffInformation_EXTENDED(7, 2, new byte[2, 84]) })
            {
                // The 10 fixed bytes are the header, four address bytes, the command, two length
                // bytes and two CRC bytes. The declared length at bytes 6 and 7 counts only the
                // data.
                Assert.Equal(10 + (quadro[6] << 8) + quadro[7], quadro.Length);
                ushort crc = _comandos.calcCRC(quadro, (ushort)(quadro.Length - 2));
                // The CRC over everything but its own two bytes, high byte first.
                Assert.Equal(new[] { (byte)(crc >> 8), (byte)crc }, quadro.Skip(quadro.Length - 2));
            }
        }

        [Fact]
        public void Cartao_de_menos_de_seis_digitos_vai_ao_terminal_completado_com_zeros()
        {
            // The send dialog builds each user's terminal record; a short hex card is padded, not refused.
            var curto = Rennerio.WindowsForms.V2.Componentes.frmProcessaEnvioDadosPlaca.ConverteBiometriaParaTerminalBiometrico(
                new Rennerio.Classes.PRT_BiometriaDTO { NumeroPosicao = 7, Observacao = "00", IdentificacaoHex = "1A2" });
            // "1A2" and "0001A2" must give the same card number, so the short one is left-padded
            // with zeros.
            var completo = Rennerio.WindowsForms.V2.Componentes.frmProcessaEnvioDadosPlaca.ConverteBiometriaParaTerminalBiometrico(
                new Rennerio.Classes.PRT_BiometriaDTO { NumeroPosicao = 7, Observacao = "00", IdentificacaoHex = "0001A2" });
            Assert.Equal(completo.CardNo, curto.CardNo);
        }

        [Fact]
        public void Funcionario_vai_ao_terminal_sem_senha_nem_cartao_em_comum()
        {
            // FF FF FF is no password, FFFFFFFF no card.
            var semSenha = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF };
            // Three builders of a terminal record are checked: Conversao, the send dialog and the
            // terminal connection's private method, reached by reflection. Each must leave the
            // password and card empty.
            var pessoa = Conversao.ConverteBiometriaParaTerminalBiometrico(42, "JOAO SILVA");
            Assert.Equal(new object[] { semSenha, 0xFFFFFFFFu }, new object[] { pessoa.Password, (uint)pessoa.CardNo });
            Assert.Equal(semSenha, Rennerio.WindowsForms.V2.Componentes.frmProcessaEnvioDadosPlaca.ConverteBiometriaParaTerminalBiometrico(
                new Rennerio.Classes.PRT_BiometriaDTO { NumeroPosicao = 7, Observacao = "00", IdentificacaoHex = "1A2" }).Password);
            using (var conexao = new Rennerio.WindowsForms.V2.Processador.Conexoes.csConexaoAnvizTerminal(1))
            {
                var registro = (PERSONINFOEX)conexao.GetType().GetMethod("ConverteBiometriaParaTerminalBiometrico", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(conexao, new object[] { new Rennerio.Classes.PRT_PessoaDTO { CodigoPessoa = 42, Nome = "JOAO SILVA" }, false });
                Assert.Equal(new object[] { semSenha, 0xFFFFFFFFu }, new object[] { registro.Password, (uint)registro.CardNo });
            }
        }

        [Fact]
        public void Envio_ao_terminal_nao_instala_administrador_de_senha_e_cartao_em_comum()
        {
            // A terminal on this machine keeps what the send dialog gives it; with no user to send, only the administrator record goes.
            var escuta = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, read back from LocalEndpoint as the
            // terminal's Porta.
            escuta.Start();
            var recebidos = new System.Collections.Generic.List<byte>();
            var terminal = Rennerio.Tests.SuporteTecnico.BiometriasAnvizTests.Escutar(escuta, recebidos);
            terminal.Start();
            try
            {
                var terminais = new System.Collections.Generic.List<Rennerio.Classes.PRO_TerminalBiometricoDTO> { new Rennerio.Classes.PRO_TerminalBiometricoDTO {
                    Descricao = "ANVIZ HALL", Modelo = "ANVIZ - T5", HostIP = "127.0.0.1", Porta = ((System.Net.IPEndPoint)escuta.LocalEndpoint).Port.ToString() } };
                // An empty biometric list, so the dialog has no user of its own to send.
                using (var envio = new Rennerio.WindowsForms.V2.Componentes.frmProcessaEnvioDadosPlaca(false, false, "B", new System.Collections.Generic.List<Rennerio.Classes.PRT_BiometriaDTO>(), null, terminais, null))
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, envio.ShowDialog());
            }
            finally
            {
                escuta.Stop();
            }
            terminal.Join(5000);

            // Upload (73) of person 9999 (00 00 27 0F), then its password (FF FF FF: none) and card (FFFFFFFF: none).
            lock (recebidos)
                Assert.Equal(new byte[] { 0x73, 0x00, 0x00, 0x27, 0x0F, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF },
                    recebidos.Skip(5).Take(1).Concat(recebidos.Skip(10).Take(11)).ToArray());
        }
    }
}

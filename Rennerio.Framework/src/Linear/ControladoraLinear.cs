// STAND-IN for the Linear access-control board protocol (ControladoraLinear). The board's packet
// layouts and its event/name tables are a device protocol that cannot be worked out from the
// project's code, and a device is not rebuilt: this plain stand-in lets the screens and
// connections that use it run. Its frames keep the envelope the callers parse ("STX", a two-byte
// big-endian payload length, the payload, three trailer bytes - here a two-byte sum of the payload
// and ETX), with a payload that only names the command and its values as text ("Nome;valor;valor");
// it decodes nothing the board sends (events and setup come back empty) and name lookups give the
// code as text.
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Rennerio.Framework.Linear
{
    /// <summary>
    /// Builds command frames for the Linear access-control board and offers helpers for reading its
    /// replies. Each command method hands its own name and arguments to MontaFrame, which writes
    /// the ASCII bytes "STX", a big-endian two-byte payload length, the payload text
    /// "Name;value;value", a big-endian two-byte sum of the payload bytes and a closing 0x03. Texto
    /// renders every argument: byte arrays in hex, structures as their public fields between
    /// braces, other values as invariant text. VerificaCheckSum checks the same sum layout in a
    /// received buffer, while VetorParaEvento and VetorParaSetup read nothing from their buffers
    /// and the RetornarNome helpers return codes as text. The class keeps no state between calls.
    /// </summary>
    public class ControladoraLinear
    {
        #region Estruturas

        /// <summary>
        /// Four flag bytes of an event; VetorParaEvento takes them by ref and leaves them as the
        /// caller set them.
        /// </summary>
        public struct FLAGS_EVENTO
        {
            public byte leitoraAcionada;
            public byte infoEvento;
            public byte bateriaFraca;
            public byte reservado;

            public FLAGS_EVENTO(byte pLeitoraAcionada, byte pInfoEvento, byte pBateriaFraca, byte pReservado)
            {
                leitoraAcionada = pLeitoraAcionada;
                infoEvento = pInfoEvento;
                bateriaFraca = pBateriaFraca;
                reservado = pReservado;
            }
        }

        /// <summary>
        /// A default value of this structure has a null array, which Texto renders as "{}"; new
        /// flagsCadastro(1,2,3,4,5,6) renders as "{010203040506}".
        /// </summary>
        public struct flagsCadastro
        {
            public byte[] flags;

            public flagsCadastro(byte p1, byte p2, byte p3, byte p4, byte p5, byte p6)
            {
                flags = new byte[] { p1, p2, p3, p4, p5, p6 };
            }
        }

        public struct flagsStatus
        {
            public byte Status;
            public byte Funcao;

            public flagsStatus(byte status, byte funcao)
            {
                Status = status;
                Funcao = funcao;
            }
        }

        /// <summary>
        /// No field is checked, so an impossible day or month goes into a frame as given.
        /// </summary>
        public struct s_validade
        {
            public byte diaInicio, mesInicio, diaFim, mesFim;
            public int anoInicio, anoFim;

            public s_validade(byte pDiaInicio, byte pMesInicio, int pAnoInicio, byte pDiaFim, byte pMesFim, int pAnoFim)
            {
                diaInicio = pDiaInicio;
                mesInicio = pMesInicio;
                anoInicio = pAnoInicio;
                diaFim = pDiaFim;
                mesFim = pMesFim;
                anoFim = pAnoFim;
            }
        }

        /// <summary>The device types the connections name; the board's own codes are not known to the stand-in.</summary>
        public enum TipoDispositivo { TIPO_CARTAO, TIPO_CARTAO_PROXIMIDADE }

        /// <summary>The event codes the connections name; the board's own codes are not known to the stand-in.</summary>
        public enum CodigoEvento { EVT_ARME_TEMPORIZADO, EVT_FILEPULSOZONA, EVT_ACESSONEGADO, EVT_TEMPORIZAINVADE, EVT_TEMPORIZAVAL, EVT_TEMPORIZACANCEL }

        /// <summary>
        /// Each group holds single-byte settings that are zero in a default value; Texto renders a
        /// group nested inside s_setup in its own braces.
        /// </summary>
        public struct s_cfg1 { public byte RFHabilitado; }
        public struct s_cfg4 { public byte tipoDispLeitora1, tipoDispLeitora2; }
        public struct s_cfg5 { public byte tipoDispLeitora3, tipoDispLeitora4, sinalizacaoSaidasDigitais; }
        public struct s_cfg6 { public byte eventoSensor1, eventoSensor2, eventoSensor3, eventoSensor4; }
        public struct s_cfg7 { public byte avisoLowBat, toutPanico; }
        public struct s_cfg9 { public byte antipassbackDesligado, umSensorParaDuasLeitoras_1e2, considerarWiegand26bits, alarmeEntradaDigitalAberta, eventoEntradaDigitalAberta, umSensorParaDuasLeitoras_3e4; }
        public struct s_cfg13 { public byte desvincularVisitante, enviarEventoIndexado; }
        public struct s_cfg14 { public byte panicoSaidaDigital, cartao2xPanico; }
        public struct s_cfg16 { public byte panicoSenha99, desligarBuzzer, senha13digitos; }
        public struct s_cfg18 { public byte habilitaAcomodacao, facilityWieg66; }
        public struct s_cfg19 { public byte sw_watchdog; }
        public struct s_cfge { public byte dhcp; }

        /// <summary>The board's setup as the setup screen edits it.</summary>
        public struct s_setup
        {
            public s_cfg1 cfg1;
            public s_cfg4 cfg4;
            public s_cfg5 cfg5;
            public s_cfg6 cfg6;
            public s_cfg7 cfg7;
            public s_cfg9 cfg9;
            public s_cfg13 cfg13;
            public s_cfg14 cfg14;
            public s_cfg16 cfg16;
            public s_cfg18 cfg18;
            public s_cfg19 cfg19;
            public s_cfge cfge;
            public byte tempoEventoEntradaDigitalAberta, toutAlarmeEntradaDigitalAberta, toutAcionamentoLedBuzzer, endCan, modo, toutPassback;
            /// <summary>
            /// These arrays are null in a default s_setup. VetorParaSetup gives each of them four
            /// zero bytes and gives the three login and DNS arrays twenty.
            /// </summary>
            public byte[] tRele, atrasoEntradaLeitora, tSaida, toutPassagem, anticarona, funcaoLeitora, horarioVerao;
            public uint ip, gw, mask, ipDestino;
            public ushort porta1, porta2, porta3, porta4, porta5, porta6, porta7, porta8, porta9, porta10, porta11, porta12, porta13, portaHttp;
            public byte[] usuarioLogin, senhaLogin, dnsHost;
        }

        public struct MemoriaPlaca
        {
            public s_setup setup;
        }

        #endregion

        #region Comandos

        /// <summary>
        /// The year is written as its full decimal text, not reduced to a byte, while the other
        /// parts are decimal bytes.
        /// </summary>
        public byte[] EscreveDataHora(byte pHora, byte pMinuto, byte pSegundo, byte pDia, byte pMes, int pAno)
        {
            return MontaFrame(nameof(EscreveDataHora), pHora, pMinuto, pSegundo, pDia, pMes, pAno);
        }

        public byte[] EscreveDataHoraNow()
        {
            // DateTime.Now is local time; hour, minute, second, day and month each fit in a byte.
            DateTime agora = DateTime.Now;
            return EscreveDataHora((byte)agora.Hour, (byte)agora.Minute, (byte)agora.Second, (byte)agora.Day, (byte)agora.Month, agora.Year);
        }

        /// <summary>
        /// The payload is the 11 ASCII bytes of "LerDataHora", so the frame is 19 bytes long and
        /// its length bytes are 0x00, 0x0B.
        /// </summary>
        public byte[] LerDataHora() => MontaFrame(nameof(LerDataHora));

        public byte[] LerSetup() => MontaFrame(nameof(LerSetup));

        /// <summary>
        /// The whole setup becomes one payload field with nested braces, so large arrays make the
        /// payload grow quickly.
        /// </summary>
        public byte[] GravarSetup(s_setup pSetup) => MontaFrame(nameof(GravarSetup), pSetup);

        /// <summary>
        /// pTamanho is written as given and is not compared with the length of pDados.
        /// </summary>
        public byte[] OperacaoParametroSetup(int pOperacao, int pParametro, int pTamanho, byte[] pDados)
        {
            return MontaFrame(nameof(OperacaoParametroSetup), pOperacao, pParametro, pTamanho, pDados);
        }

        /// <summary>
        /// pSerial goes into the payload in decimal, unlike RetornarNomeSerial, which shows it in
        /// hex. A ';' inside pIdentificacao reads as an extra field separator, and non-ASCII
        /// characters become '?'.
        /// </summary>
        public byte[] GravarDispositivo(int pTipo, ulong pSerial, int pContador, int pRota, flagsCadastro pFlagsCadastro,
            flagsStatus pFlagsStatus, byte pQuantidade, byte pConsumido, s_validade pValidade, string pIdentificacao)
        {
            return MontaFrame(nameof(GravarDispositivo), pTipo, pSerial, pContador, pRota, pFlagsCadastro, pFlagsStatus,
                pQuantidade, pConsumido, pValidade, pIdentificacao);
        }

        public byte[] ApagarDispositivo(int pTipo, ulong pSerial) => MontaFrame(nameof(ApagarDispositivo), pTipo, pSerial);

        public byte[] LerQuantidadeDispositivos(int pTipo) => MontaFrame(nameof(LerQuantidadeDispositivos), pTipo);

        public byte[] LerDispositivo_PROGRESSIVO() => MontaFrame(nameof(LerDispositivo_PROGRESSIVO));

        public byte[] LerEventos(byte pOperacao) => MontaFrame(nameof(LerEventos), pOperacao);

        public byte[] OperacaoEvento(byte pOperacao, ushort pNumeroEvento) => MontaFrame(nameof(OperacaoEvento), pOperacao, pNumeroEvento);

        /// <summary>
        /// Acionamento(1, 2, 3) gives the 17-byte payload "Acionamento;1;2;3".
        /// </summary>
        public byte[] Acionamento(byte pTipo, byte pEndereco, byte pRele) => MontaFrame(nameof(Acionamento), pTipo, pEndereco, pRele);

        public byte[] LerHabilitacaoLeitoras(int pRota) => MontaFrame(nameof(LerHabilitacaoLeitoras), pRota);

        /// <summary>
        /// A null pHabilitacao leaves an empty last field, as in "EditarHabilitacaoLeitoras;1;".
        /// </summary>
        public byte[] EditarHabilitacaoLeitoras(int pRota, byte[] pHabilitacao) => MontaFrame(nameof(EditarHabilitacaoLeitoras), pRota, pHabilitacao);

        public byte[] LerGrupoLeitoras(int pRota, byte pEndereco) => MontaFrame(nameof(LerGrupoLeitoras), pRota, pEndereco);

        public byte[] EditarGrupoLeitoras(int pRota, byte pEndereco, byte pJornadaL1, byte pJornadaL2, byte pJornadaL3, byte pJornadaL4)
        {
            return MontaFrame(nameof(EditarGrupoLeitoras), pRota, pEndereco, pJornadaL1, pJornadaL2, pJornadaL3, pJornadaL4);
        }

        public byte[] LerTurnos2(int pTurno) => MontaFrame(nameof(LerTurnos2), pTurno);

        public byte[] EditarTurnos2(int pTurno, byte[] pHorarios, byte pDias) => MontaFrame(nameof(EditarTurnos2), pTurno, pHorarios, pDias);

        public byte[] LerJornada(byte pJornada) => MontaFrame(nameof(LerJornada), pJornada);

        public byte[] EditarJornada(byte pJornada, byte pSegunda, byte pTerca, byte pQuarta, byte pQuinta, byte pSexta, byte pSabado,
            byte pDomingo, byte pFeriados)
        {
            return MontaFrame(nameof(EditarJornada), pJornada, pSegunda, pTerca, pQuarta, pQuinta, pSexta, pSabado, pDomingo, pFeriados);
        }

        public byte[] LerDatasFeriados() => MontaFrame(nameof(LerDatasFeriados));

        public byte[] EditarDatasFeriados(byte[] pFeriados) => MontaFrame(nameof(EditarDatasFeriados), pFeriados);

        #endregion

        #region Respostas da placa

        /// <summary>The stand-in cannot decode the board's event record: the values stay as given.</summary>
        public void VetorParaEvento(byte[] pBuffer, ref byte pContador, ref byte pEvento, ref byte pModo, ref byte pEndereco,
            ref byte pTipo, ref ulong pSerial, ref ushort pContadorHCS, ref byte p1, ref byte p2, ref byte p3, ref byte p4,
            ref byte p5, ref byte p6, ref byte pNivel, ref FLAGS_EVENTO pFlags, ref byte pSetor)
        {
        }

        /// <summary>The stand-in cannot decode the board's setup record: an empty setup comes back.</summary>
        public s_setup VetorParaSetup(byte[] pBuffer)
        {
            // Every array is zero-filled, and the addresses, ports and configuration bytes stay
            // zero.
            return new s_setup
            {
                tRele = new byte[4],
                atrasoEntradaLeitora = new byte[4],
                tSaida = new byte[4],
                toutPassagem = new byte[4],
                anticarona = new byte[4],
                funcaoLeitora = new byte[4],
                horarioVerao = new byte[4],
                usuarioLogin = new byte[20],
                senhaLogin = new byte[20],
                dnsHost = new byte[20]
            };
        }

        #endregion

        #region Auxiliares

        /// <summary>The board value when the list holds it, the current selection otherwise.</summary>
        public static int AcertaValorLimite(byte pAtual, byte pValor, byte pLimite)
        {
            // A value at or above the limit keeps the current selection: (2, 5, 4) gives 2, while
            // (2, 3, 4) gives 3.
            return pValor < pLimite ? pValor : pAtual;
        }

        /// <summary>
        /// Type and index are the same number, so the two conversions undo each other for every
        /// byte.
        /// </summary>
        public static byte ConverteTipoDispositivoParaIndice(byte pTipo) => pTipo;

        public static byte ConverteIndexParaTipoDispositivo(byte pIndice) => pIndice;

        /// <summary>Copies the characters of the text into the buffer, at most pTamanho and the buffer's length.</summary>
        public static void ConvertStringParaByteArray(ref byte[] pDestino, string pTexto, int pTamanho)
        {
            // The ref parameter lets the caller receive the new buffer, which has pTamanho bytes.
            if (pDestino == null)
                pDestino = new byte[pTamanho];
            // Only the low byte of each character is kept. The copy stops at the shortest of the
            // three limits and leaves later bytes untouched: "AB" copied into {1,2,3,4} gives
            // {65,66,3,4}.
            for (int i = 0; i < pTamanho && i < pDestino.Length && i < pTexto.Length; i++)
                pDestino[i] = (byte)pTexto[i];
        }

        public static string BytesToHexString(byte[] pBytes)
        {
            // Each byte gives two uppercase digits, so {0x0A, 0xFF} becomes "0AFF" and an empty
            // array gives "".
            return string.Concat(pBytes.Select(b => b.ToString("X2")));
        }

        /// <summary>True when the two bytes after the payload hold the 16-bit big-endian sum of its bytes.</summary>
        public static bool VerificaCheckSum(byte[] pBuffer, int pInicio, int pTamanho)
        {
            // Both sum bytes must lie inside the buffer. For a 19-byte frame from MontaFrame,
            // pInicio 5 and pTamanho 11 need index 17, which passes.
            if (pBuffer == null || pInicio < 0 || pInicio + pTamanho + 1 >= pBuffer.Length)
                return false;
            int soma = SomaPayload(pBuffer, pInicio, pTamanho);
            // The high byte comes first: a sum of 0x0412 must appear as 0x04 followed by 0x12.
            return pBuffer[pInicio + pTamanho] == (byte)(soma >> 8) && pBuffer[pInicio + pTamanho + 1] == (byte)soma;
        }

        /// <summary>
        /// Each of these helpers returns the code's decimal text, so 7 gives "7"; the first
        /// argument of the two-argument helpers is not used.
        /// </summary>
        public static string RetornarNomeContador(byte pContador) => pContador.ToString();
        public static string RetornarNomeEvento(byte pEvento) => pEvento.ToString();
        public static string RetornarNomeLeitoraAcionada(byte pLeitora) => pLeitora.ToString();
        public static string RetornarNomeModo(byte pModo) => pModo.ToString();
        public static string RetornarNomeEndereco(byte pEndereco) => pEndereco.ToString();
        public static string RetornarNomeTipo(byte pTipo) => pTipo.ToString();
        public static string RetornarNomeContadorHCS(byte pTipo, ulong pContador) => pContador.ToString();
        public static string RetornarNomeSubEvento(byte pEvento, byte pInfo) => pInfo.ToString();
        public static string RetornarNomeNivel(byte pNivel) => pNivel.ToString();
        public static string RetornarNomeSetor(byte pSetor) => pSetor.ToString();
        /// <summary>
        /// The serial is shown as at least twelve uppercase hex digits: 255 gives "0000000000FF".
        /// </summary>
        public static string RetornarNomeSerial(byte pTipo, ulong pSerial) => pSerial.ToString("X12");

        /// <summary>The date of hour, minute, second, day, month and two-digit year.</summary>
        public static DateTime RetornarNomeData(byte pHora, byte pMinuto, byte pSegundo, byte pDia, byte pMes, byte pAno)
        {
            // pAno is added to 2000, so the year is between 2000 and 2255. An impossible month,
            // day or time throws ArgumentOutOfRangeException.
            return new DateTime(2000 + pAno, pMes, pDia, pHora, pMinuto, pSegundo);
        }

        /// <summary>The date of day, month and two-digit year.</summary>
        public static DateTime RetornarNomeData(byte pDia, byte pMes, byte pAno) => new DateTime(2000 + pAno, pMes, pDia);

        private static int SomaPayload(byte[] pBuffer, int pInicio, int pTamanho)
        {
            int soma = 0;
            for (int i = pInicio; i < pInicio + pTamanho; i++)
                soma += pBuffer[i];
            // The mask keeps 16 bits: 300 bytes of 0xFF add up to 76500, which becomes 10964
            // (0x2AD4).
            return soma & 0xFFFF;
        }

        /// <summary>"STX", payload length, payload "Nome;valor;...", payload sum, ETX.</summary>
        private static byte[] MontaFrame(string pNome, params object[] pValores)
        {
            // Encoding.ASCII turns any non-ASCII character into '?', one byte per character.
            byte[] payload = Encoding.ASCII.GetBytes(string.Join(";", new[] { pNome }.Concat(pValores.Select(Texto))));
            // The eight extra bytes are "STX" (3), the length (2), the sum (2) and ETX (1), so a
            // 17-byte payload gives a 25-byte frame.
            byte[] frame = new byte[payload.Length + 8];
            Encoding.ASCII.GetBytes("STX").CopyTo(frame, 0);
            // Only the low 16 bits of the length are kept; a length of 17 is written as 0x00,
            // 0x11.
            frame[3] = (byte)(payload.Length >> 8);
            frame[4] = (byte)payload.Length;
            payload.CopyTo(frame, 5);
            // Only the payload is summed, not the header, which matches VerificaCheckSum called
            // with pInicio 5 and the payload length.
            int soma = SomaPayload(payload, 0, payload.Length);
            frame[payload.Length + 5] = (byte)(soma >> 8);
            frame[payload.Length + 6] = (byte)soma;
            frame[payload.Length + 7] = 0x03;
            return frame;
        }

        /// <summary>A value as text: byte arrays in hex, structures as their fields between braces.</summary>
        private static string Texto(object pValor)
        {
            // A null value becomes an empty field, so the separators around it stay in place.
            if (pValor == null)
                return "";
            if (pValor is byte[] bytes)
                return BytesToHexString(bytes);
            Type tipo = pValor.GetType();
            // A structure is rendered recursively field by field, so nested groups such as
            // s_setup.cfg1 show up as braces inside braces. Enums are left out of this case.
            if (tipo.IsValueType && !tipo.IsPrimitive && !tipo.IsEnum)
                return "{" + string.Join(",", tipo.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => Texto(f.GetValue(pValor)))) + "}";
            // The invariant culture writes numbers without grouping, so 1234 gives "1234". An enum
            // gives its member name, such as "TIPO_CARTAO".
            return Convert.ToString(pValor, System.Globalization.CultureInfo.InvariantCulture);
        }

        #endregion
    }
}

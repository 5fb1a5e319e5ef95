/*
 * Builds fixed-layout binary records for users, remote controls, biometric templates and key fobs,
 * and loads and saves the per-client lists behind an access-control device configuration screen.
 * The instance methods fetch lists through DAO objects and place each result on a view property,
 * so the screen reads its data from the view after each call. The static Criar*Bit builders append
 * fields in wire order to a byte list and hand the encoding of numbers, text, password digits and
 * device masks to the helpers in the AUX region. Each builder that fails passes the exception to
 * GravarLogErro and then rethrows it. GravarLogErro stores an SYS_LogErroDTO whose details carry
 * the line number taken from the stack trace, plus the method and machine names.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using Application = System.Windows.Forms.Application;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Presenter bound to IConfigIntelbrasMIPView, which it reaches through the base class's View
    /// property, plus a set of static encoders that need no instance.
    /// </summary>
    public class ConfigIntelbrasMIPNegocios : DominioNegocios<IConfigIntelbrasMIPView>
    {
        /// <summary>
        /// Instance DAO used only by RetornaListaPerfisPorCliente; each presenter gets its own.
        /// </summary>
        PRO_Int_PerfilDAO perfilDAO = new PRO_Int_PerfilDAO();
        /// <summary>
        /// Instance DAO shared by the device listing, the device lookup and the device save below.
        /// </summary>
        PRO_Int_DispositivosDAO dispDAO = new PRO_Int_DispositivosDAO();
        public ConfigIntelbrasMIPNegocios(IConfigIntelbrasMIPView view) : base(view)
        {

        }

        public static void Main()
        {
        }

        public void RetornaListaUsuarioPorCliente(int pCodigoCliente)
        {
            // Returns nothing; the user list is only reachable afterwards through
            // View.ListaUsuario.
            this.View.ListaUsuario = new PRT_Int_UsuarioDAO().RetornaListaPorCliente(pCodigoCliente);
        }

        public List<PRT_Int_TemplateDTO> RetornaTemplatePorUsuario(int pCodigoCliente)
        {
            // Stores the list on the view and returns that same list, so the caller and the view
            // share one object.
            this.View.ListTemplate = new PRT_Int_TemplateDAO().RetornaListaPorCliente(pCodigoCliente);
            return this.View.ListTemplate;
        }

        public List<PRT_Int_ControlesDTO> RetornaControlePorUsuario(int pCodigoCliente)
        {
            // Same pattern as the template list: the control list is stored on the view and the
            // same reference is returned.
            this.View.ListControle = new PRT_Int_ControlesDAO().RetornaListaPorCliente(pCodigoCliente);
            return this.View.ListControle;
        }

        public List<PRT_Int_ChaveiroDTO> RetornaChaveiroPorUsuario(int pCodigoCliente)
        {
            // The key-fob list likewise goes to the view first and is then returned from it.
            this.View.ListChaveiro = new PRT_Int_ChaveiroDAO().RetornaListaPorCliente(pCodigoCliente);
            return this.View.ListChaveiro;
        }

        #region BITS
        /// <summary>
        /// Lays out one user record as a flat byte array in which every field has a fixed width.
        /// With valid input the result is always 159 bytes and each field sits at the same offset.
        /// A number above 65535 or below zero, or a null name or apartment, throws; the exception
        /// is logged and rethrown.
        /// </summary>
        public static byte[] CriarEnvioUsuarioBit(PRT_Int_UsuarioDTO pUsuario)
        {
            try
            {
                // Bytes are appended in wire order, so inserting, removing or resizing any field
                // shifts the offset of every later field.
                List<byte> comando = new List<byte>();
                //#3.0-Número de usuário (Magnitude: 1byte;notação: hexadecimal).
                if (pUsuario.Numero > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    // A number from 256 to 65535 becomes two bytes high-first, which are then
                    // reversed to low-first and followed by two zero bytes. For example 300
                    // (0x012C) is sent as 2C 01 00 00. Above 65535 the helper throws.
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(pUsuario.Numero);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    // Up to 255 the number takes one byte plus three zero bytes, so this field is
                    // four bytes wide in both branches; a negative number throws inside the
                    // helper.
                    byte usuario_int1 = GerarByteAPartirDoNumero(pUsuario.Numero);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }
                //#3.2- CardNum: Número da Carta. (Mágnitude: 6 bytes; notação: hexadecimal.)
                byte[] CardNum = new byte[6] { 255, 255, 255, 255, 255, 255 };
                // CardNum and NameId are sent as all-0xFF bytes and are not taken from the user.
                comando.AddRange(CardNum);
                //#3.3- NameId (Magnitude: 4 bytes).
                byte[] NameId = new byte[4] { 255, 255, 255, 255 };
                comando.AddRange(NameId);
                //#3.4- Privilege (Magnitude: 1byte; notação: hexadecimal)
                byte Privilege = 4;
                // Every user is sent with privilege 4, whatever the DTO holds.
                comando.Add(Privilege);
                //#3.5- Type: usuário ativo =0 / inativo =1  (Magnitude: 1byte;notação: hexadecimal).
                byte Type = (pUsuario.Status == "A") ? (byte)0x00 : (byte)0x01;
                // Any status other than exactly "A", including null or lowercase "a", is sent as
                // inactive.
                comando.Add(Type);

                #region BlackListDef

                //#3.6- Name: String ASCII (Magnitude: 34 bytes). ACERTAR O TAMANHO DE 34 bytes e, se houver espaço a mais para preencher, preencher com zero.
                string nome = pUsuario.Nome;

                // The name is encoded as ASCII and cut or zero-padded to exactly 34 bytes;
                // characters outside ASCII become '?' bytes, and a null name throws.
                byte[] NomeEmBytes = ConverterNomeParaBytes(nome, 34);
                comando.AddRange(NomeEmBytes);
                //#3.7- MessageNum- Limpar 34 bytes. (Magnitude: 34 bytes)
                byte[] MsgNum = new byte[34];
                comando.AddRange(MsgNum);
                //#3.8- BeginTime- Limpar 5 bytes. (Magnitude: 5 bytes)
                byte[] BeginT = new byte[5];
                comando.AddRange(BeginT);
                //#3.9- EndTime- Limpar 3 bytes. (Magnitude: 3 bytes)
                byte[] EndT = new byte[3];
                comando.AddRange(EndT);
                //#3.10- Flag- Limpar 6 bytes. (Magnitude:  6 bytes)
                byte[] bFlag = new byte[6];
                comando.AddRange(bFlag);
                //#3.11- Reserved1- Limpar 3 bytes. (Magnitude:  3 bytes)
                byte[] Reserv1 = new byte[3];
                comando.AddRange(Reserv1);

                #endregion

                //#3.12- Senha- Enviar os 3 valores da senha sempre no formato BCD. Separar nos bits menos significativos do par de bytes a serem enviados.
                byte[] passBuffer = ConverterSenhaParaBCD(pUsuario.Senha);
                // This field is always two bytes: a missing password gives FF FF, otherwise up to
                // three digits are packed, e.g. "123" becomes F1 23.
                comando.AddRange(passBuffer);
                //#3.13- Reserved2- Limpar 6 bytes. (Magnitude:  6 bytes)
                byte[] Reserv2 = new byte[6];
                comando.AddRange(Reserv2);

                #region BlackListDef

                //#3.14- RoomNumber- Inserir o valor de apartamento/bloco relacionado ao usuário criado. (Magnitude: 5 bytes)
                string apto = pUsuario.NumeroApartamento;
                // The apartment follows the same ASCII cut-or-pad rule as the name, at 5 bytes; a
                // null value throws.
                byte[] aptoEmBytes = ConverterApartamentoParaBytes(apto, 5);
                comando.AddRange(aptoEmBytes);
                // A single zero byte after the five apartment bytes.
                byte temptAju = 0x00;
                comando.Add(temptAju);
                //#3.15- Reserved3- Limpar 10 bytes. (Magnitude: 10 bytes)
                byte[] Reserv3 = new byte[10];
                comando.AddRange(Reserv3);

                #endregion

                //#3.16- Reserved4- Limpar 6 bytes. (Magnitude:  6 bytes)
                byte[] Reserv4 = new byte[6];
                comando.AddRange(Reserv4);
                //#3.17- Liberar Bit's resepectivo do dispositivo que ele tem autorização.
                byte[] dispLiberados = GerarDispositivosLiberados(pUsuario.Perfil);
                // Four-byte bitmask built from the comma-separated device numbers in Perfil. Only
                // devices 1 to 24 can set bits, so the fourth byte stays zero, and a null Perfil
                // gives four zero bytes.
                comando.AddRange(dispLiberados);
                //#3.18- Inserir o valor de BLOCO.(Magnitude:  5 bytes)
                string bloco = "";
                // The block text is always empty, so this field is five zero bytes.
                byte[] blocoEmBytes = ConverterBloco(bloco, 5);
                comando.AddRange(blocoEmBytes);
                //#3.19- IdentNum- Limpar 1 bytes. (Magnitude:  1 bytes)
                byte temptAju1 = 0x00;
                comando.Add(temptAju1);
                //#3.20- Válido para todos dispositivos. (Magnitude:  1 bytes)
                byte temptAju2 = 0xFF;
                // This byte is sent as 0xFF, while the IdentNum byte before it is zero.
                comando.Add(temptAju2);
                //#3.21- OptionData- Limpar 3 bytes. (Magnitude:  3 bytes)
                byte[] Option = new byte[3];
                comando.AddRange(Option);
                //#3.22- Reserved5- Limpar 3 bytes. (Magnitude:  3 bytes)
                byte[] Reserv5 = new byte[3];
                comando.AddRange(Reserv5);
                //#3.23- Reserved6- Limpar 3 bytes. (Magnitude:  3 bytes)
                byte[] Reserv6 = new byte[3];
                comando.AddRange(Reserv6);
                //#3.24- FaceTempl: 1ª 255 / 2ª 255 / 3ª 255 tokens das 3 teclas individuais IC 1000.
                byte[] Token01 = new byte[4] { 255, 255, 255, 255 };
                // Four 0xFF bytes; this field is not filled from the user.
                comando.AddRange(Token01);
                //#3.25- SimNum: Limpar 4 bytes. (Magnitude:  4 bytes)
                byte[] SimNum = new byte[4];
                comando.AddRange(SimNum);

                // The 159 bytes come from 16 header bytes, 34 for the name, 51 cleared, 2 for the
                // password, 6 reserved, 22 for the room and reserved fields, 4 for the device
                // mask, 16 for block and options, then 4 token bytes and 4 SimNum bytes.
                return comando.ToArray();
            }
            catch (Exception ex)
            {
                // The log records this method's name; the exception then propagates, so the caller
                // never receives a partial record.
                GravarLogErro(Application.ProductName, "ConfigIntelbrasMIPNegocios", "Erro ao Salvar ou Atualizar", ex, "CriarEnvioUsuarioBit");
                throw ex;
            }
        }

        /// <summary>
        /// Lays out one remote-control record. It starts with the control number and the linked
        /// user number, each in the four-byte low-first form used for users. Then come a big-endian
        /// ID, the status byte, the registration timestamp, the relay time and zero padding.
        /// </summary>
        public static byte[] CriarEnvioControleBit(PRT_Int_ControlesDTO pControle)
        {
            try
            {
                List<byte> comando = new List<byte>();
                //#3.0-Número do controle (Magnitude: 1byte;notação: hexadecimal).
                if (pControle.NumeroControle > 0xff)
               {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(pControle.NumeroControle);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(pControle.NumeroControle);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }

                //#3.2- Número de usuário relacionado ao controle. (Mágnitude: 4 bytes; notação: hexadecimal.)
                int usuario_controle = pControle.NumeroUsuario;
                // The linked user number follows the same one-byte or two-byte rule as the control
                // number, so this field is also four bytes wide.
                if (pControle.NumeroUsuario > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(usuario_controle);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(usuario_controle);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }

                //#3.3- Valor da identificação que serve para conferência p/ executar o comando.IDControl: 1 até 1000
                int iDControle = pControle.IDControle;
                // The ID goes out as four bytes, most significant first: 1000 (0x3E8) becomes 00
                // 00 03 E8. ConvertIdTimestamp accepts any int.
                byte[] barrasBuffer = ConvertIdTimestamp(iDControle);
                comando.AddRange(barrasBuffer);

                // #3.4- Status do processo. Cadastro = 0 Limpar = 1(Magnitude: 1byte;notação: hexadecimal)
                byte temptAju = pControle.Status == "A" ? (byte)0x00 : (byte)0x01;
                // Only "A" gives 0; every other status gives 1.
                comando.Add(temptAju);
                //#3.5- Data do cadastro do controle Id. (Mágnitude: 7 bytes; notação: hexadecimal.)
                DateTime date = pControle.DataCadastro;

                int year = date.Year;
                int month = date.Month;
                int day = date.Day;
                int hour = date.Hour;
                int minute = date.Minute;
                int second = date.Second;

                // Seven bytes: the year as two bytes, high byte first, then month, day, hour,
                // minute and second at one byte each. The DateTime's Kind is not looked at, so the
                // stored clock value is sent as-is.
                byte[] requestBuffer = new byte[7]
                {
                    (byte)(year >> 8),
                    (byte)(year),
                    (byte)month,
                    (byte)day,
                    (byte)hour,
                    (byte)minute,
                    (byte)second,
                };
                comando.AddRange(requestBuffer);
                //#3.6- TimeSpan: é o tempo que o relé será acionado.
                int timeSpan = pControle.TimeSpan;
                // The relay time uses the same big-endian four-byte form as the ID.
                byte[] timespan = ConvertIdTimestamp(timeSpan);
                comando.AddRange(timespan);

                //#3.7- Limpar 1 byte.
                byte[] limparBitDois = new byte[1];
                comando.AddRange(limparBitDois);
                //#3.8- Limpar 18 bytes.
                byte[] limpar24Bit = new byte[18];
                comando.AddRange(limpar24Bit);
                //#3.9- Limpar 18 bytes.
                byte[] limpar12Bit = new byte[18];
                comando.AddRange(limpar24Bit);
                //#3.10- Limpar 18 bytes.
                byte[] limpar9Bit = new byte[7];
                comando.AddRange(limpar24Bit);
                //#3.11- Reservado para uso futuro. Limpar 18 bytes.
                byte[] limpar10Bit = new byte[18];
                comando.AddRange(limpar24Bit);

                return comando.ToArray();
            }
            catch (Exception ex)
            {
                // Logged under this method's name and rethrown to the caller.
                GravarLogErro(Application.ProductName, "ConfigIntelbrasMIPNegocios", "Erro ao Salvar ou Atualizar", ex, "CriarEnvioControleBit");
                throw ex;
            }
        }

        /// <summary>
        /// Lays out a biometric template record: template and user numbers in the four-byte form,
        /// status, timestamp, a length flag, the two-byte code size, zero padding, the raw template
        /// bytes and a trailing 0x01. The record's length grows with the template, and a null
        /// Template throws, which is logged and rethrown.
        /// </summary>
        public static byte[] CriarEnvioTemplateBit(PRT_Int_TemplateDTO pTemplate)
        {
            try
            {
                List<byte> comando = new List<byte>();
                //#3.0-Número do template (Magnitude: 1byte;notação: hexadecimal).
                if (pTemplate.NumeroTemplate > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(pTemplate.NumeroTemplate);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(pTemplate.NumeroTemplate);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }
                //#3.0-Número do usuário (Magnitude: 1byte; notação: hexadecimal)
                int usuarioTemplate = pTemplate.NumeroUsuario;
                // The user number uses the same one-byte or two-byte rule, so this field is four
                // bytes wide.
                if (pTemplate.NumeroUsuario > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(usuarioTemplate);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(usuarioTemplate);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }
                //#3.1- Status do processo. Cadastro = 0 Limpar = 1(Magnitude: 1byte;notação: hexadecimal)
                byte temptAju = pTemplate.Status == "A" ? (byte)0x00 : (byte)0x01;
                comando.Add(temptAju);
                //#3.2- Data do cadastro do template. (Mágnitude: 7 bytes; notação: hexadecimal.)
                DateTime date = pTemplate.DataCadastro;

                int year = date.Year;
                int month = date.Month;
                int day = date.Day;
                int hour = date.Hour;
                int minute = date.Minute;
                int second = date.Second;

                byte[] requestBuffer = new byte[7]
                {
                    (byte)(year >> 8),
                    (byte)(year),
                    (byte)month,
                    (byte)day,
                    (byte)hour,
                    (byte)minute,
                    (byte)second,
                };
                comando.AddRange(requestBuffer);
                //#3.0-Long Template - Valor default 0 para 128bytes. 1 para 256bytes.
                byte LongTemplate = pTemplate.TipoTemplate == "N" ? (byte)0x00 : (byte)0x01;
                comando.Add(LongTemplate);
                //#3.0-Tamanho do Código em bytes. Numerico com tamanho 2 bytes.
                byte[] sizeCode = ConverterInteiroParaBytes(pTemplate.TamanhoCodigo, 2);
                comando.AddRange(sizeCode);
                //#3.0 - DoorTimes: limpar 18 bytes para nao enviar nenhuma informação a mais. Envio assim para manter a posições de memória.
                byte[] limpar18Bit = new byte[18];
                comando.AddRange(limpar18Bit);
                //#3.0 - DSTTimes: limpar 18 bytes para nao enviar nenhuma informação a mais. Envio assim para manter a posições de memória.
                byte[] limpar18Bit2 = new byte[18];
                comando.AddRange(limpar18Bit);
                //#3.0 - Reservado: limpar 18 bytes.
                byte[] limpar10Bit2 = new byte[7];
                comando.AddRange(limpar18Bit);
                //#3.0 - 18 bytes dos parametros de configuração do usuário. Neste caso a configuração referente ao template.
                byte[] limpar18Bit3 = new byte[18];
                comando.AddRange(limpar18Bit);

                //#3.0 - 384 ou 625 bytes do Código do Template da biometria.
                byte[] bTemplate = pTemplate.Template;
                // The template is copied unchanged, so the record grows by exactly its length.
                comando.AddRange(bTemplate);

                //#3.0 - Byte de segurança.  Valor 1 em decimal.
                byte AleatSeguranca = 0x01;
                // A constant trailing byte that closes every template record.
                comando.Add(AleatSeguranca);

                return comando.ToArray();
            }
            catch (Exception ex)
            {
                // Logged under this method's name and rethrown to the caller.
                GravarLogErro(Application.ProductName, "ConfigIntelbrasMIPNegocios", "Erro ao Salvar ou Atualizar", ex, "CriarEnvioTemplateBit");
                throw ex;
            }
        }

        /// <summary>
        /// Lays out a key-fob record: fob and user numbers in the four-byte form, the fob ID
        /// big-endian, status, timestamp, then zero padding. It has the control record's shape up
        /// to the timestamp but carries no relay time.
        /// </summary>
        public static byte[] CriarEnvioChaveiroBit(PRT_Int_ChaveiroDTO pChaveiro)
        {
            try
            {
                List<byte> comando = new List<byte>();
                //#3.0-Número do Chaveiro (Magnitude: 2byte; notação: hexadecimal)
                if (pChaveiro.NumeroChaveiro > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(pChaveiro.NumeroChaveiro);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(pChaveiro.NumeroChaveiro);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }
                //#3.0-Número do Usuário (Magnitude: 2byte; notação: hexadecimal)
                int usuarioChaveiro = pChaveiro.NumeroUsuario;
                // The linked user number follows the same width rule as the fob number.
                if (pChaveiro.NumeroUsuario > 0xff)
                {
                    byte[] usuario_int2 = new byte[4];
                    usuario_int2 = GerarBytesAPartirDoNumeroMaior(usuarioChaveiro);
                    Array.Reverse(usuario_int2);
                    comando.AddRange(usuario_int2);
                    //#3.1- Limpar 2 bytes.
                    byte[] inteiro_2bytes = new byte[2];
                    comando.AddRange(inteiro_2bytes);
                }
                else
                {
                    byte usuario_int1 = GerarByteAPartirDoNumero(usuarioChaveiro);
                    //#3.1- Limpar 3 bytes.
                    comando.Add(usuario_int1);
                    byte[] inteiro_3bytes = new byte[3];
                    comando.AddRange(inteiro_3bytes);
                }
                //#3.0-ID Chaveiro como identificado no comando da MIP.
                int iDChaveiro = pChaveiro.IDChaveiro;
                // The fob ID is sent most significant byte first over four bytes.
                byte[] barrasBuffer = ConvertIdTimestamp(iDChaveiro);
                comando.AddRange(barrasBuffer);
                //#3.0-Status = 0 CADASTRAR = 1 LIMPAR
                byte temptAju = pChaveiro.Status == "A" ? (byte)0x00 : (byte)0x01;
                // Only "A" gives 0; every other status gives 1.
                comando.Add(temptAju);
                //#3.0 - Data de cadastro.
                DateTime date = pChaveiro.DataCadastro;

                int year = date.Year;
                int month = date.Month;
                int day = date.Day;
                int hour = date.Hour;
                int minute = date.Minute;
                int second = date.Second;

                byte[] requestBuffer = new byte[7]
                {
                    (byte)(year >> 8),
                    (byte)(year),
                    (byte)month,
                    (byte)day,
                    (byte)hour,
                    (byte)minute,
                    (byte)second,
                };
                comando.AddRange(requestBuffer);
                //#3.0 - DoorTimes: limpar 18 bytes para nao enviar nenhuma informação a mais. Envio assim para manter a posições de memória. P exemplo chaveiro
                byte[] limpar18Bit = new byte[18];
                comando.AddRange(limpar18Bit);
                //#3.0 - DSTTimes: limpar 18 bytes para nao enviar nenhuma informação a mais. Envio assim para manter a posições de memória.
                byte[] limpar18Bit2 = new byte[18];
                comando.AddRange(limpar18Bit);
                //#3.0 - Reservado: limpar 18 bytes.
                byte[] limpar10Bit2 = new byte[7];
                comando.AddRange(limpar18Bit);
                //#3.0 - 18 bytes dos parametros de configuração do usuário.
                byte[] limpar18Bit3 = new byte[18];
                comando.AddRange(limpar18Bit);
            
                return comando.ToArray();
            }
            catch (Exception ex)
            {
                // Logged under this method's name and rethrown to the caller.
                GravarLogErro(Application.ProductName, "ConfigIntelbrasMIPNegocios", "Erro ao Salvar ou Atualizar", ex, "CriarEnvioChaveiroBit");
                throw ex;
            }
        }

        /// <summary>
        /// Renders the bytes as lowercase two-digit hex with no separators, e.g. {0x0A, 0xFF} gives
        /// "0aff"; an empty list gives an empty string.
        /// </summary>
        public static string TraduzBytesHexaInString(List<byte> pcomando)
        {
            StringBuilder hexString = new StringBuilder();
            foreach (byte b in pcomando)
            {
                hexString.Append(b.ToString("x2"));
            }

            List<byte> bytes = new List<byte>();
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                string hexByte = hexString.ToString().Substring(i * 2, 2);
                bytes.Add(Convert.ToByte(int.Parse(hexByte, System.Globalization.NumberStyles.HexNumber)));
            }
            return hexString.ToString();
        }

        #endregion

        #region AUX

        /// <summary>
        /// Turns a comma-separated list of device numbers into a four-byte mask in which device n
        /// sets bit (n-1)%8 of byte (n-1)/8.
        /// </summary>
        public static byte[] GerarDispositivosLiberados(string dispositivosString)
        {
            byte[] bytes = new byte[4];

            // Null means no device is allowed, giving four zero bytes.
            if (dispositivosString == null)
                return bytes;

            string[] dispositivos = dispositivosString.Split(',');
            foreach (string dispositivoStr in dispositivos)
            {
                int dispositivo;
                // TryParse accepts surrounding spaces, so "1, 2" works; empty or non-numeric
                // entries are skipped, and repeated numbers do no harm because bits are ORed.
                if (int.TryParse(dispositivoStr, out dispositivo))
                {
                    if (dispositivo >= 1 && dispositivo <= 24)
                    {
                        int index = dispositivo - 1;
                        int byteIndex = index / 8;
                        int bitIndex = index % 8;
                        // Example: "1,9,24" sets byte0 bit0, byte1 bit0 and byte2 bit7, giving 01
                        // 01 80 00.
                        bytes[byteIndex] |= (byte)(1 << bitIndex);
                    }
                    else
                    {
                        // Número do dispositivo fora do intervalo suportado, ignore-o
                    }
                }
                else
                {
                    // Falha ao converter para número, ignore-o
                }
            }
            return bytes;
        }

        /// <summary>
        /// Single-byte form for 0 to 255; outside that range it throws ArgumentException, which the
        /// record builders log and rethrow.
        /// </summary>
        public static byte GerarByteAPartirDoNumero(int numero)
        {
            if (numero >= 0 && numero <= 255)
            {
                return (byte)numero;
            }
            else
            {
                throw new ArgumentException("Número fora do intervalo suportado (0-255)");
            }
        }

        /// <summary>
        /// Returns two bytes, high byte first: 300 gives 01 2C. The record builders reverse this to
        /// low byte first.
        /// </summary>
        public static byte[] GerarBytesAPartirDoNumeroMaior(int numero)
        {
            if (numero >= 0 && numero <= 65535)
            {
                byte[] bytes = new byte[2];
                bytes[0] = (byte)(numero >> 8);
                bytes[1] = (byte)(numero);
                return bytes;
            }
            else
            {
                throw new ArgumentException("Número fora do intervalo suportado (0-65535)");
            }
        }

        /// <summary>
        /// Accepts 1 to 1000 and stores only the low eight bits in the first of four bytes, so 300
        /// (0x12C) becomes 2C 00 00 00.
        /// </summary>
        public static byte[] GerarIdBytes(int numero)
        {
            if (numero < 1 || numero > 1000)
            {
                throw new ArgumentException("Número fora do intervalo suportado (1-1000)");
            }

            byte[] idBytes = new byte[4];
            idBytes[0] = (byte)(numero & 0xFF); // Byte menos significativo
            idBytes[1] = 0; // Byte sem uso
            idBytes[2] = 0; // Byte sem uso
            idBytes[3] = 0; // Byte sem uso

            return idBytes;
        }

        /// <summary>
        /// A null or empty field becomes tamanho ASCII '0' characters. Shorter text is padded with
        /// NUL up to tamanho, and longer text is not cut. Example: "AB" with size 5 gives 41 42 00
        /// 00 00. UTF-8 can make the result longer than tamanho when a character needs several
        /// bytes.
        /// </summary>
        public static byte[] ConverterCampoParaBytes(string campo, int tamanho)
        {
            if (string.IsNullOrEmpty(campo))
            {
                campo = new string('0', tamanho);
            }

            campo = campo.PadRight(tamanho, '\0');

            return Encoding.UTF8.GetBytes(campo);
        }

        /// <summary>
        /// Fills the array from its last index backwards, so the result is big-endian and bits
        /// beyond tamanho bytes are dropped; e.g. 384 with size 2 gives 01 80.
        /// </summary>
        public static byte[] ConverterInteiroParaBytes(int numero, int tamanho)
        {
            byte[] numeroBytes = new byte[tamanho];

            for (int i = tamanho - 1; i >= 0; i--)
            {
                numeroBytes[i] = (byte)(numero & 0xFF);
                numero >>= 8; // Shift right to get the next byte
            }

            return numeroBytes;
        }

        /// <summary>
        /// Cuts or zero-pads the ASCII bytes to exactly tamanho; e.g. "ANA" with 34 gives 41 4E 41
        /// followed by 31 zeros. A null name throws.
        /// </summary>
        public static byte[] ConverterNomeParaBytes(string nome, int tamanho)
        {
            byte[] nomeBytes = Encoding.ASCII.GetBytes(nome);

            if (nomeBytes.Length > tamanho)
            {
                Array.Resize(ref nomeBytes, tamanho);
            }
            else if (nomeBytes.Length < tamanho)
            {
                Array.Resize(ref nomeBytes, tamanho);

                // Preencher os bytes restantes com zeros
                for (int i = nome.Length; i < tamanho; i++)
                {
                    nomeBytes[i] = 0x00;
                }
            }

            return nomeBytes;
        }

        /// <summary>
        /// Encodes at most the first three password characters into two bytes; null or empty gives
        /// FF FF, and characters after the third are ignored.
        /// </summary>
        public static byte[] ConverterSenhaParaBCD(string senha)
        {
            if (string.IsNullOrEmpty(senha))
            {
                return new byte[] { 0xFF, 0xFF };
            }
            else
            {
                if (senha.Length > 3)
                {
                    senha = senha.Substring(0, 3);
                }
            }

            // Each character has '0' subtracted, so the digits 0 to 9 map to their values; in a
            // one- or two-character password the missing digits count as zero.
            byte primeiroDigito = (byte)(senha[0] - '0');
            byte segundoDigito = senha.Length > 1 ? (byte)(senha[1] - '0') : (byte)0;
            byte terceiroDigito = senha.Length > 2 ? (byte)(senha[2] - '0') : (byte)0;

            // The first byte always has F in its high nibble and the first digit in its low
            // nibble; the second byte holds the second and third digits. For example "7" gives F7
            // 00 and "123" gives F1 23.
            byte primeiroByte = (byte)(0xF0 | primeiroDigito);
            byte segundoByte = (byte)((segundoDigito << 4) | terceiroDigito);

            return new byte[] { primeiroByte, segundoByte };
        }

        /// <summary>
        /// Same cut-or-zero-pad rule as the name: "12" with size 5 gives 31 32 00 00 00, and a null
        /// value throws.
        /// </summary>
        public static byte[] ConverterApartamentoParaBytes(string numeroApartamento, int tamanho)
        {
            byte[] numeroApartamentoBytes = Encoding.ASCII.GetBytes(numeroApartamento);

            if (numeroApartamentoBytes.Length > tamanho)
            {
                Array.Resize(ref numeroApartamentoBytes, tamanho);
            }
            else if (numeroApartamentoBytes.Length < tamanho)
            {
                Array.Resize(ref numeroApartamentoBytes, tamanho);

                // Preencher os bytes restantes com zeros
                for (int i = numeroApartamento.Length; i < tamanho; i++)
                {
                    numeroApartamentoBytes[i] = 0x00;
                }
            }

            return numeroApartamentoBytes;
        }

        /// <summary>
        /// Builds a mask for devices 1 to 32 and then reverses the bytes, so device 1 lands in the
        /// last byte. For example [1, 32] gives 80 00 00 01. Numbers outside the range are skipped,
        /// and a null list throws.
        /// </summary>
        public static byte[] ConverterDispositivosLiberados(List<int> dispositivos)
        {
            byte[] dispositivosLiberadosBytes = new byte[4];

            foreach (int dispositivo in dispositivos)
            {
                if (dispositivo >= 1 && dispositivo <= 32)
                {
                    int index = dispositivo - 1;
                    int byteIndex = index / 8;
                    int bitIndex = index % 8;
                    dispositivosLiberadosBytes[byteIndex] |= (byte)(1 << bitIndex);
                }
            }

            Array.Reverse(dispositivosLiberadosBytes);

            return dispositivosLiberadosBytes;
        }

        /// <summary>
        /// Same cut-or-zero-pad ASCII rule as the name and the apartment, at tamanho bytes.
        /// </summary>
        public static byte[] ConverterBloco(string bloco, int tamanho)
        {
            byte[] blocoBytes = Encoding.ASCII.GetBytes(bloco);

            if (blocoBytes.Length > tamanho)
            {
                Array.Resize(ref blocoBytes, tamanho);
            }
            else if (blocoBytes.Length < tamanho)
            {
                Array.Resize(ref blocoBytes, tamanho);

                // Preencher os bytes restantes com zeros
                for (int i = bloco.Length; i < tamanho; i++)
                {
                    blocoBytes[i] = 0x00;
                }
            }

            return blocoBytes;
        }

        /// <summary>
        /// A null or empty value counts as "0000", i.e. 0, giving four zero bytes. A non-numeric
        /// value makes int.Parse throw. The four bytes follow BitConverter's machine byte order,
        /// which is low byte first on little-endian hosts.
        /// </summary>
        public static byte[] ConverterSenhaSecundaria(string senhaSecundaria)
        {
            byte[] senhaSecundariaBytes = new byte[4];

            if (string.IsNullOrEmpty(senhaSecundaria))
            {
                senhaSecundaria = "0000";
            }

            int senhaSecundariaValor = int.Parse(senhaSecundaria);
            senhaSecundariaBytes = BitConverter.GetBytes(senhaSecundariaValor);
            
            return senhaSecundariaBytes;
        }

        /// <summary>
        /// Four bytes, most significant first; e.g. 1000 gives 00 00 03 E8, and negative values
        /// keep their two's-complement bytes.
        /// </summary>
        public static byte[] ConvertIdTimestamp(int pcomando)
        {
            int order = pcomando;
            byte[] idBuffer = new byte[4];
            idBuffer[0] = (byte)((order) >> 24);
            idBuffer[1] = (byte)((order) >> 16);
            idBuffer[2] = (byte)((order) >> 8);
            idBuffer[3] = (byte)((order));

            return idBuffer;
        }

        #endregion

        public List<PRO_Int_PerfilDTO> RetornaListaPerfisPorCliente(int pCodigoCliente)
        {
            // The assignment expression yields the list it stores, so the view and the caller
            // receive the same object.
            return this.View.ListaPerfis = perfilDAO.RetornarListaPorCliente(pCodigoCliente);
        }

        public List<PRO_Int_DispositivosDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            // Refreshes View.ListaDispositivos and returns the same list;
            // SalvarOuAtualizarDispositivo calls this after each save.
            return this.View.ListaDispositivos = dispDAO.RetornaListaDispositivosPorClienteRemote(pCodigoCliente);
        }

        /// <summary>
        /// Saves one device, then reloads the client's device list onto the view. It returns true
        /// on success; on failure it prints the message to debug output and returns false without
        /// rethrowing.
        /// </summary>
        public bool SalvarOuAtualizarDispositivo(int pCodigoCliente, PRO_Int_DispositivosDTO Dispo)
        {
            try
            {
                string iLogObjeto = "";
                // Only an existing device (Codigo above zero) has its stored copy looked up by
                // client, address and remote code; new devices are saved with an empty log text.
                if (Dispo != null && Dispo.Codigo > 0)
                {
                    var lPROIntDispositivosDTO = dispDAO.RetornaListaDispositivosPorClienteEnderecoMIP(Dispo.CodigoCliente, Dispo.Endereco, Dispo.CodigoRemoteMIP);
                    if (lPROIntDispositivosDTO != null && lPROIntDispositivosDTO.Codigo > 0)
                        iLogObjeto = RetornaLogObjeto(lPROIntDispositivosDTO);
                }
                // Passes the connected user's name, true and a fixed action label along with the
                // device and the log text.
                dispDAO.GravarOuAtualizar(Dispo, UsuarioConectado.NomeUsuario, true, "CADASTRAR - DISPOSITIVO MIP", iLogObjeto);
                // Uses pCodigoCliente, not Dispo.CodigoCliente, to choose which client's list is
                // reloaded.
                RetornaListaDispositivosPorCliente(pCodigoCliente);

                Dispo = null;
                return true;
            }
            catch(Exception ex)
            {
                Debug.Print(ex.Message);
            }
            return false;
        }

        #region LOG
        /// <summary>
        /// One static DAO shared by every GravarLogErro call, including calls from the static
        /// record builders.
        /// </summary>
        static SYS_LogErroDAO logErroDAO = new SYS_LogErroDAO();
        /// <summary>
        /// Writes one error record and returns true. If extracting the line number or saving fails,
        /// the error is only printed to debug output and false is returned, so logging never throws
        /// to the builders that call it.
        /// </summary>
        public static bool GravarLogErro(string pModulo, string pTela, string pErro, Exception ex, string pMetodo)
        {
            try
            {
                // A null stack trace makes this call throw, which ends in the debug-print path
                // below.
                string lErroLinha = GetLineNumberFromStackTrace(ex.StackTrace);
                string lErroDetalhe = "Linha: " + lErroLinha + " - Metodo: " + pMetodo + " - Maquina:" + System.Environment.MachineName;
                SYS_LogErroDTO LogErro = new SYS_LogErroDTO();
                LogErro.Modulo = pModulo;
                LogErro.Tela = pTela.ToString();
                LogErro.Erro = pErro;
                LogErro.Exception = ex.ToString();
                LogErro.Detalhes = lErroDetalhe;
                // Saved with an empty user name, false and empty action and log texts.
                logErroDAO.GravarOuAtualizar(LogErro, "", false, "", "");

                return true;
            }
            catch (Exception ex2)
            {
                Debug.Print(ex2.Message);
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Looks for the localized word "linha " in the stack trace and returns the line number
        /// that follows it.
        /// </summary>
        public static string GetLineNumberFromStackTrace(string stackTrace)
        {           
            // Encontra o número da linha onde ocorreu a exceção
            int lineNumberIndex = stackTrace.IndexOf("linha ");
            // IndexOf with a string argument uses the current culture, and the text is found only
            // when the stack trace is written in a language that uses "linha ".
            if (lineNumberIndex != -1)
            {
                // The offset 6 skips past "linha " itself, and TakeWhile keeps the digits right
                // after it, so "... linha 176" gives "176"; an empty string is returned when no
                // digit follows.
                return new string(stackTrace.Substring(lineNumberIndex + 6).TakeWhile(char.IsDigit).ToArray());
            }

            // Caso não tenha encontrado o número da linha na stack trace
            return "Linha desconhecida";

        }
    }

}

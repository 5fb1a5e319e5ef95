using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Web.API.Auxiliar
{
    /* Classe para envio de comandos para a central MIP */
    public class ConexaoRemoteMIP : IDisposable
    {
        private PRO_Int_Remote_MipDTO remoteMIP { get; set; }
        private TcpClient tcpClient { get; set; }
        private NetworkStream networkStream { get; set; }
        /// <summary>
        /// RecebeResposta sets this on every reply, whatever command it answers, and EnviarComando
        /// waits on it. Being a single signal, it lets only one command wait for a reply at a time.
        /// </summary>
        private ManualResetEvent manualReset = new ManualResetEvent(false);
        /// <summary>
        /// Set only when a "resp_login|" reply arrives. IniciaConexao waits on it.
        /// </summary>
        private ManualResetEvent manualResetLoginFeito = new ManualResetEvent(false);
        /// <summary>
        /// Kept so that an "erro:4" reply can resend the same text.
        /// </summary>
        private string ultimoComando = "";

        /// <summary>
        /// The constructor connects and logs in before returning, and can block for about 15 s (a 5
        /// s ping plus a 10 s login wait). It returns normally even when nothing connected; later
        /// sends then return false.
        /// </summary>
        public ConexaoRemoteMIP(PRO_Int_Remote_MipDTO remoteMIP)
        {
            this.remoteMIP = remoteMIP;

            IniciaConexao();
        }
        /// <summary>
        /// Also runs again after a read or send failure and when the central closes the connection.
        /// So it runs on callback threads as well as the constructor's.
        /// </summary>
        private void IniciaConexao()
        {
            try
            {
                var pingSender = new Ping();
                // Ping comes first so that the address that answered is used. If the ping fails,
                // the host is resolved to its first IPv4 address, and if resolution throws, the
                // host is parsed as a literal IP.
                var reply = pingSender.Send(remoteMIP.Host, 5000);
                if (reply != null && reply.Status == IPStatus.Success)
                {
                    tcpClient = new TcpClient(reply.Address.AddressFamily);
                    tcpClient.BeginConnect(reply.Address, Convert.ToInt32(remoteMIP.Porta), new AsyncCallback(IniciaComunicacao), tcpClient);
                }
                else
                {
                    IPAddress ipusar = null;

                    try
                    {
                        ipusar = Dns.GetHostAddresses(remoteMIP.Host).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();
                    }
                    catch (Exception)
                    {
                        // A host that is neither resolvable nor a literal IP makes Parse throw.
                        // The outer catch swallows that and no connection is attempted.
                        ipusar = IPAddress.Parse(remoteMIP.Host);
                    }

                    if (ipusar != null)
                    {
                        tcpClient = new TcpClient(ipusar.AddressFamily);
                        tcpClient.BeginConnect(ipusar, Convert.ToInt32(remoteMIP.Porta), new AsyncCallback(IniciaComunicacao), tcpClient);
                    }
                }
                // The wait ends early when the login reply arrives and otherwise gives up after 10
                // s. The Reset makes a later reconnect wait for its own login reply instead of
                // passing on a stale signal.
                manualResetLoginFeito.WaitOne(TimeSpan.FromSeconds(10));
                manualResetLoginFeito.Reset();
            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Connect callback. The first read is posted before the login is sent, so RecebeResposta
        /// handles the login reply as soon as it arrives.
        /// </summary>
        private void IniciaComunicacao(IAsyncResult pResult)
        {
            try
            {
                TcpClient client = (TcpClient)pResult.AsyncState;

                if (client != null && client.Connected)
                {
                    networkStream = client.GetStream();

                    // One buffer of ReceiveBufferSize bytes is allocated per connection and
                    // reused, through AsyncState, by every following read.
                    byte[] bytes = new byte[client.ReceiveBufferSize];

                    networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);

                    LoginRemote();
                }
            }
            catch (Exception)
            {
            }
        }
        private void RecebeResposta(IAsyncResult pResult)
        {
            try
            {
                // Dispose nulls these fields, so a read that completes after disposal stops here
                // instead of reconnecting.
                if (tcpClient != null && tcpClient.Connected && networkStream != null)
                {
                    Byte[] bytes = pResult.AsyncState as Byte[];
                    // EndRead returns 0 when the central closes the connection, which gives the
                    // empty string tested below.
                    Int32 resultSize = networkStream.EndRead(pResult);

                    // The bytes are copied out before the shared buffer is handed to the next
                    // BeginRead.
                    var formattedBytes = new byte[resultSize];

                    for (int i = 0; i < resultSize; i++)
                    {
                        formattedBytes[i] = bytes[i];
                    }
                    string resposta = Encoding.ASCII.GetString(formattedBytes);

                    Console.WriteLine(resposta);

                    if (resposta == "")
                    {
                        IniciaConexao();
                        return;
                    }

                    Console.WriteLine(remoteMIP.Host + " - " + resposta + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());

                    // The login reply releases whatever is waiting in IniciaConexao, either the
                    // constructor or a reconnect.
                    if (resposta.Contains(Remote.Respostas.Login + "|"))
                    {
                        manualResetLoginFeito.Set();
                    }
                    else if (resposta.Contains("enviar_login|") ||
                        resposta.Contains("resp_acionar_rele") ||
                        resposta.Contains("resp_hab_desab_eventos_prot_sca|"))
                    {
                    }
                    else if (resposta.Contains("erro:4"))
                    {
                        // Resends the last command that went out, with a 3 s wait.
                        EnviarComando(ultimoComando, 3);
                    }

                    // Releases any waiting EnviarComando for every reply that gets this far,
                    // including those the branches above ignore.
                    manualReset.Set();

                    // Without this re-arm no further replies are read, and every later send times
                    // out.
                    networkStream.BeginRead(bytes, 0, bytes.Length, new AsyncCallback(RecebeResposta), bytes);
                }
            }
            catch (Exception)
            {
                // A failed read starts a full reconnect and login on this callback thread.
                IniciaConexao();
            }
        }
        private void LoginRemote()
        {
            try
            {
                // Only the password comes from the DTO; the user name is fixed. The only '?' in
                // the login template is the size placeholder.
                string login = string.Format(Remote.Metodos.Login, "intelbras", remoteMIP.Senha);

                login = Remote.RetornaStringComTamanho(login);

                EnviarComando(login, 10);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns true when any reply arrives within 10 s, not specifically when the relay is
        /// confirmed.
        /// </summary>
        public bool AcionarRemote(int pRele)
        {
            string comando = string.Format(Remote.Metodos.Acionar, pRele);

            comando = Remote.RetornaStringComTamanho(comando);

            return EnviarComando(comando, 10);
        }
        /// <summary>
        /// The data is 4 zero bytes (an Int32 0 from BitConverter), the six ASCII bytes of the
        /// fixed string, then the device and relay numbers: 12 bytes in all. Convert.ToByte throws
        /// for values outside 0–255, and the catch then drops the command without sending anything.
        /// </summary>
        public void AcionarReleDispositivo(int pIDDisp, int pRele)
        {
            try
            {
                List<byte> dadosBytes = new List<byte>();

                var array4bytes = BitConverter.GetBytes(0);

                dadosBytes.AddRange(array4bytes);
                dadosBytes.AddRange(Encoding.ASCII.GetBytes("123456"));
                dadosBytes.Add(Convert.ToByte(pIDDisp));
                dadosBytes.Add(Convert.ToByte(pRele));

                // Command byte 24 with flag 1, which has the value of Flags.Urgente. The packet
                // comes back as hex text and is wrapped in the prot_sca text command before the
                // size is filled in.
                string dadosCriptografados = Remote.CriaComandoControleAcesso(24, 1, dadosBytes.ToArray());

                string comando = string.Format(Remote.Metodos.ProtocoloControleAcesso, dadosCriptografados);

                comando = Remote.RetornaStringComTamanho(comando);

                EnviarComando(comando, 3);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Appends CR LF, sends, then blocks for up to pSegundos waiting for any reply. Returns
        /// false when not connected, on timeout, or after a send failure; a send failure also
        /// starts a reconnect.
        /// </summary>
        private bool EnviarComando(string pComando, int pSegundos = 10)
        {
            try
            {
                if (tcpClient != null && tcpClient.Connected)
                {
                    List<byte> listBytes = new List<byte>();

                    listBytes.AddRange(Encoding.UTF8.GetBytes(pComando));
                    listBytes.Add((byte)13);
                    listBytes.Add((byte)10);

                    // Sends on the raw socket rather than through networkStream. The reply still
                    // arrives through the pending BeginRead.
                    tcpClient.Client.Send(listBytes.ToArray());


                    Console.WriteLine(remoteMIP.Host + " - " + pComando + " - " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString());

                    // Recorded only after a successful send, so a resend on "erro:4" repeats the
                    // last command that actually went out.
                    ultimoComando = pComando;

                    bool deuCerto = manualReset.WaitOne(TimeSpan.FromSeconds(pSegundos));

                    // The Reset makes the next command wait for a fresh reply.
                    manualReset.Reset();

                    return deuCerto;
                }
            }
            catch (Exception)
            {
                IniciaConexao();
            }

            return false;
        }
        /// <summary>
        /// Errors, including a null tcpClient, are swallowed, so Dispose never throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                tcpClient.Client.Disconnect(false);
                tcpClient.Close();

                tcpClient = null;
                networkStream = null;
            }
            catch
            {
            }
        }
    }

    /* Classes uteis para a comunicação com a central */

    public class Remote
    {
        #region Metodos de produção dos comandos
        /*
        Método utilizado para calcular o tamanho da string do comando.
            Exemplo: 
            pString = "tipo_comando|tam:?|Parametro1|Parametro2|"
            Retorno: "tipo_comando|tam:37|Parametro1|Parametro2|"
        */
        public static string RetornaStringComTamanho(string pString)
        {
            //Obtém o tamanho da string recebida.
            int tamanho = pString.Length;
            //Obtém o tamanho da string do tamanho.
            int tamanhoStringTam = tamanho.ToString().Length;
            //Soma o tamanho + o tamanho da string + 1, já que precisa-se considerar um \0 ao final de cada
            //comando.
            int tamSoma = tamanho + tamanhoStringTam + 1;

            // Every '?' is replaced, not only the one after tam:, so parameter values must not
            // contain '?'. The digit count is taken before replacement. Example: "ping|tam:?|" is
            // 11 characters with 2 digits, so 11 + 2 + 1 = 14 and the result is "ping|tam:14|".
            return pString.Replace("?", tamSoma.ToString());
        }

        /*
        Método utilizado para criar um pacote do protocolo de controle de acesso, retornado em hexa.
        */
        public static string CriaComandoControleAcesso(byte pComando, byte pFlag, byte[] pDados = null)
        {
            // Null data gives a packet with a zero length field and no data bytes.
            if (pDados == null)
            {
                pDados = new byte[0]; ;
            }
            try
            {
                //Cabeçalho fixo
                //	1 byte			 	ADDR Endereço (Fixo em 0xAD)
                //	1 byte			 	ID Identificação
                //	1 byte			 	SN Sequência
                //	1 byte			 	Destino
                //	1 byte			 	Comando
                //	1 byte			 	Parâmetro (Flags)
                //	1 byte			 	Identificador
                //	2 bytes			 	Tamanho dos dados
                //	2 bytes			 	Controle de qualidade		
                
                //Variável retorno
                string retorno = "";

                //Cria a lista de bytes do protocolo de controle de acesso que será enviado
                List<byte> Controle_Acesso = new List<byte>();

                // The bytes are added in wire order. Moving any Add changes the packet and its
                // checksum.
                Controle_Acesso.Add(0xAD);
                //	1 byte fixo indicador de endereço.
                //	ADDR  ADh

                Controle_Acesso.Add(0x01);
                //	1 byte de identificação para requisições e respostas. Deve ser 
                //	um numero sequencial entre 0x01 e 0xFF para cada requisição e o 
                //	mesmo número deve ser colocado na resposta do dispositivo.
                //	ID 

                Controle_Acesso.Add(0x00);
                //	1 byte de sequência. Este byte é utilizado para controlar os 
                //	pacotes quando um comando é dividido em vários pacotes, na medida 
                //	em que este byte é incrementado a cada pacote trafegado de 0x00 
                //	até 0xFF. Nas respostas os pacotes trafegados pelo dispositivo 
                //	devem ser respondidos com este byte igual ao recebido.

                //	Em envios longos este byte deve ser incrementado a cada novo 
                //	pacote enviado.
                //	SN  Pacote Sequencial

                Controle_Acesso.Add(0x01);
                //	1 byte de endereço de destino. Valores definidos:
                //	0x00 – Identifica Master.
                //	0x01 – Identifica MIP.
                //	0x02 – Identifica Router.
                //	0x04 – Identifica Roteador KP+.
                //	0x08 à 0x0F – Identifica Dispositivos de 0 à 7.
                //	DEST Destino do Pacote

                Controle_Acesso.Add(pComando);
                //	1 byte de comando.
                //	CMD Comando

                Controle_Acesso.Add(pFlag);
                //	1 byte de flags.
                //	Flags Parametros

                Controle_Acesso.Add(0x00);
                //	1 byte com o identificador de dispositivo para alguns comandos. 
                //	Valores definidos:
                //	0x00 – Identificador inválido.
                //	0x01 – para configuração da MIP por meio de IPv4.
                //	0x02 – para envio de e-mail de configuração do MIP.
                //	ID Identificador

                //	2 bytes para quantidade de dados dos comandos. Este campo deve ser trafegado no formato Little Endian.
                Controle_Acesso.AddRange(BitConverter.GetBytes((Int16)pDados.Length));

                // These two zero bytes follow the length field, while the checksum itself is
                // appended after the data. Being zero, they add nothing to the sum.
                Controle_Acesso.Add(0x00);

                Controle_Acesso.Add(0x00);

                foreach (var item in pDados)
                {
                    Controle_Acesso.Add(item);
                }

                //Gera o CheckSum com os dados enviados somados
                var CheckSum = BitConverter.GetBytes((Int16)Controle_Acesso.Sum(s => (long)s));

                //Adiciona à lista o CheckSum
                Controle_Acesso.AddRange(CheckSum);
                //	2 bytes para controle de qualidade deste pacote, o calculo 
                //	deve ser realizado do primeiro byte ADDR até o 
                //	ultimo byte do campo Dados.

                //Percorre todos os bytes da lista
                foreach (var item in Controle_Acesso)
                {
                    //Coloca o número byte na retorno da função.
                    retorno += item.ToString("X").PadLeft(2,'0');
                }

                // Each byte becomes two uppercase hex digits, so for command 24 and flag 1 the
                // text starts "AD0100011801". BitConverter writes the length and checksum in the
                // machine's byte order, and the Int16 cast keeps only the low 16 bits of the sum.
                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Métodos de conversão dos comandos
        /// <summary>
        /// Packs decimal digits two per byte, least significant digit first and low nibble first:
        /// IntToBCD(1234, 2) gives {0x34, 0x12}. Digits beyond bytesize * 2 are dropped, which is
        /// 16 digits with the default size.
        /// </summary>
        public static byte[] IntToBCD(long numericvalue, int bytesize = 8)
        {
            byte[] bcd_bytes = new byte[bytesize];

            for (int i = 0; i < bytesize; i++)
            {
                bcd_bytes[i] = 0x00; // Zero out array
            }

            for (int bit_count = 0; bit_count < (bytesize * 2); bit_count++)
            {
                long digit = numericvalue % 10;

                bcd_bytes[bit_count / 2] |= (byte)(digit << ((bit_count % 2) * 4));

                numericvalue /= 10;
            }
            return bcd_bytes;
        }
        /*
        Método utilizado para converter o comando do protocolo de controle de acesso em bytes.
        */
        public static List<byte> TraduzComandoAcessoBytes(string pComando)
        {
            //Cria a lista que receberá os bytes já convertidos
            List<byte> retorno = new List<byte>();
            //Divide o tamanho do comando por dois, já que o comando está em hexa, e cada dois caracteres, é equivalente a um byte.
            for (int i = 0; i < (pComando.Length / 2); i++)
            {
                //Obtém apenas os dois caracteres da string.
                string parte = pComando.Substring(i * 2, 2);
                //Converte da base hexa para um número em bytes e salva na lista.
                retorno.Add(Convert.ToByte(int.Parse(parte, System.Globalization.NumberStyles.HexNumber)));
            }

            // This is the inverse of the hex text from CriaComandoControleAcesso: "AD01" gives
            // {0xAD, 0x01}. An odd trailing character is ignored, and a non-hex pair throws
            // FormatException.
            return retorno;
        }
        public static string TraduzBytesHexaInString(byte[] pComando)
        {
            string retorno = "";

            foreach (var item in pComando)
            {
                // "X2" gives two uppercase digits per byte, e.g. 10 becomes "0A".
                retorno += item.ToString("X2");
            }

            //Divide o tamanho do comando por dois, já que o comando está em hexa, e cada dois caracteres, é equivalente a um byte.
            for (int i = 0; i < (retorno.Length / 2); i++)
            {
                //Obtém apenas os dois caracteres da string.
                string parte = retorno.Substring(i * 2, 2);

                retorno += Convert.ToChar(int.Parse(parte, System.Globalization.NumberStyles.HexNumber));
            }

            return retorno;
        }
        #endregion
        #region Classes e Constantes
        /*
        Classes básicas para o desenvolvimento utilizando o Protocolo de Controle de Acesso da Intelbras
        */

        public class Respostas
        {
            /// <summary>
            /// RecebeResposta matches this with a trailing '|', i.e. "resp_login|".
            /// </summary>
            public const string Login = "resp_login";
            public const string ConfigPing = "resp_config_ping";
            public const string Ping = "resp_ping";
            public const string ProtocoloControleAcesso = "prot_sca";
        }
        /// <summary>
        /// Templates for the text commands. string.Format must run first and
        /// RetornaStringComTamanho second, so that the size counts the filled-in parameters.
        /// </summary>
        public class Metodos
        {
            public const string Login = "login|tam:?|usuario:{0}|sen:{1}|ver:1.1.7-783-Beta_DTMF_e_SCA-3|";

            public const string HabilitaDesabilitaEventos = "hab_desab_envio_eventos|tam:?|st_rele:{0}|st_sensor:{1}|alarme_sensor:{2}|st_portas:{3}|evento_vinc:{4}|";

            public const string HabilitaDesabilitaEventosSCAN = "hab_desab_eventos_prot_sca|tam:?|usuario:{0}|dispositivo:{1}|mip:{2}|";

            public const string ConfigPing = "config_ping|tam:?|ativar:{0}|tempo:{1}|";

            public const string Ping = "ping|tam:?|";

            public const string ProtocoloControleAcesso = "prot_sca|tam:?|{0}|";

            public const string Acionar = "acionar_rele|tam:?|rele:{0}|";
        }
        #endregion
    }

    #region Flags de envio dos pacotes para Remote.Metodos.ProtocoloControleAcesso
    /// <summary>
    /// Values for the pFlag byte of CriaComandoControleAcesso.
    /// </summary>
    public class Flags
    {
        public const byte Desabilitado = 0x00;
        public const byte Urgente = 0x01;
        public const byte ResetComunicacao = 0x02;
        public const byte DadosOK = 0x03;
        public const byte ErroChks = 0x04;
        public const byte ComandoINV = 0x05;
        public const byte IncluirRecurso = 0x06;
        public const byte ExcluirRecurso = 0x07;
        public const byte AlterarRecurso = 0x08;
        public const byte BuscarRecurso = 0x09;
        public const byte Sucesso = 0x0A;
        public const byte Falha = 0x0B;
        public const byte EspacoInsuficiente = 0x0C;
        public const byte IdentificadorInvalido = 0x0D;
        public const byte IdentificadorRecusado = 0x0E;
        public const byte AutenticacaoInvalida = 0x0F;
        public const byte Usuario = 0x10;
        public const byte Evento = 0x11;
        public const byte TAG = 0x12;
        public const byte RF = 0x13;
        public const byte Veiculo = 0x14;
        public const byte Condominio = 0x15;
        public const byte Dispositivo = 0x16;
        public const byte IdentificadorMIPInvalido = 0x17;
        public const byte FlagInvalido = 0x18;
        public const byte SemSolicitacao = 0x19;
        public const byte TimeOut = 0x1A;
        public const byte Ignorar = 0x1B;
        public const byte IncluirRecursoRestauracao = 0x1C;
        public const byte ExcluirRecursoPerdaRouba = 0x1D;
        public const byte Resincronismo = 0x1E;
        public const byte InicioBuscaTemplate = 0x1F;
        public const byte BuscaTemplateCompleta = 0x20;
    }
    #endregion
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.Framework.Intelbras
{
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

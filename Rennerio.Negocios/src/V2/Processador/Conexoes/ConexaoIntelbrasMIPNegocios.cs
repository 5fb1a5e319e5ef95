/*
 * Serves the Intelbras MIP connection. It saves the passages, events and devices the panel
 * reports, and turns raw byte payloads into text and integers. The passage and event saves log an
 * exception and then throw it again, so the caller must handle failures. Device saving and user
 * name lookup log the failure and return a fallback instead. The byte helpers share no state. One
 * reads two big-endian 32-bit fields and another reads a little-endian one, so the helper must
 * match the byte order of the payload it gets.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using Renci.SshNet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoIntelbrasMIPNegocios : DominioNegocios<IConexaoIntelbrasMIP>
    {
        /// <summary>
        /// Both DAOs live as long as the object; the passage and event saves create a new DAO on
        /// each call instead.
        /// </summary>
        private PRT_Int_UsuarioDAO usuDAO = new PRT_Int_UsuarioDAO();
        private PRO_Int_DispositivosDAO dispDAO = new PRO_Int_DispositivosDAO();

        public ConexaoIntelbrasMIPNegocios(IConexaoIntelbrasMIP view) : base(view)
        {
            View = view;
        }

        /// <summary>
        /// Returns true whenever it returns, because every failure is rethrown after logging;
        /// callers never receive false.
        /// </summary>
        public bool GravarPassagemDTO(PRO_PassagemDTO pPassagem)
        {
            bool ok = false;
            try
            {
                PRO_PassagemDAO dao = new PRO_PassagemDAO();
                dao.GravarOuAtualizar(pPassagem);
                ok = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoIntelbrasMIPNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "GravarPassagemDTO"
                );
                throw ex;

            }
            return ok;
        }

        /// <summary>
        /// Same pattern as GravarPassagemDTO: a failure is logged and thrown again, so the bool is
        /// true on any normal return.
        /// </summary>
        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool ok = false;
            try
            {
                PRT_EventoDAO dao = new PRT_EventoDAO();
                dao.GravarOuAtualizar(pEventoDTO);
                ok = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoIntelbrasMIPNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "GravarEventoDTO"
                );
                throw ex;

            }
            return ok;
        }

        public bool GravarDispositivo(PRO_Int_DispositivosDTO pDispo)
        {

            try
            {
                string logRetorno = "";
                // Only devices with no stored code (Codigo 0) are matched or created; a null or
                // already stored device is left alone and the method still returns true.
                if(pDispo != null && pDispo.Codigo == 0)
                {
                    var dispoBanco = dispDAO.RetornaListaDispositivosPorClienteEnderecoMIP(
                        pDispo.CodigoCliente, pDispo.Endereco, pDispo.CodigoRemoteMIP);
                    if(dispoBanco != null && dispoBanco.Codigo > 0)
                        logRetorno = RetornaLogObjeto(dispoBanco);
                    // When a stored device matches client, address and remote, the name and model
                    // the device reports are copied into the stored row, which keeps its other values.
                    if (dispoBanco != null)
                    {
                        dispoBanco.Descricao = pDispo.Descricao;
                        dispoBanco.Modelo = pDispo.Modelo;
                        dispDAO.GravarOuAtualizar(dispoBanco, "ATUALIZAR - DISPOSITIVO MIP");
                    }
                    else
                    {
                        dispDAO.GravarOuAtualizar(pDispo, "CADASTRAR - DISPOSITIVO MIP");
                    }
                }                
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoIntelbrasMIPNegocios",
                    "Erro ao Salvar ou Atualizar",
                    ex,
                    "GravarDispositivo"
                );
                // Unlike the passage and event saves, a failure here is not thrown again; false
                // signals it.
                return false;
            }
        }

        /// <summary>
        /// Maps each byte to the char with the same code, e.g. 0x41 gives "A". No text encoding is
        /// applied, so bytes above 0x7F become Latin-1 characters and each byte of a multi-byte
        /// sequence becomes its own character.
        /// </summary>
        public string ConverterBytesParaNome(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.Append(Convert.ToChar(b));
            }
            return sb.ToString();
        }

        public int ConverteByteParaInt(byte[] dados, int indice)
        {
            if (indice < 0 || indice >= dados.Length)
            {
                throw new ArgumentException("Índice fora dos limites do array.");
            }
            // The result is always 0 to 255, because the byte is widened without sign.
            return (int)dados[indice];
            
        }

        public string ConverterDadosRecebidos(byte[] dados, string comando)
        {
            if (dados.Length < 8)
            {
                throw new ArgumentException("A matriz de bytes deve ter pelo menos 8 bytes.");
            }

            // Each field is four bytes, most significant first, e.g. 00 00 01 02 gives 258; a
            // first byte of 0x80 or above makes the field negative.
            int primeiroCampo = (dados[0] << 24) | (dados[1] << 16) | (dados[2] << 8) | dados[3];
            int segundoCampo = (dados[4] << 24) | (dados[5] << 16) | (dados[6] << 8) | dados[7];

            string resultado;
            // The match is ordinal and case-sensitive. "chaveiro" returns only the first field,
            // e.g. "258"; "controle" returns both, e.g. "258 / 5" for a second field of 00 00 00
            // 05; any other text throws.
            if(comando.Equals("chaveiro"))
            {
                resultado = $"{primeiroCampo}";
            }
            else if (comando.Equals("controle"))
            {
                resultado = $"{primeiroCampo} / {segundoCampo}";
            }
            else
            {
                throw new ArgumentException("Comando inválido.");
            }
            
            return resultado;
        }

        public int ConverteBytesParaInt(byte[] dados, int indice)
        {
            // Four bytes starting at indice must exist, e.g. indice 4 needs an array length of at
            // least 8.
            if (indice < 0 || indice + 4 > dados.Length)
            {
                throw new ArgumentException("Índice fora dos limites do array.");
            }

            // Least significant byte first, the opposite of ConverterDadosRecebidos: 02 01 00 00
            // gives 258.
            int resultado = (dados[indice]) |
                (dados[indice + 1] << 8) |
                (dados[indice + 2] << 16) |
                (dados[indice + 3] << 24);

            return resultado;
        }

        /// <summary>
        /// Returns the bytes as lowercase hex, two digits each, e.g. 0x0A, 0xFF gives "0aff"; an
        /// empty array gives "".
        /// </summary>
        public string TraduzBytesHexaInString(byte[] pcomando)
        {
            string st = "";
            foreach (byte b in pcomando)
            {
                st += b.ToString("x2");
            }

            List<byte> bytes = new List<byte>();
            for (int i = 0; i < st.Length / 2; i++)
            {
                string byteString = st.Substring(i * 2, 2);
                bytes.Add(Convert.ToByte(int.Parse(byteString, NumberStyles.HexNumber)));
            }

            return st;
        }

        public string RetornaNomeUsuario(int pNumero, int pCodigoCliente)
        {
            try
            {
                // If the lookup yields null, reading Nome throws. A missing user and a data layer
                // error therefore both log and return the same fallback text.
                var usu = usuDAO.RetornaUsuarioPorNUmero(pNumero, pCodigoCliente);
                return usu.Nome;
            }catch (Exception ex)
            {
                GravarLogErro(
                    System.Windows.Forms.Application.ProductName,
                    "ConexaoIntelbrasMIPNegocios",
                    "Nome não encontrado",
                    ex,
                    "RetornaNomeUsuario"
                );
                return "Nome não encontrado";
            }
        }
    }
}

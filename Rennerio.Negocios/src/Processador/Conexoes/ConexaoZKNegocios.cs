/*
 * Records what happens at biometric terminals: it looks up a person's biometric by client and ID,
 * writes a passage record, updates the terminal's last-received time, and opens a panic event when
 * the biometric is flagged for panic. It does not derive from DominioNegocios and keeps its own
 * error logging, which writes a SYS_LogErroDTO holding the source line extracted from the stack
 * trace. The DAOs are created with the instance and shared by all methods.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
   public class ConexaoZKNegocios
    {

      private PRT_BiometriaZKDAO _biometriaZKDAO = new PRT_BiometriaZKDAO();
      private PRT_EventoDAO _eventoDAO = new PRT_EventoDAO();
      private ADM_ParametroDAO _parametroDAO = new ADM_ParametroDAO();
      private PRO_TerminalBiometricoDAO _terminalDAO = new PRO_TerminalBiometricoDAO();
      private PRO_PassagemDAO _passagemDAO = new PRO_PassagemDAO();
      private PRT_BiometriaZKDAO biometriaZKDAO = new PRT_BiometriaZKDAO();
      private SYS_LogErroDAO logErroDAO = new SYS_LogErroDAO();

      public PRT_BiometriaZKDTO RetornaBiometriaPorClienteID(int pCodigoCliente,int pID)
      {
         return _biometriaZKDAO.RetornaListaPorClienteID(pCodigoCliente, pID);
      }

      /// <summary>
      /// Creates at most one "E130" event per client, terminal and apartment: when the DAO returns
      /// an existing event, nothing is written and false is returned; true means a new event was
      /// created.
      /// </summary>
      public bool SalvarEventoPanico(PRT_BiometriaZKDTO pBiometria, PRO_TerminalBiometricoDTO pTerminal)
      {
         PRT_EventoDTO evento = _eventoDAO.ValidaExistenciaDoEventoEmAberto(pTerminal.CodigoCliente, "E130", pTerminal.Codigo, pBiometria.NumeroApartamento);

         if (evento == null)
         {
            evento = new PRT_EventoDTO();
            evento.Bloqueado = false;
            evento.CodigoCliente = pTerminal.CodigoCliente;
            evento.CodigoPlaca = pTerminal.Codigo;
            evento.CodigoSetor = 0;
            // Attendance and closing times start at UtilClasses.DataHoraMinima, and the event time
            // equals the arrival time read from _parametroDAO.
            evento.DataHoraAtendimento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
            evento.DataHoraChegada = _parametroDAO.RetornaDataHora();
            evento.DataHoraFechamento = Rennerio.Classes.Base.UtilClasses.DataHoraMinima;
            evento.DataHoraGerouEvento = evento.DataHoraChegada;
            evento.InfoLOG = "";
            evento.NomeUsuario = "";
            evento.NumeroApartamento = pBiometria.NumeroApartamento;
            evento.NumeroLeitora = 0;
            evento.NumeroTelefone = "";
            evento.Observacoes = pTerminal.Modelo;
            evento.StatusEvento = "A";
            evento.StatusLigacao = "N";
            evento.SerialDispositivo = pBiometria.ID.ToString();
            evento.BateriaDispositivo = "";
            evento.ResponsavelDispositivo = pBiometria.Nome;
            evento.TipoDispositivo = "BIOMETRIA/TAG";
            evento.TipoDispositivo = pTerminal.Descricao;
            evento.ContactID = "E130";
            // Written with an empty user and a false flag, unlike the register screens, which pass
            // the connected user and true.
            _eventoDAO.GravarOuAtualizar(evento, "", false, "", "");
            return true;
         }
         return false;
      }

      public bool SalvarPassagem(PRT_BiometriaZKDTO pBiometria, PRO_TerminalBiometricoDTO pTerminal)
      {
         try
         {
            PRO_PassagemDTO passagem = new PRO_PassagemDTO();
            passagem.CodigoCliente = pBiometria.CodigoCliente;
            passagem.CodigoEquipamento = pTerminal.Codigo;
            passagem.DataHora = _parametroDAO.RetornaDataHora();
            passagem.DescricaoEquipamento = pTerminal.Descricao;
            passagem.Evento = "PASSAGEM";
            passagem.InformacaoEvento = "";
            passagem.TipoEquipamento = "BIOMETRIA ZK";
            passagem.NumeroApartamento = pBiometria.NumeroApartamento;
            // The serial joins the biometric ID and name; for example, ID 7 with name X gives "7 -
            // X".
            passagem.Serial = pBiometria.ID.ToString() + " - " + pBiometria.Nome;
            passagem.Modo = "";
            passagem.Saida = pTerminal.Codigo.ToString();
            passagem.Tipo = pTerminal.Descricao;
            passagem.InformacaoEvento = "";
            _passagemDAO.GravarOuAtualizar(passagem, "", false, "", "");

            // The passage and terminal timestamp are written before the panic check, so if
            // SalvarEventoPanico throws they stay written and the error is logged and rethrown;
            // its true/false result is not used.
            SalvarUltimaPassagem(pTerminal.Codigo);

            if(pBiometria.Panico == "S")
               SalvarEventoPanico(pBiometria, pTerminal);

            return true;
         }
         catch (Exception ex)
         {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarPassagem");
            throw;
         }
      }

      private void SalvarUltimaPassagem(int pCodigoEquipamento)
      {
         // Uses the local machine clock (DateTime.Now), whereas passage and event times come from
         // _parametroDAO.RetornaDataHora.
         _terminalDAO.AtualizarDataHoraUltimoRecebimento(pCodigoEquipamento, DateTime.Now);
      }

      public List<PRT_BiometriaZKDTO> RetornaLista(int pCodigoCliente)
      {
         return _biometriaZKDAO.RetornaListaPorCliente(pCodigoCliente);
      }

      public bool GravarLogErro(string pModulo, string pTela, string pErro, Exception ex, string pMetodo)
      {
         try
         {
            // If the stack trace is null, IndexOf throws inside this try, and the method returns
            // false after printing the message.
            var linha = GetLineNumberFromStackTrace(ex.StackTrace);


            // Example: line "42", method "SalvarPassagem" and machine "PC1" give "Linha: 42 -
            // Metodo: SalvarPassagem - Maquina:PC1 " followed by pErro.
            string detalhes = "Linha: " + linha + " - Metodo: " + pMetodo + " - Maquina:" + Environment.MachineName + " " + pErro;
            SYS_LogErroDTO logErro = new SYS_LogErroDTO();
            logErro.Modulo = pModulo;
            logErro.Tela = pTela.ToString();
            logErro.Erro = ex.Message;
            logErro.Exception = ex.ToString();
            logErro.Detalhes = detalhes;


            logErroDAO.GravarOuAtualizar(logErro, "", false, "", "");

            return true;
         }
         catch(Exception ex1)
         {
            Debug.Print(ex1.Message);
         }
         return false;
      }

      /// <summary>
      /// Returns the digits after the first occurrence of "linha ". Example: "em X.cs:linha 42" gives
      /// "42".
      /// </summary>
      public string GetLineNumberFromStackTrace(string stackTrace)
      {
         int lineNumberIndex = stackTrace.IndexOf("linha ");
         if (lineNumberIndex != -1)
         {
            // 6 is the length of "linha ", so the digits right after it are taken; if none follow,
            // an empty string is returned.
            return new string(stackTrace.Substring(lineNumberIndex + 6).TakeWhile(char.IsDigit).ToArray());
         }
         // Traces that never contain "linha " get this fixed text instead of a number.
         return "Linha desconhecida";
      }
   }
}

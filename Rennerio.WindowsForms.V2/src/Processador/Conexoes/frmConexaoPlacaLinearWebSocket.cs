/*
 * Listens on a loopback TCP port for frames from a controller board, decodes each event and
 * records passages and monitoring events through ConexaoWebSocketNegocios. The form is never meant
 * to be seen: its Load handler opens the listener and hides the window, and accepted connections
 * are served by asynchronous callbacks that scan each read for marked, checksummed frames. Each
 * payload is routed on its type byte to RetornoEvento, which turns raw fields into a RetornoPlaca
 * and applies per-reader state (alarm counters, restore flags, last serial and time) kept in
 * fields across frames. RetornaInformacaoPlaca then resolves the device and writes the records.
 */
using Rennerio.Classes;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net;

namespace Rennerio.WindowsForms.V2.Processador.Conexoes
{
  /// <summary>
  /// Hidden form that implements IConexaoWebSocketView so ConexaoWebSocketNegocios can be built
  /// with it; one instance serves one board (_placaDTO), and all connections accepted on that
  /// board's port share its per-reader state fields.
  /// </summary>
  public class frmConexaoPlacaLinearWebSocket : Form, IConexaoWebSocketView
  {
    #region ContactIDs
    /// <summary>
    /// Temporized-alarm ContactID setting for each of the four readers, matched by Codigo against
    /// the board's LeitorXContactID. It is null when the list has no match, and an alarm for that
    /// reader then throws inside RetornoEvento, whose catch drops the whole event.
    /// </summary>
    private ADM_ContactIDDTO Leitor1ContactID;
    private ADM_ContactIDDTO Leitor2ContactID;
    private ADM_ContactIDDTO Leitor3ContactID;
    private ADM_ContactIDDTO Leitor4ContactID;

    /// <summary>
    /// Immediate-alarm counterparts, used by alarm sub-events 4 to 7 and by the restore on reset.
    /// </summary>
    private ADM_ContactIDDTO Leitor1ContactIDImediato;
    private ADM_ContactIDDTO Leitor2ContactIDImediato;
    private ADM_ContactIDDTO Leitor3ContactIDImediato;
    private ADM_ContactIDDTO Leitor4ContactIDImediato;
    #endregion

    private frmPrincipalOficial _telaPrincipal = null;
    private ConexaoWebSocketNegocios _negocios = null;
    /// <summary>
    /// An instance is needed only for VetorParaEvento; the other decoding helpers are called
    /// statically.
    /// </summary>
    private ControladoraLinear _controladora = new ControladoraLinear();
    /// <summary>
    /// Listening socket bound in IniciarConexao; Dispose closes it, which ends the accept chain.
    /// </summary>
    private Socket _socket = null;
    private List<ADM_ContactIDDTO> _listaContactID = null;
    private PRO_PlacaDTO _placaDTO = null;
    /// <summary>
    /// Only its length is read, to size a separate 4096-byte receive buffer for each accepted
    /// connection.
    /// </summary>
    byte[] buffer = new byte[4096];
    /// <summary>
    /// Running count of checksummed frames handed to MensagemRecebida, written to the console.
    /// </summary>
    int n = 0;

    #region contadores eventos
    /// <summary>
    /// Last serial reported by each reader on an access-type event (codes 0, 1, 9, 16), twelve
    /// zeros until one arrives. Temporized alarms report these instead of a serial of their own.
    /// </summary>
    private string serialUm = "000000000000";
    private string serialDois = "000000000000";
    private string serialTres = "000000000000";
    private string serialQuatro = "000000000000";

    /// <summary>
    /// Intrusion-attempt events (code 15) per reader; the third one raises
    /// ContactIDTentativaInvasao and starts the count again, and any access-type event on that
    /// reader also clears it.
    /// </summary>
    private int nTentativaInvasaoUm = 0;
    private int nTentativaInvasaoDois = 0;
    private int nTentativaInvasaoTres = 0;
    private int nTentativaInvasaoQuatro = 0;

    /// <summary>
    /// Set when a temporized alarm raises its ContactID, taking that setting's AlarmeComRestaure;
    /// the next reset (code 16) on the same reader turns it into the restore ContactID and clears
    /// it.
    /// </summary>
    private bool gerarRestaureUm = false;
    private bool gerarRestaureDois = false;
    private bool gerarRestaureTres = false;
    private bool gerarRestaureQuatro = false;

    /// <summary>
    /// Same as the flags above for immediate alarms; on reset the temporized flag wins when both
    /// are set.
    /// </summary>
    private bool gerarRestaureImediatoUm = false;
    private bool gerarRestaureImediatoDois = false;
    private bool gerarRestaureImediatoTres = false;
    private bool gerarRestaureImediatoQuatro = false;

    /// <summary>
    /// Database time of each reader's last access-type event, DateTime.MinValue until then;
    /// compared between paired readers to choose which serial a temporized alarm reports.
    /// </summary>
    private DateTime dtEventoUm;
    private DateTime dtEventoDois;
    private DateTime dtEventoTres;
    private DateTime dtEventoQuatro;

    /// <summary>
    /// Temporized alarms counted per reader since the last raised ContactID or access-type event;
    /// compared with QtdGerarEvento.
    /// </summary>
    private int nAlarmeTemporizadoUm = 0;
    private int nAlarmeTemporizadoDois = 0;
    private int nAlarmeTemporizadoTres = 0;
    private int nAlarmeTemporizadoQuatro = 0;

    /// <summary>
    /// Immediate-alarm counterparts of the counters above.
    /// </summary>
    private int nAlarmeImediatoUm = 0;
    private int nAlarmeImediatoDois = 0;
    private int nAlarmeImediatoTres = 0;
    private int nAlarmeImediatoQuatro = 0;
    #endregion

    private System.ComponentModel.IContainer components = null;

    #region construtores: frmConexaoWebSocket
    /// <summary>
    /// All arguments are optional; a null ContactID list becomes empty, so every reader lookup
    /// yields null instead of throwing.
    /// </summary>
    public frmConexaoPlacaLinearWebSocket(PRO_PlacaDTO pPlacaDTO = null, List<ADM_ContactIDDTO> pListaContactID = null, frmPrincipalOficial pTelaPrincipal = null)
    {
      InitializeComponent();
      _negocios = new ConexaoWebSocketNegocios(this);
      // _placaDTO has to be set before RefreshRegistroPlaca, since its lookups read the field
      // rather than their argument.
      _placaDTO = pPlacaDTO;
      _telaPrincipal = pTelaPrincipal;
      _listaContactID = pListaContactID ?? new List<ADM_ContactIDDTO>();

      // The code 0 only matters when pPlacaDTO is null, in which case the board with code 0 is
      // requested.
      RefreshRegistroPlaca(0, pPlacaDTO);
    }

    /// <summary>
    /// Fills the eight reader ContactID fields from _listaContactID. With a board given, its fields
    /// are matched directly; otherwise the board is fetched by pCodigoPlaca and the form closes
    /// when none comes back, leaving the fields null.
    /// </summary>
    private void RefreshRegistroPlaca(int pCodigoPlaca, PRO_PlacaDTO pPlacaDTO = null)
    {
      try
      {
        if (pPlacaDTO != null)
        {
          #region placa passada como parametro
          // FirstOrDefault keeps the first entry when a Codigo repeats in the list and gives null
          // when none matches.
          Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
          Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
          Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
          Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

          Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
          Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
          Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
          Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
          #endregion
        }
        else
        {
          #region novo registro
          _placaDTO = _negocios.RetornaPlacaPorCodigo(pCodigoPlaca);
          if (_placaDTO != null)
          {
            Leitor1ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactID).FirstOrDefault();
            Leitor2ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactID).FirstOrDefault();
            Leitor3ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactID).FirstOrDefault();
            Leitor4ContactID = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactID).FirstOrDefault();

            Leitor1ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorUmContactIDImediato).FirstOrDefault();
            Leitor2ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorDoisContactIDImediato).FirstOrDefault();
            Leitor3ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorTresContactIDImediato).FirstOrDefault();
            Leitor4ContactIDImediato = _listaContactID.Where(w => w.Codigo == _placaDTO.LeitorQuatroContactIDImediato).FirstOrDefault();
          }
          else
            this.Close();
          #endregion
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    #endregion

    /// <summary>
    /// The listener is started when the form loads and the window is then hidden, so the form lives
    /// only to host the socket callbacks.
    /// </summary>
    private void frmConexaoWebSocket_Load(object sender, EventArgs e)
    {
      IniciarConexao();
      this.Visible = false;
    }

    #region IniciarConexao
    public void IniciarConexao()
    {
      try
      {
        _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // For an address literal GetHostAddresses returns that address itself; the filter keeps
        // the IPv4 entry.
        var enderecoIP = Dns.GetHostAddresses("127.0.0.1").Where(w => w.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault();

        // Convert.ToInt32 throws on a non-numeric port, as does a null _placaDTO; either error is
        // rethrown to the caller.
        var endereco = new IPEndPoint(enderecoIP, Convert.ToInt32(_placaDTO.PortaTCPLocalCliente));
        _socket.Bind(endereco);
        // Up to 100 pending connections can queue before being accepted.
        _socket.Listen(100);
        // Starts the accept chain: each CallBackSocket call posts the next accept.
        _socket.BeginAccept(new AsyncCallback(CallBackSocket), null);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
    #endregion

    #region CallBackSocket
    /// <summary>
    /// Completes one accept, starts reading from the new connection and posts the next accept. If
    /// EndAccept throws, as it does once the listener is closed, the error is logged and no further
    /// accept is posted.
    /// </summary>
    private void CallBackSocket(IAsyncResult ar)
    {
      Socket handler = null;
      try
      {
        handler = _socket.EndAccept(ar);
        // Each connection gets its own buffer, passed with its socket as the callback state, so
        // reads on different connections do not overwrite each other.
        byte[] bufferConexao = new byte[buffer.Length];
        handler.BeginReceive(bufferConexao, 0, bufferConexao.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), Tuple.Create(handler, bufferConexao));
        // Posting the next accept after the receive is started keeps the listener open to further
        // clients.
        _socket.BeginAccept(new AsyncCallback(CallBackSocket), null);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
      }
    }
    #endregion

    #region ReceiveCallBack
    /// <summary>
    /// Handles one completed read: copies the bytes, scans them for frames, dispatches each valid
    /// payload and posts the next read with the same state. A zero-byte read or a disconnected
    /// socket closes this connection; exceptions are logged and close it as well.
    /// </summary>
    private void ReceiveCallBack(IAsyncResult ar)
    {
      System.Net.Sockets.Socket socket = null;
      // Offset of the payload inside a frame: three marker bytes plus a two-byte length.
      int Bufferconst = 5;
      try
      {
        var estado = (Tuple<Socket, byte[]>)ar.AsyncState;
        socket = estado.Item1;
        byte[] bufferConexao = estado.Item2;
        if (socket.Connected)
        {
          int bytesRead = socket.EndReceive(ar);
          if (bytesRead > 0)
          {
            // Copying exactly bytesRead bytes keeps leftover data from an earlier, longer read out
            // of the scan.
            byte[] bytes = new byte[bytesRead];
            Buffer.BlockCopy(bufferConexao, 0, bytes, 0, bytes.Length);
            var tamPacote = 0;
            // Every byte is tried as a frame start; a frame is decoded only when all of its bytes
            // lie within this one read.
            for (int i = 0; i < bytes.Length; i++)
            {
              // A frame starts with the bytes 0x53 0x54 0x58, and the two length bytes after them
              // must also be present.
              if (i + 4 < bytes.Length && bytes[i] == 0x53 && bytes[i + 1] == 0x54 && bytes[i + 2] == 0x58)
              {
                // Big-endian payload length: bytes 0x00 0x0A give 10.
                tamPacote = ((bytes[i + 3] << 8) + bytes[i + 4]);

                // A frame is tamPacote + 8 bytes: five header bytes, the payload and three
                // trailing bytes. With tamPacote 10 at i = 0 the read must hold 18 bytes, and the
                // checksum is checked over the 10 payload bytes from offset 5.
                if (i + tamPacote + 8 <= bytes.Length && ControladoraLinear.VerificaCheckSum(bytes, i + Bufferconst, tamPacote))
                {
                  //Mensagem
                  byte[] mensagem = new byte[tamPacote];
                  // Payload only, from offset 5; this is what MensagemRecebida and the decoders
                  // index.
                  for (int j = 0; j < tamPacote; j++) mensagem[j] = bytes[i + Bufferconst + j];

                  // BufferEvento
                  byte[] BufferEvento = new byte[tamPacote + 8];
                  for (int j = 0; j < tamPacote + 8; j++) BufferEvento[j] = bytes[i + j];

                  //Converter byte[] to string
                  string sTamPacote = Convert.ToString(tamPacote + 8);
                  string sPacote = ControladoraLinear.BytesToHexString(BufferEvento);
                  sPacote = sPacote.Substring(0, ((tamPacote + 8) * 2));

                  for (int j = 2; j < ((tamPacote + 8) * 3); j += 3)
                  {
                    sPacote = sPacote.Insert(j, " ");
                  }
                  // Each valid frame in the read is handled, in order of position, before the next
                  // read is posted.
                  MensagemRecebida(mensagem, tamPacote);

                  // This skips the rest of the frame so marker-like bytes inside it are not read as
                  // a new frame. The loop's own i++ then moves past the frame's last byte.
                  i += tamPacote + 7;
                }
              }
            }

            // The next read reuses the connection's buffer, so it may be posted only after this
            // read's bytes were copied out.
            socket.BeginReceive(bufferConexao, 0, bufferConexao.Length, SocketFlags.None, new AsyncCallback(ReceiveCallBack), estado);
          }
          else
            socket.Close();
        }
        else
          socket.Close();
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex);
        if (socket != null)
          socket.Close();
      }
    }
    #endregion

    #region MensagemRecebida
    /// <summary>
    /// Counts the frame and routes the payload by its type byte at index 1: 105 goes to
    /// RetornoEvento without real-time handling, 116 and 134 with it, and other values are ignored.
    /// Every exception, such as a payload shorter than two bytes, is swallowed.
    /// </summary>
    private void MensagemRecebida(byte[] pBuffer, int pTamanho)
    {
      try
      {
        try
        {
          n++;

          Console.WriteLine(n);

          byte TipoEvento = pBuffer[1];

          switch (TipoEvento)
          {
            case 105:
              // With false, RetornaInformacaoPlaca first checks the event is not already stored
              // and never writes a monitoring event.
              this.RetornoEvento(pBuffer, false);
              break;

            case 116:
              this.RetornoEvento(pBuffer, true);
              break;

            case 134:
              this.RetornoEvento(pBuffer, true);
              break;
          }
        }
        catch (Exception ex)
        {

        }
      }
      catch (Exception ex)
      {
        return;
      }
    }
    #endregion

    #region RetornoEvento
    /// <summary>
    /// Decodes one event payload into a RetornoPlaca, updates the per-reader state fields and
    /// passes the result to RetornaInformacaoPlaca. The fields are read and written by every frame
    /// of every connection, so one frame's outcome depends on earlier ones. Any exception,
    /// including a null reader ContactID or a failure while storing, is swallowed and the event is
    /// lost.
    /// </summary>
    private void RetornoEvento(byte[] pBuffer, bool pGeraEvento = true)
    {
      try
      {
        byte MF2 = 0, MF3 = 0, MF4 = 0, MF5 = 0, MF6 = 0, MF13 = 0, MF14 = 0, MF15 = 0, MF16 = 0, MF18 = 0, MF19 = 0, MF20 = 0, MF21 = 0;

        ControladoraLinear.FLAGS_EVENTO flag = new ControladoraLinear.FLAGS_EVENTO(0, 0, 0, 0);

        ulong cardNum = 0;
        ushort hcsnum = 0;

        // Fills the raw fields by reference from the payload; the MF names are used as they stand.
        _controladora.VetorParaEvento(pBuffer, ref MF2, ref MF3, ref MF4, ref MF5, ref MF6, ref cardNum, ref hcsnum, ref MF14, ref MF15, ref MF16, ref MF18, ref MF19, ref MF20, ref MF21, ref flag, ref MF13);

        //Converter byte[] to View
        RetornoPlaca retornoPlaca = new RetornoPlaca();
        // An empty ContactID means no monitoring event; only the switch below sets one.
        retornoPlaca.ContactID = String.Empty;
        retornoPlaca.CodigoCliente = _placaDTO.CodigoCliente;
        retornoPlaca.Placa = _placaDTO;
        retornoPlaca.Contador = ControladoraLinear.RetornarNomeContador(MF2);
        retornoPlaca.Evento = ControladoraLinear.RetornarNomeEvento(MF3);
        retornoPlaca.LeitoraAcionada = ControladoraLinear.RetornarNomeLeitoraAcionada(flag.leitoraAcionada);
        retornoPlaca.CodigoEvento = Convert.ToInt32(MF3);
        retornoPlaca.Modo = ControladoraLinear.RetornarNomeModo(MF4);
        retornoPlaca.Endereco = ControladoraLinear.RetornarNomeEndereco(MF5);
        retornoPlaca.Tipo = ControladoraLinear.RetornarNomeTipo(MF6);
        retornoPlaca.ContadorHCS = ControladoraLinear.RetornarNomeContadorHCS(MF6, hcsnum);
        retornoPlaca.DataHora = ControladoraLinear.RetornarNomeData(MF14, MF15, MF16, MF18, MF19, MF20);
        retornoPlaca.InformacaoEvento = ControladoraLinear.RetornarNomeSubEvento(MF3, flag.infoEvento); //subevento
        // Any bateriaFraca value other than 0 reads as low battery.
        retornoPlaca.StatusBateria = flag.bateriaFraca.ToString() == "0" ? "Bateria OK" : "Bateria Baixa";
        retornoPlaca.Nivel = ControladoraLinear.RetornarNomeNivel(MF21);
        retornoPlaca.Setor = ControladoraLinear.RetornarNomeSetor(MF13);
        retornoPlaca.Serial = ControladoraLinear.RetornarNomeSerial(MF6, cardNum);

        // Guarda o serial sem conversão
        retornoPlaca.SerialSConversao = retornoPlaca.Serial;

        //Converte serial caso o código seja um evento de acesso negado
        if (!retornoPlaca.Serial.Equals("000000000000"))
        {
          // Types 1 and 7 keep the serial as decoded. For others the last seven hex digits split
          // into a three-digit and a four-digit part, each printed in decimal (the second padded
          // to five digits), then left-padded to 12: 0000000A1B2C gives 10 and 06956, so
          // 000001006956. The serial must have at least seven characters.
          if (MF6 != 1 && MF6 != 7)
          { // faz-se esta conversão
            retornoPlaca.Serial =
            Int32.Parse(retornoPlaca.Serial.Substring(retornoPlaca.Serial.Length - 7, 3), System.Globalization.NumberStyles.HexNumber).ToString()
            + Int32.Parse(retornoPlaca.Serial.Substring(retornoPlaca.Serial.Length - 4, 4), System.Globalization.NumberStyles.HexNumber).ToString("00000");
            retornoPlaca.Serial = retornoPlaca.Serial.PadLeft(12, '0');
          }
        }
        //Converter byte[] to View

        switch (retornoPlaca.CodigoEvento)
        {
          #region Alarme
          // Alarm: the reported serial starts at zeros, and the sub-event in infoEvento picks
          // reader and kind, 0 to 3 temporized and 4 to 7 immediate; other values leave ContactID
          // empty.
          case 19:
            retornoPlaca.Serial = "000000000000";
            switch (flag.infoEvento)
            {
              #region sensor Um
              case 0:
                nAlarmeTemporizadoUm++;
                // ContactID is raised on every QtdGerarEvento-th alarm: with 3, the third alarm
                // fires and the counter returns to 0. Because the counter is incremented first, a
                // value below 1 never matches.
                if (nAlarmeTemporizadoUm == Leitor1ContactID.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor1ContactID.Codigo;
                  gerarRestaureUm = Leitor1ContactID.AlarmeComRestaure;
                  nAlarmeTemporizadoUm = 0;
                }
                // When readers 1 and 2 are paired (SensorL1PL2), the serial of whichever had the
                // later access-type event is reported; on equal times reader 1 keeps its own
                // serial.
                retornoPlaca.Serial = _placaDTO.SensorL1PL2 && dtEventoUm < dtEventoDois ? serialDois : serialUm;
                break;
              #endregion
              #region sensor dois
              case 1:
                nAlarmeTemporizadoDois++;
                if (nAlarmeTemporizadoDois == Leitor2ContactID.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor2ContactID.Codigo;
                  gerarRestaureDois = Leitor2ContactID.AlarmeComRestaure;
                  nAlarmeTemporizadoDois = 0;
                }
                // Mirror of the reader 1 rule: paired with reader 1 later gives serialUm,
                // otherwise including equal times serialDois.
                retornoPlaca.Serial = _placaDTO.SensorL1PL2 && dtEventoUm > dtEventoDois ? serialUm : serialDois;
                break;
              #endregion
              #region sensor tres
              case 2:
                nAlarmeTemporizadoTres++;
                if (nAlarmeTemporizadoTres == Leitor3ContactID.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor3ContactID.Codigo;
                  gerarRestaureTres = Leitor3ContactID.AlarmeComRestaure;
                  nAlarmeTemporizadoTres = 0;
                }
                // Readers 3 and 4 pair through SensorL3PL4 in the same way.
                retornoPlaca.Serial = _placaDTO.SensorL3PL4 && dtEventoTres < dtEventoQuatro ? serialQuatro : serialTres;
                break;
              #endregion
              #region sensor quatro
              case 3:
                nAlarmeTemporizadoQuatro++;
                if (nAlarmeTemporizadoQuatro == Leitor4ContactID.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor4ContactID.Codigo;
                  gerarRestaureQuatro = Leitor4ContactID.AlarmeComRestaure;
                  nAlarmeTemporizadoQuatro = 0;
                }
                retornoPlaca.Serial = _placaDTO.SensorL3PL4 && dtEventoTres > dtEventoQuatro ? serialTres : serialQuatro;
                break;
              #endregion
              #region imediato um
              // Immediate alarms count and raise like temporized ones but keep the zero serial.
              case 4:
                nAlarmeImediatoUm++;
                if (nAlarmeImediatoUm == Leitor1ContactIDImediato.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor1ContactIDImediato.Codigo;
                  gerarRestaureImediatoUm = Leitor1ContactIDImediato.AlarmeComRestaure;
                  nAlarmeImediatoUm = 0;
                }
                break;
              #endregion
              #region imediato dois
              case 5:
                nAlarmeImediatoDois++;
                if (nAlarmeImediatoDois == Leitor2ContactIDImediato.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor2ContactIDImediato.Codigo;
                  gerarRestaureImediatoDois = Leitor2ContactIDImediato.AlarmeComRestaure;
                  nAlarmeImediatoDois = 0;
                }
                break;
              #endregion
              #region imediato tres
              case 6:
                nAlarmeImediatoTres++;
                if (nAlarmeImediatoTres == Leitor3ContactIDImediato.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor3ContactIDImediato.Codigo;
                  gerarRestaureImediatoTres = Leitor3ContactIDImediato.AlarmeComRestaure;
                  nAlarmeImediatoTres = 0;
                }
                break;
              #endregion
              #region imediato quatro
              case 7:
                nAlarmeImediatoQuatro++;
                if (nAlarmeImediatoQuatro == Leitor4ContactIDImediato.QtdGerarEvento)
                {
                  retornoPlaca.ContactID = Leitor4ContactIDImediato.Codigo;
                  gerarRestaureImediatoQuatro = Leitor4ContactIDImediato.AlarmeComRestaure;
                  nAlarmeImediatoQuatro = 0;
                }
                break;
                #endregion
            }
            break;
          #endregion
          #region PANICO
          case 9:
            // Panic maps straight to the board's ContactIDPanico, with no counting.
            retornoPlaca.ContactID = _placaDTO.ContactIDPanico;
            break;
          #endregion
          #region Reset
          // Reset switches on the raw reader flag as text, 0 to 3. A pending temporized restore
          // takes priority over an immediate one, and both flags are cleared either way, so a
          // reset emits at most one restore ContactID.
          case 16:
            switch (flag.leitoraAcionada.ToString())
            {
              case "0":
                if (gerarRestaureUm)
                  retornoPlaca.ContactID = Leitor1ContactID.ContactIDRestaure;
                else if (gerarRestaureImediatoUm)
                  retornoPlaca.ContactID = Leitor1ContactIDImediato.ContactIDRestaure;
                gerarRestaureUm = false;
                gerarRestaureImediatoUm = false;
                break;
              case "1":
                if (gerarRestaureDois)
                  retornoPlaca.ContactID = Leitor2ContactID.ContactIDRestaure;
                else if (gerarRestaureImediatoDois)
                  retornoPlaca.ContactID = Leitor2ContactIDImediato.ContactIDRestaure;
                gerarRestaureDois = false;
                gerarRestaureImediatoDois = false;
                break;
              case "2":
                if (gerarRestaureTres)
                  retornoPlaca.ContactID = Leitor3ContactID.ContactIDRestaure;
                else if (gerarRestaureImediatoTres)
                  retornoPlaca.ContactID = Leitor3ContactIDImediato.ContactIDRestaure;

                gerarRestaureTres = false;
                gerarRestaureImediatoTres = false;
                break;
              case "3":
                if (gerarRestaureQuatro)
                  retornoPlaca.ContactID = Leitor4ContactID.ContactIDRestaure;
                else if (gerarRestaureImediatoQuatro)
                  retornoPlaca.ContactID = Leitor4ContactIDImediato.ContactIDRestaure;
                gerarRestaureQuatro = false;
                gerarRestaureImediatoQuatro = false;
                break;
              default:
                break;
            }
            break;
          #endregion Reset
          #region Tentativa de Invasao
          // Intrusion attempt: the reader's counter must reach 3 before ContactIDTentativaInvasao
          // is set; the counter is cleared then and by any access-type event on that reader.
          case 15:
            switch (flag.leitoraAcionada.ToString())
            {
              case "0":
                nTentativaInvasaoUm++;
                if (nTentativaInvasaoUm >= 3)
                {
                  nTentativaInvasaoUm = 0;
                  retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                }
                break;
              case "1":
                nTentativaInvasaoDois++;
                if (nTentativaInvasaoDois >= 3)
                {
                  nTentativaInvasaoDois = 0;
                  retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                }
                break;
              case "2":
                nTentativaInvasaoTres++;
                if (nTentativaInvasaoTres >= 3)
                {
                  nTentativaInvasaoTres = 0;
                  retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                }
                break;
              case "3":
                nTentativaInvasaoQuatro++;
                if (nTentativaInvasaoQuatro >= 3)
                {
                  nTentativaInvasaoQuatro = 0;
                  retornoPlaca.ContactID = _placaDTO.ContactIDTentativaInvasao;
                }
                break;
              default:
                break;
            }
            break;
          #endregion
          #region Cofre Aberto
          // Codes 17 and 18 keep the decoded fields and no ContactID.
          case 17:
            break;
          #endregion
          #region Cofre Fechado
          case 18:
            break;
            #endregion
        }

        #region retornoPlaca.Serial Acesso Negado
        // This holds only for codes 0, 1, 9 and 16. For these the reader's serial and database
        // time are recorded for later alarms, and all three of its counters start over.
        if (retornoPlaca.CodigoEvento != 19
          && retornoPlaca.CodigoEvento != 15
          && (retornoPlaca.CodigoEvento == 1
          || retornoPlaca.CodigoEvento == 16
          || retornoPlaca.CodigoEvento == 0
          || retornoPlaca.CodigoEvento == 9))
        {
          switch (flag.leitoraAcionada.ToString())
          {
            case "0":
              serialUm = retornoPlaca.Serial;
              dtEventoUm = _negocios.DataHoraBanco();
              nAlarmeTemporizadoUm = 0;
              nAlarmeImediatoUm = 0;
              nTentativaInvasaoUm = 0;
              break;
            case "1":
              serialDois = retornoPlaca.Serial;
              dtEventoDois = _negocios.DataHoraBanco();
              nAlarmeTemporizadoDois = 0;
              nAlarmeImediatoDois = 0;
              nTentativaInvasaoDois = 0;
              break;
            case "2":
              serialTres = retornoPlaca.Serial;
              dtEventoTres = _negocios.DataHoraBanco();
              nAlarmeTemporizadoTres = 0;
              nAlarmeImediatoTres = 0;
              nTentativaInvasaoTres = 0;
              break;
            case "3":
              serialQuatro = retornoPlaca.Serial;
              dtEventoQuatro = _negocios.DataHoraBanco();
              nAlarmeTemporizadoQuatro = 0;
              nAlarmeImediatoQuatro = 0;
              nTentativaInvasaoQuatro = 0;
              break;
            default:
              // A reader flag outside 0 to 3 blanks the serial instead of storing it.
              retornoPlaca.Serial = "";
              break;
          }
        }
        #endregion

        // pGeraEvento from MensagemRecebida becomes pEventoTempoReal.
        RetornaInformacaoPlaca(retornoPlaca, pGeraEvento);
      }
      catch (Exception ex)
      {
      }
    }
    #endregion

    #region RetornaInformacaoPlaca
    /// <summary>
    /// Stores a decoded event for a board with CodigoCliente above zero: skips non-real-time events
    /// already stored, resolves the device by type and serial, records a passage for triggering
    /// events and, for real-time events with a ContactID, writes a monitoring event whose kind
    /// depends on maintenance and monitoring status.
    /// </summary>
    public void RetornaInformacaoPlaca(RetornoPlaca pRetornoPlaca, bool pEventoTempoReal = true)
    {
      if (pRetornoPlaca.CodigoCliente > 0)
      {
        if (!pEventoTempoReal)
        {
          // Duplicate check for non-real-time events by client, board, reader, time, type and
          // serial.
          bool existe = _negocios.ValidaExistenciaEvento(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Placa.Codigo, pRetornoPlaca.LeitoraAcionada, pRetornoPlaca.DataHora, pRetornoPlaca.Tipo, pRetornoPlaca.Serial);
          if (existe)
            return;
        }

        PRT_DispositivoDTO dispositivoDTO = null;
        string equipamento = "OUTROS";

        // Equipment comes from the board's setting for LeitoraAcionada 1 to 4; any other value
        // stays OUTROS.
        if (pRetornoPlaca.LeitoraAcionada == "1")
          equipamento = _placaDTO.LeitorUmEquipamento;
        else if (pRetornoPlaca.LeitoraAcionada == "2")
          equipamento = _placaDTO.LeitorDoisEquipamento;
        else if (pRetornoPlaca.LeitoraAcionada == "3")
          equipamento = _placaDTO.LeitorTresEquipamento;
        else if (pRetornoPlaca.LeitoraAcionada == "4")
          equipamento = _placaDTO.LeitorQuatroEquipamento;

        // Biometric, card and VIRDI-equipped readers are looked up with both the raw and the
        // converted serial; other types pass the converted serial and an empty second value.
        if (pRetornoPlaca.Tipo.Contains("BIOMETRIA") || pRetornoPlaca.Tipo.Contains("CARTÃO") || equipamento.Contains("VIRDI"))
        {
          dispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.SerialSConversao, pRetornoPlaca.Serial, equipamento.Contains("VIRDI"));
        }
        else
        {
          dispositivoDTO = _negocios.RetornaDispositivoPorTipoSerial(pRetornoPlaca.CodigoCliente, pRetornoPlaca.Tipo, pRetornoPlaca.Serial, "", equipamento.Contains("VIRDI"));
        }

        // The stored device's Tipo replaces the decoded one for everything written below.
        if (dispositivoDTO != null && pRetornoPlaca.Tipo != dispositivoDTO.Tipo)
          pRetornoPlaca.Tipo = dispositivoDTO.Tipo;

        #region Salva a informação em PR_PASSAGEM
        // Passages use the database time, not the time decoded from the board, and then trigger
        // the gate association check for this board.
        if (pRetornoPlaca.Evento.Contains("ACIONAMENTO"))
        {
          PRO_PassagemDTO passagemDTO = new PRO_PassagemDTO();
          passagemDTO.CodigoCliente = _placaDTO.CodigoCliente;
          passagemDTO.CodigoEquipamento = _placaDTO.Codigo;
          passagemDTO.DataHora = _negocios.DataHoraBanco();
          passagemDTO.DescricaoEquipamento = _placaDTO.Descricao;
          passagemDTO.Evento = "PASSAGEM";
          passagemDTO.InformacaoEvento = "";
          passagemDTO.Modo = pRetornoPlaca.Tipo;
          passagemDTO.NumeroApartamento = dispositivoDTO != null ? dispositivoDTO.NumeroApartamento : "";
          passagemDTO.Serial = pRetornoPlaca.Serial;
          passagemDTO.Tipo = pRetornoPlaca.Tipo;
          passagemDTO.TipoEquipamento = "PLACA CONTROLADORA";

          _negocios.GravarPassagem(passagemDTO);
          _negocios.VerificaAssociacaoPortao(passagemDTO.CodigoCliente, _placaDTO.Codigo, "Linear - Controladora Ethernet I & II");
        }
        #endregion

        #region Salva a informação em PRO_EVENTOPLACA
        // Built from the decoded event; its client, reader and apartment feed the open-event
        // lookup below.
        PRO_EventoPlacaDTO eventoPlacaDTO = new PRO_EventoPlacaDTO();
        eventoPlacaDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
        eventoPlacaDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
        eventoPlacaDTO.DataHora = pRetornoPlaca.DataHora;
        eventoPlacaDTO.Evento = pRetornoPlaca.Evento;
        eventoPlacaDTO.InformacaoEvento = pRetornoPlaca.InformacaoEvento;
        eventoPlacaDTO.LeitoraAcionada = pRetornoPlaca.LeitoraAcionada;
        eventoPlacaDTO.Modo = pRetornoPlaca.Modo;
        eventoPlacaDTO.NumeroApartamento = dispositivoDTO != null ? dispositivoDTO.NumeroApartamento : "";
        eventoPlacaDTO.Serial = pRetornoPlaca.Serial;
        eventoPlacaDTO.Tipo = pRetornoPlaca.Tipo;
        #endregion

        #region processa eventos permitidos para gerar em tratativa e eventos fechados
        // Monitoring events need real-time handling and a ContactID set by RetornoEvento.
        if (pEventoTempoReal && pRetornoPlaca.ContactID != string.Empty)
        {
          #region manutenção de eventos
          // A client in maintenance at the event time gets a closed event carrying the first
          // maintenance record's Observacao in upper case.
          List<PRO_ManutencaoDTO> listaManutencao = _negocios.ValidaClienteEmManutencao(pRetornoPlaca.CodigoCliente, pRetornoPlaca.DataHora);
          //verifica se o cliente está em manutenção
          if (listaManutencao != null && listaManutencao.Count > 0)
          {
            PRO_ManutencaoDTO manutencao = listaManutencao.FirstOrDefault();

            PRT_EventoFechadoDTO eventoFechadoDTO = new PRT_EventoFechadoDTO();
            eventoFechadoDTO.Bloqueado = false;
            eventoFechadoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
            eventoFechadoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
            // Int32.Parse on Setor and Convert.ToInt32 on the reader name throw on non-numeric
            // text; the exception reaches RetornoEvento's catch and nothing further is written,
            // though a passage stored above stays.
            eventoFechadoDTO.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);
            eventoFechadoDTO.ContactID = pRetornoPlaca.ContactID;
            eventoFechadoDTO.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
            eventoFechadoDTO.DataHoraChegada = _negocios.DataHoraBanco();
            eventoFechadoDTO.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
            eventoFechadoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
            eventoFechadoDTO.InfoLOG = manutencao.Observacao.ToUpper();
            eventoFechadoDTO.NomeUsuario = "";
            eventoFechadoDTO.NumeroApartamento = dispositivoDTO != null ? dispositivoDTO.NumeroApartamento : "";
            eventoFechadoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
            eventoFechadoDTO.NumeroTelefone = "";
            eventoFechadoDTO.Observacoes = pRetornoPlaca.Observacoes;
            eventoFechadoDTO.StatusEvento = "F";
            eventoFechadoDTO.StatusLigacao = "N";
            eventoFechadoDTO.SerialDispositivo = pRetornoPlaca.Serial;
            eventoFechadoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
            eventoFechadoDTO.ResponsavelDispositivo = dispositivoDTO != null ? dispositivoDTO.Responsavel : "";
            eventoFechadoDTO.TipoDispositivo = pRetornoPlaca.Tipo;
            _negocios.GravarEventoFechadoDTO(eventoFechadoDTO);
          }//verifica se o evento está em aberto
          else if (!_negocios.ValidaClienteDesabilitadoMonitoramento(pRetornoPlaca.CodigoCliente))
          {
            // An open event with the same client, ContactID, reader and apartment suppresses the
            // new one, so repeats do not stack while one is open.
            PRT_EventoDTO eventoAberto = _negocios.ValidaExistenciaDoEventoEmAberto(eventoPlacaDTO.CodigoCliente, pRetornoPlaca.ContactID, Convert.ToInt32(eventoPlacaDTO.LeitoraAcionada), eventoPlacaDTO.NumeroApartamento);
            //se não é um evento duplicado, insere eventos para monitoramento
            if (eventoAberto == null)
            {
              PRT_EventoDTO eventoDTO = new PRT_EventoDTO();
              eventoDTO.Bloqueado = false;
              eventoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
              eventoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
              eventoDTO.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);
              eventoDTO.ContactID = pRetornoPlaca.ContactID;
              eventoDTO.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
              eventoDTO.DataHoraChegada = _negocios.DataHoraBanco();
              eventoDTO.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
              eventoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
              eventoDTO.InfoLOG = "";
              eventoDTO.NomeUsuario = "";
              eventoDTO.NumeroApartamento = dispositivoDTO != null ? dispositivoDTO.NumeroApartamento : "";
              eventoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
              eventoDTO.NumeroTelefone = "";
              eventoDTO.Observacoes = pRetornoPlaca.Observacoes;
              // A marks the event as open; the closed variants in the other two branches use F.
              eventoDTO.StatusEvento = "A";
              eventoDTO.StatusLigacao = "N";
              eventoDTO.SerialDispositivo = pRetornoPlaca.Serial;
              eventoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
              eventoDTO.ResponsavelDispositivo = dispositivoDTO != null ? dispositivoDTO.Responsavel : "";
              eventoDTO.TipoDispositivo = pRetornoPlaca.Tipo;
              _negocios.GravarEventoDTO(eventoDTO);
            }
          }
          else //cliente desabilitado
          {
            // With monitoring disabled the event is written already closed with a fixed log text;
            // this path and the maintenance one write without any duplicate check.
            PRT_EventoFechadoDTO eventoFechadoDTO = new PRT_EventoFechadoDTO();
            eventoFechadoDTO.Bloqueado = false;
            eventoFechadoDTO.CodigoCliente = pRetornoPlaca.CodigoCliente;
            eventoFechadoDTO.CodigoPlaca = pRetornoPlaca.Placa.Codigo;
            eventoFechadoDTO.CodigoSetor = Int32.Parse(pRetornoPlaca.Setor);
            eventoFechadoDTO.ContactID = pRetornoPlaca.ContactID;
            eventoFechadoDTO.DataHoraAtendimento = Classes.Base.UtilClasses.DataHoraMinima;
            eventoFechadoDTO.DataHoraChegada = _negocios.DataHoraBanco();
            eventoFechadoDTO.DataHoraFechamento = Classes.Base.UtilClasses.DataHoraMinima;
            eventoFechadoDTO.DataHoraGerouEvento = pRetornoPlaca.DataHora;
            eventoFechadoDTO.InfoLOG = "EVENTO FECHADO AUTOMATICAMENTE DEVIDO AO MONITORAMENTO ESTAR DESABILITADO.";
            eventoFechadoDTO.NomeUsuario = "";
            eventoFechadoDTO.NumeroApartamento = dispositivoDTO != null ? dispositivoDTO.NumeroApartamento : "";
            eventoFechadoDTO.NumeroLeitora = Convert.ToInt32(pRetornoPlaca.LeitoraAcionada);
            eventoFechadoDTO.NumeroTelefone = "";
            eventoFechadoDTO.Observacoes = pRetornoPlaca.Observacoes;
            eventoFechadoDTO.StatusEvento = "F";
            eventoFechadoDTO.StatusLigacao = "N";
            eventoFechadoDTO.SerialDispositivo = pRetornoPlaca.Serial;
            eventoFechadoDTO.BateriaDispositivo = pRetornoPlaca.StatusBateria;
            eventoFechadoDTO.ResponsavelDispositivo = dispositivoDTO != null ? dispositivoDTO.Responsavel : "";
            eventoFechadoDTO.TipoDispositivo = pRetornoPlaca.Tipo;
            _negocios.GravarEventoFechadoDTO(eventoFechadoDTO);
          }
          #endregion
        }
        #endregion
      }
    }
    #endregion

    #region Dispose
    /// <summary>
    /// Closes the listener as well as the components; accepted connections are held only by their
    /// receive callbacks and are not closed here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      if (disposing && _socket != null)
      {
        _socket.Close();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region InitializeComponent
    /// <summary>
    /// Sets up a borderless, zero-size window kept out of the taskbar and wires the Load handler
    /// that starts listening.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // frmConexaoWebSocket
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(0, 0);

      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Location = new System.Drawing.Point(-100, 100);
      this.Name = "frmConexaoPlacaLinearWebSocket";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.frmConexaoWebSocket_Load);
      this.ResumeLayout(false);

    }
    #endregion
  }
}

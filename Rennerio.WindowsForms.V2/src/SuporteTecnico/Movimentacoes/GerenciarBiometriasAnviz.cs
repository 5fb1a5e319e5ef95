/*
 * Lists one client's biometric records in a multi-select grid and pushes the selected ones to that
 * client's devices. Loading happens on form load and on F5, both through the business object; the
 * Biometrias setter rebinds the grid. When sending, the selected rows and their linked devices are
 * collected first. Each biometric terminal then gets a TCP connection carrying Anviz delete/upload
 * commands, and each controller board gets byte packets built by ConverteDispositivoParaPlaca. The
 * CADASTRAR/EXCLUIR combo decides whether records are written or deleted on both paths.
 */
#region

using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework;
using Rennerio.Framework.Linear;
using Rennerio.Negocios.AutoCadastro.Movimentacoes;
using Rennerio.View.AutoCadastro.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.Processador;
using Rennerio.WindowsForms.V2.Processador.Cadastros;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;

#endregion

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
  public partial class GerenciarBiometriasAnviz : Form, ITelaPrincipalView
  {
    /// <summary>
    /// Business object created with this form as its view; every load and device lookup goes
    /// through it.
    /// </summary>
    private TelaPrincipalNegocios _negocios;
    /// <summary>
    /// Client code passed in by the caller; it scopes the biometric list, the terminals, the boards
    /// and the new-registration dialogs.
    /// </summary>
    private int CodigoCliente = 0;

    public GerenciarBiometriasAnviz( int pCodigoCliente )
    {
      // Bonus skins are registered and the default style is set before InitializeComponent, so the
      // default look is in place when the controls are created.
      BonusSkins.Register();
      UserLookAndFeel.Default.SetSkinStyle("Sharp Plus");
      InitializeComponent();
      _negocios = new TelaPrincipalNegocios(this);
      CodigoCliente = pCodigoCliente;
    }



    /// <summary>
    /// Write-only view property: assigning a list clears the binding source and rebinds it,
    /// replacing whatever rows the grid showed.
    /// </summary>
    public System.Collections.Generic.List<PRT_BiometriaDTO> Biometrias
    {
      set
      {
        BSBiometriaDTO.Clear();
        BSBiometriaDTO.DataSource = value;
      }
    }

    /// <summary>
    /// Fills the grid on first display; an exception here is not caught by the form.
    /// </summary>
    private void frmTelaPrincipal_Load( object sender, EventArgs e ) { _negocios.RetornaBiometrias(CodigoCliente); }

    private void btnEnviarBiometrias_Click( object sender, EventArgs e )
    {
      // Sending runs on the UI thread, so the wait cursor is set and DoEvents lets it paint before
      // the blocking network work starts.
      Cursor = Cursors.WaitCursor;
      Application.UseWaitCursor = true;
      Application.DoEvents();

      try
      {
        // Terminals and boards are fetched before the selection is read, so a failed lookup ends
        // in the catch below without sending anything.
        var terminais = _negocios.RetornaTerminaisPorCliente(CodigoCliente);
        var placas =    _negocios.RetornaPlacasPorCliente(CodigoCliente);

        // Row handles come from the checkbox multi-select set up in the designer.
        var lSelecionados = gvBiometrias.GetSelectedRows().ToList();

        // With no selected rows nothing is sent, but the selection is still cleared and the
        // success message still appears.
        if (lSelecionados.Count > 0)
        {
          var biometrias = new System.Collections.Generic.List<PRT_BiometriaDTO>();
          var dispositivos = new System.Collections.Generic.List<PRT_DispositivoDTO>();
          foreach (var index in lSelecionados)
          {
            // A row handle that maps to no data object yields null and is skipped.
            var cSelecionado = (PRT_BiometriaDTO) gvBiometrias.GetRow(index);

            if (cSelecionado != null)
            {
              biometrias.Add(cSelecionado);
              // A linked device is looked up for each selected record and added only when found,
              // so the devices list can be shorter than the biometrics list.
              var lDispositivo = _negocios.RetornaDispositivoPorCodigo(cSelecionado.CodigoDispositivo);
              if (lDispositivo != null) dispositivos.Add(lDispositivo);
            }
          }

          // Terminals get only the biometric records; boards also get the linked devices. Errors
          // for a single terminal or board are shown inside those methods and do not reach this
          // catch.
          if ((terminais != null) &&
              (terminais.Count > 0))
            EnviarTerminais(terminais, biometrias);

          if ((placas != null) &&
              (placas.Count > 0))
            EnviarPlacas(placas, dispositivos, biometrias);
        }

        // Reached after both sends, including when individual terminals or boards reported errors
        // in their own dialogs.
        gvBiometrias.ClearSelection();
        
        XtraMessageBox.Show("Enviado com sucesso.");
      }
      catch (Exception exception)
      {
        Console.WriteLine(exception.Message);
        XtraMessageBox.Show("Erro ao enviar: " + exception.Message, "Atenção");
      }

      // Reached after the catch as well, because the catch does not rethrow, so
      // the cursor is always restored.
      Cursor = Cursors.Default;
      Application.UseWaitCursor = false;
      Application.DoEvents();

    }

    /// <summary>
    /// Opens the apartment picker for this client; only when it returns OK does the biometric
    /// capture dialog open for the chosen apartment, after which the grid is reloaded.
    /// </summary>
    private void btnCadastrarNovo_Click( object sender, EventArgs e )
    {
      try
      {

        var cForm = new frmCApartamento(0, CodigoCliente);
        if (cForm.ShowDialog() == DialogResult.OK)
        {
          using (var cBiometria = new frmBiometriaAnviz(CodigoCliente, cForm.ApartamentoSelecionado.NumeroApartamento))
            cBiometria.ShowDialog();

          _negocios.RetornaBiometrias(CodigoCliente);
        }
        
        cForm.Dispose();
      }
      catch (Exception exception)
      {
        XtraMessageBox.Show("Erro ao cadastrar: " + exception.Message, "Atenção");
      }
    }

    /// <summary>
    /// Sends every given biometric record to every terminal, one TCP connection per terminal. A
    /// failure connecting to a terminal shows a dialog naming it and moves on to the next terminal;
    /// a failure on one record is written to the console and moves on to the next record.
    /// </summary>
    private void EnviarTerminais( System.Collections.Generic.List<PRO_TerminalBiometricoDTO> pTerminais,
                                  System.Collections.Generic.List<PRT_BiometriaDTO>         pBiometrias )
    {
      foreach (var lTerminalAtual in pTerminais)
        try
        {
          //IP e Porta da controladora              
          IPAddress aHostIP;
          try
          {
            // Only IPv4 addresses are kept because the socket below is IPv4. When resolution
            // throws, the raw text is parsed as an address. When no IPv4 address exists,
            // FirstOrDefault gives null and building the endpoint throws into the per-terminal
            // catch.
            aHostIP = Dns.GetHostAddresses(lTerminalAtual.HostIP)
                         .Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork))
                         .FirstOrDefault();
          }
          catch
          {
            aHostIP = IPAddress.Parse(lTerminalAtual.HostIP);
          }

          var cEndPoint = new IPEndPoint(aHostIP, Convert.ToInt32(lTerminalAtual.Porta));

          using (var cSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
          {
            // Connect throws on failure, which the per-terminal catch reports.
            cSocket.Connect(cEndPoint);
            if (cSocket.Connected)
            {
              // One Anviz server helper per connection builds every command packet sent on this
              // socket.
              var cUserServer = new Rennerio.Framework.Anviz.Server();
              //Enviar Biometria Pendente.
              foreach (var lBiometria in pBiometrias)
              try
              {
                // The status prefix is "00" only when Observacao is exactly "00", otherwise "72";
                // it is glued in front of IdentificacaoHex to form CardNo.
                var lStatus = "00";
                if (lBiometria.Observacao != "00") lStatus = "72";

                var lPersonInfoEx = new Rennerio.Framework.SDK.AnvizTerminalBiometrico.PERSONINFOEX[1];
                // Each field is padded, then cut to a fixed width. Example: NumeroPosicao 42 gives
                // PersonID "00000042"; Senha "12" gives Password "FF12"; status "72" with hex
                // "1A2B3C" gives "721A2B3C", and with hex "ABCDEF12" gives "72ABCDEF" after the
                // cut; Responsavel "Ana" becomes "Ana" followed by seven spaces. A null Senha or
                // Responsavel throws into the per-record catch.
                var lUser =         "PersonID:" + lBiometria.NumeroPosicao.ToString().PadLeft(8, '0').Substring(0, 8)    +
                                    ";" +
                                    "Password:"        +  lBiometria.Senha.PadLeft(4, 'F').Substring(0, 4)              +
                                    ";" +
                                    "CardNo:"          +  (lStatus + lBiometria.IdentificacaoHex).PadLeft(8, '0').Substring(0, 8)      +
                                    ";" +
                                    "Name:"            +  lBiometria.Responsavel.PadRight(10, ' ').Substring(0, 10)     +
                                    ";" +
                                    "Dept:"            +  0                                                             +
                                    ";" +
                                    "Group:"           +  1                                                             +
                                    ";" +
                                    "KQOption:"        +  lBiometria.NumeroRota                                    +
                                    ";" +
                                    "FPMark:"          +  0                                                             +
                                    ";" +
                                    "SpecialMessage:"  +  80                                                            +
                                    ";" +
                                    "Digital1:"        +  ";" + "Digital2:" + ";";

                // Parses the semicolon-separated text into the first element of the one-element
                // array, which is then reused for the delete and upload commands.
                cUserServer.StringUsuarioParaPerson(lUser, ref lPersonInfoEx[0]);

                // The combo text is read on every record, so both branches depend on the exact
                // items "CADASTRAR" and "EXCLUIR" defined in the designer.
                if (cbxFuncaoBiometria.Text == "CADASTRAR")
                {
                  //Apagar Usuário para não ficar duplicado.
                  var lDeletar = cUserServer.cmdAnviz.ANVIZ_DeleteDesignatedUserData(0, lPersonInfoEx[0], 0xFF);

                  cSocket.Send(lDeletar);
                  // Each command is followed by a fixed pause before the next one goes out on the
                  // same socket; no reply is read from the terminal.
                  Thread.Sleep(200);

                  //Enviar Senha.
                  var lByteSendPersonInfoCache =
                          cUserServer.cmdAnviz.UploadPersonInformationExtended(0,
                                                                               1,
                                                                               lPersonInfoEx,
                                                                               lTerminalAtual.Modelo.Contains("LN30ID") ? 1 : 0);

                  cSocket.Send(lByteSendPersonInfoCache);
                  Thread.Sleep(200);

                  Console.WriteLine("PersonID: " + lBiometria.NumeroPosicao + " - OK ");

                  //Enviar Biometria 1.
                  try
                  {
                    // Each template upload has its own try, so a failure on the first template
                    // still lets the second one and the following records be sent. Records without
                    // template data only get the person info.
                    if (lBiometria.PrimeiraBiometria != null && lBiometria.PrimeiraBiometria.Length > 0)
                    {
                      lByteSendPersonInfoCache =
                              cUserServer.cmdAnviz.ANVIZ_UploadFPTemplate(0,
                                                                          (ulong) lBiometria.NumeroPosicao,
                                                                          1,
                                                                          lBiometria.PrimeiraBiometria);

                      cSocket.Send(lByteSendPersonInfoCache);
                      Thread.Sleep(150);
                    }
                  }
                  catch (Exception exception)
                  {
                    Console.WriteLine(exception.Message);
                  }

                  //Enviar Biometria 2
                  try
                  {
                    if (lBiometria.SegundaBiometria != null && lBiometria.SegundaBiometria.Length > 0)
                    {
                      lByteSendPersonInfoCache =
                              cUserServer.cmdAnviz.ANVIZ_UploadFPTemplate(0,
                                                                          (ulong) lBiometria.NumeroPosicao,
                                                                          2,
                                                                          lBiometria.SegundaBiometria);

                      cSocket.Send(lByteSendPersonInfoCache);
                      Thread.Sleep(150);
                    }
                  }
                  catch (Exception exception)
                  {
                    Console.WriteLine(exception.Message);
                  }
                }
                else
                {
                  //Apagar Usuário para não ficar duplicado.
                  var lDeletar = cUserServer.cmdAnviz.ANVIZ_DeleteDesignatedUserData(0, lPersonInfoEx[0], 0xFF);

                  // In EXCLUIR mode only the delete command is sent for each record.
                  cSocket.Send(lDeletar);
                  Thread.Sleep(200);
                }
              }
              catch (Exception exception)
              {
                Console.WriteLine("PersonID: " + lBiometria.NumeroPosicao + " - " + exception.Message);
              }
            }

            // A clean disconnect before the using block disposes the socket.
            cSocket.Disconnect(false);
          }
        }
        catch (Exception exception)
        {
          XtraMessageBox.Show("Erro ao enviar para terminal: " + lTerminalAtual.Codigo + " - " + lTerminalAtual.Descricao  + " : "+ exception.Message, "Atenção");
        }

      

    }

    /// <summary>
    /// Sends the linked devices and then one password entry per biometric record with a password to
    /// every board, over the board's second TCP port. A failure on a board shows a dialog with the
    /// board's code and description, without the exception text, and moves on to the next board.
    /// </summary>
    private void EnviarPlacas( System.Collections.Generic.List<PRO_PlacaDTO>    pPlacas,
                               System.Collections.Generic.List<PRT_DispositivoDTO> pDispositivos,
                               System.Collections.Generic.List<PRT_BiometriaDTO> pBiometrias )
    {
      foreach (var lPlacaAtual in pPlacas)
        try
        {
          //IP e Porta da controladora              
          IPAddress aHostIP;
          try
          {
            aHostIP = Dns.GetHostAddresses(lPlacaAtual.HostIP)
                         .Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork))
                         .FirstOrDefault();
          }
          catch
          {
            aHostIP = IPAddress.Parse(lPlacaAtual.HostIP);
          }

          var cEndPoint = new IPEndPoint(aHostIP, Convert.ToInt32(lPlacaAtual.PortaTCPDois));

          using (var cSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
          {
            // Sends give up after 7000 ms instead of blocking the UI thread indefinitely.
            cSocket.SendTimeout = 7000;

            cSocket.Connect(cEndPoint);
            if (cSocket.Connected)
            {
              //Enviar Cartões (Tags) Pendentes.
              foreach (var lDispositivo in pDispositivos)
              {
                // Delete mode is any combo text other than "CADASTRAR". A null packet, from a
                // conversion that failed, is skipped, but the pause still happens.
                var lSendByte = ConverteDispositivoParaPlaca(lDispositivo, cbxFuncaoBiometria.Text != "CADASTRAR");
                if (lSendByte != null) cSocket.Send(lSendByte);
                Thread.Sleep(200);
              }

              //Enviar Senha Pendente.
              foreach (var lBiometria in pBiometrias)
                if (lBiometria.Senha != null && lBiometria.Senha.Length > 0)
                {
                  // A device record of type SENHA is built from the biometric record. Senha goes
                  // into FacilityCode, which the converter parses as hex. Validity runs from one
                  // year ago to fifty years ahead.
                  var lBio = new PRT_DispositivoDTO();
                  lBio.AssociadoBiometria = "S";
                  lBio.Bloqueado = false;
                  lBio.Code = "";
                  lBio.Codigo = lBiometria.Codigo;
                  lBio.CodigoCliente = lBiometria.CodigoCliente;
                  lBio.CodigoResidente = lBiometria.CodigoResidente;
                  lBio.CodigoRota = lBiometria.NumeroRota;
                  lBio.DataValidadeFinal = DateTime.Now.AddYears(50);
                  lBio.DataValidadeInicial = DateTime.Now.AddYears(-1);
                  lBio.Facility = "";
                  lBio.FacilityCode = lBiometria.Senha;
                  lBio.FacilityCodeHex = lBiometria.IdentificacaoHex;
                  lBio.Linear = "";
                  lBio.NumeroApartamento = lBiometria.NumeroApartamento;
                  lBio.NumeroRota = lBiometria.NumeroRota;
                  lBio.Observacao = lBiometria.Observacao;
                  lBio.Panico = lBiometria.Panico;
                  lBio.Responsavel = lBiometria.Responsavel;
                  lBio.Tipo = "SENHA";

                  var lSendByte = ConverteDispositivoParaPlaca(lBio, cbxFuncaoBiometria.Text != "CADASTRAR");
                  if (lSendByte != null) cSocket.Send(lSendByte);
                  Thread.Sleep(200);
                }
            }

            cSocket.Disconnect(false);
          }
        }
        catch (Exception ex)
        {
          XtraMessageBox.Show("Erro ao enviar para placa: " + lPlacaAtual.Codigo + " - " + lPlacaAtual.Descricao, "Atenção");
        }
    }

    /// <summary>
    /// Turns a device record into a board write or delete packet. Any exception inside the inner
    /// try is swallowed, leaving the result null, which callers treat as nothing to send.
    /// </summary>
    public static byte[] ConverteDispositivoParaPlaca( PRT_DispositivoDTO pDispositivo, bool pExcluir )
    {
      byte[] lByte = null;
      try
      {
      try
      {
        byte lCodigo;
        // Maps the device type text to an intermediate code; unknown types fall to 1.
        switch (pDispositivo.Tipo)
        {
          case "CARTÃO (TAG)":
            lCodigo = 2;
            break;
          case "CONTROLE REMOTO":
            lCodigo = 0;
            break;
          case "SENHA":
            lCodigo = 5;
            break;
          case "BIOMETRIA":
            lCodigo = 3;
            break;
          case "TAG PASSIVO":
            lCodigo = 4;
            break;
          default:
            lCodigo = 1;
            break;
        }

        ulong lFacilityCode = 0;

        // Card and biometric types take their number from FacilityCodeHex, all others from
        // FacilityCode; both are read as hex. Example: a password "1234" becomes 0x1234, that is
        // 4660. Contains means any type text holding "CARTÃO (TAG)" uses the hex field.
        if (pDispositivo.Tipo.Contains("CARTÃO (TAG)") || pDispositivo.Tipo == "BIOMETRIA")
          lFacilityCode = ulong.Parse(pDispositivo.FacilityCodeHex, System.Globalization.NumberStyles.HexNumber);
        else
          lFacilityCode = ulong.Parse(pDispositivo.FacilityCode, System.Globalization.NumberStyles.HexNumber);

        //Número da placa para receber comando
        var lNumeroDispositivo = Convert.ToUInt16("0000");

        //Parte do stiker onde está o código (Facility) do cartão.
        var lPosicaoCodigo = 0;
        // NumeroRota counts from 1 while the position counts from 0: route 3 gives position 2, and
        // a route of 0 or less gives position 0.
        if (pDispositivo.NumeroRota > 0) lPosicaoCodigo = pDispositivo.NumeroRota - 1;

        //Tipo Comando Especial
        byte lTipoRestricao = 0;
        // All special relay options are off; only the panic flag varies with the record.
        byte lTipoUnlock = 0;
        byte lTipoToggle = 0;
        byte lTipoPulse = 0;
        byte lTipoDualAuth = 0;

        //Tipo Pânico
        var lTipoPanico = Convert.ToByte(pDispositivo.Panico ? 1 : 0);

        //Data Validade
        var lDataValidadeInicial = pDispositivo.DataValidadeInicial.AddYears(-5);
        // The start date is moved five years earlier, and only its day and month go into the
        // validity table; the end date contributes day, month and year.
        var lDataValidadeFinal =   pDispositivo.DataValidadeFinal;

        var lDir = Convert.ToByte("0");

        //Relé Secundário
        var lRelayout = Convert.ToByte("255");

        var lTabelaRelesC = new ControladoraLinear.flagsCadastro(lTipoUnlock,
                                                                 lTipoRestricao,
                                                                 lTipoToggle,
                                                                 lTipoPulse,
                                                                 lTipoDualAuth,
                                                                 lTipoPanico);

        // Every written device gets the same fixed status flags.
        var lStatus = new ControladoraLinear.flagsStatus(0, 1);
        var lTabelaValidade = new ControladoraLinear.s_validade( (byte) lDataValidadeInicial.Day,
                                                                 (byte) lDataValidadeInicial.Month,
                                                                 2018,
                                                                 (byte) lDataValidadeFinal.Day,
                                                                 (byte) lDataValidadeFinal.Month,
                                                                 lDataValidadeFinal.Year);

        // Remaps the intermediate code to the one passed to the board. Example: "SENHA" gives 5
        // above and 7 here; "CARTÃO (TAG)" gives 2 and then 3; an unknown type gives 1 and then 2.
        switch (lCodigo)
        {
          case 0:
            lCodigo = 1;
            break;
          case 1:
            lCodigo = 2;
            break;
          case 2:
            lCodigo = 3;
            break;
          case 3:
            lCodigo = 5;
            break;
          case 4:
            lCodigo = 6;
            break;
          case 5:
            lCodigo = 7;
            break;
        }

        // Deleting needs only the type code and number; writing also sends the position, flags,
        // validity and the original FacilityCode text.
        if (pExcluir)
          lByte = new ControladoraLinear().ApagarDispositivo(lCodigo, lFacilityCode);
        else
          lByte = new ControladoraLinear().GravarDispositivo(lCodigo,
                                                             lFacilityCode,
                                                             lNumeroDispositivo,
                                                             lPosicaoCodigo,
                                                             lTabelaRelesC,
                                                             lStatus,
                                                             lDir,
                                                             lRelayout,
                                                             lTabelaValidade,
                                                             pDispositivo.FacilityCode.ToString());
      }
      catch
      {
      }
      }
      catch (Exception ex)
      {
        throw ex;
      }

      return lByte;
    }

    /// <summary>
    /// KeyPreview is on in the designer, so F5 reaches this handler even while a child control has
    /// focus, and the grid is reloaded.
    /// </summary>
    private void frmTelaPrincipal_KeyDown( object sender, KeyEventArgs e )
    {
      try
      {
        if (e.KeyCode == Keys.F5) _negocios.RetornaBiometrias(CodigoCliente);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }
  }
}

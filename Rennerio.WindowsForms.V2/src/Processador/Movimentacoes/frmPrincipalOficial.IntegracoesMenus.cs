/*
 * Runs background connections to biometric terminals, call integrations and facial devices, and
 * handles the main form's equipment menus. GerenciaTerminaisZK loops until the screen closes,
 * re-reading the ZK terminal list and starting one connection thread per terminal, tracked in
 * TerminaisZK by client and terminal code. The Asterisk and Utech methods each add one
 * parameter-gated entry to ListaEquipamentos. Menu handlers open dialogs for the selected client
 * or the focused grid row. The ControlID helpers log in over HTTP, read the device id and set the
 * terminal's monitor target. Defining DEBUG here keeps this file's Debug.Print calls compiled in
 * every build.
 */
#define DEBUG

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
	using Rennerio.Classes;
	using Rennerio.Framework.ControlID.TerminalBiometrico;
	using Rennerio.Framework.Utils;
	using Rennerio.Negocios.Processador.Movimentacoes;
	using Rennerio.View.Processador.Movimentacoes;
	using Rennerio.WindowsForms.V2;
	using Rennerio.WindowsForms.V2.Processador.Cadastros;
	using Rennerio.WindowsForms.V2.Processador.Conexoes;
	using Rennerio.WindowsForms.V2.Processador.Consultas;
	using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
	using Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes;
	using DevExpress.XtraEditors;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Base;
	using Newtonsoft.Json;
	using RestSharp;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics;
	using System.Drawing.Drawing2D;
	using System.IO.Ports;
	using System.Linq;
	using System.Net;
	using System.Net.Mail;
	using System.Net.NetworkInformation;
	using System.Net.Security;
	using System.Net.Sockets;
	using System.Threading;
	using System.Windows.Forms;

	public partial class frmPrincipalOficial : Form, IPrincipalView
	{
		/// <summary>
		/// Long-running loop meant for its own thread: each pass reconnects ZK terminals that are
		/// new or have been idle, then waits before the next pass; it stops only when _telaFechada
		/// becomes true.
		/// </summary>
		private void GerenciaTerminaisZK()
		{
			while (!_telaFechada)
			{
				try
				{
					// The list is ordered by client code, so connection threads start client by
					// client.
					List<PRO_TerminalBiometricoDTO> terms = BSPROTermBiometricoDTOZK.Cast<PRO_TerminalBiometricoDTO>().OrderBy(o => o.CodigoCliente).ToList();
					if (terms != null && terms.Count > 0)
					{
						if (TerminaisZK != null && TerminaisZK.Count > 0)
						{
							foreach (PRO_TerminalBiometricoDTO item in terms)
							{
								// An entry matches a terminal only when both the client code and
								// the terminal code are equal, so the same terminal code under two
								// clients gives two entries.
								AuxExecucao ae = TerminaisZK.Where(w => w.CodigoCliente.Equals(item.CodigoCliente) && (w.Codigo.Equals(item.Codigo))).FirstOrDefault();
								if (ae != null)
								{
									// A terminal with a passage in the last 24 hours is left
									// alone. Example: last passage yesterday 10:00 and now 09:00
									// gives 23 hours, so it is skipped. DateTime.MinValue means no
									// passage was seen, so the terminal is reconnected.
									if (((csConexaoZK)ae.Conexao).dtUltimaPassagem != DateTime.MinValue && ((csConexaoZK)ae.Conexao).dtUltimaPassagem > DateTime.Now.AddDays(-1))
									{
										continue;
									}
									// The new connection is built on a worker thread and stored in
									// ae.Conexao only when its constructor returns. Until then the
									// entry keeps its previous connection object.
									ae.ThreadObjeto = new Thread(t => { ae.Conexao = new csConexaoZK(item, 1, true); });
									ae.ThreadObjeto.Start();
								}
								else
								{
									// The terminal has no entry yet, so one is created. Codigo and
									// CodigoCliente are copied so that later passes can match it.
									ae = new AuxExecucao();
									ae.Objeto = item;
									ae.Codigo = item.Codigo;
									ae.CodigoCliente = item.CodigoCliente;
									ae.ThreadObjeto = new Thread(t => { ae.Conexao = new csConexaoZK(item, 1, true); });
									ae.ThreadObjeto.Start();
									TerminaisZK.Add(ae);
								}
							}
						}
						else
						{
							// Both an empty list and a null list lead here, and every terminal
							// gets a fresh entry.
							if (TerminaisZK == null)
							{
								TerminaisZK = new List<AuxExecucao>();
							}
							foreach (PRO_TerminalBiometricoDTO item in terms)
							{
								AuxExecucao ae = new AuxExecucao();
								ae.Objeto = item;
								ae.Codigo = item.Codigo;
								ae.CodigoCliente = item.CodigoCliente;
								ae.ThreadObjeto = new Thread(t => { ae.Conexao = new csConexaoZK(item, 1, true); });
								ae.ThreadObjeto.Start();
								TerminaisZK.Add(ae);
							}
						}
					}
				}
				catch (Exception ex)
				{
					// Any failure ends this pass only. The loop still waits and then tries again.
					Console.WriteLine(ex.Message);
				}
				// Pauses between passes for up to 60 minutes, or less if threadZK ends first.
				threadZK.Join(TimeSpan.FromMinutes(60));
			}
		}

		private void GerenciaIntegracaoAsterisk()
		{
			try
			{
				if (_negocios.Parametro.UtilizaIntegracaoLigacaoAsterisk)
				{
					// Fixed negative codes (-2 here, -3 for Utech) and client -1 keep the two
					// integration entries apart in ListaEquipamentos.
					AuxExecucao ae = new AuxExecucao() { Codigo = -2, CodigoCliente = -1, Tipo = "Integracao Asterisk" };
					// The connection object is assigned when its constructor returns on the worker
					// thread. The entry is added to the list right away, before that happens.
					ae.ThreadObjeto = new Thread(t => { ae.Conexao = new csConexaoAsterisk(); });
					ae.ThreadObjeto.Start();
					ListaEquipamentos.Add(ae);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
		}

		private void GerenciaIntegracaoUtech()
		{
			try
			{
				if (_negocios.Parametro.UtilizaIntegracaoLigacaoUtech)
				{
					// Follows the same pattern as the Asterisk integration, gated by its own
					// parameter.
					AuxExecucao ae = new AuxExecucao() { Codigo = -3, CodigoCliente = -1, Tipo = "Integracao Utech" };
					ae.ThreadObjeto = new Thread(t => { ae.Conexao = new csConexaoUtech(); });
					ae.ThreadObjeto.Start();
					ListaEquipamentos.Add(ae);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
		}

		private void GerenciaIntegracaoHikiFacial()
		{
			try
			{
				// A null list throws at the foreach, and the outer catch logs it.
				List<PRO_Hikvision_FacialDTO> hiks = _negocios.RetornaListaHikFaciais();

				foreach (PRO_Hikvision_FacialDTO item in hiks)
				{
					// Each facial device gets its own thread. Exceptions thrown on that thread are
					// not seen by the outer try, so the thread logs them itself.
					Thread thread = new Thread(t =>
					{
						try
						{
							csConexaoHikvisionFacial conx = new csConexaoHikvisionFacial(item);
							conx.IniciaConexao();

						}
						catch (Exception ex)
						{
							Debug.Print(ex.Message);
							_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
						}

					}); ;
					// The thread is named after the device description so that it can be picked
					// out while debugging.
					thread.Name = item.Descricao;
					thread.Start();
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
		}

		private void rtxtExcecoesPlacas_TextChanged(object sender, EventArgs e)
		{
			// Caps the log box: when the text passes 50 lines, the whole box is cleared, not
			// trimmed. Example: adding the 51st line leaves the box empty.
			if (rtxtExcecoesPlacas.Lines.ToList().Count > 50)
				rtxtExcecoesPlacas.Clear();
		}

		private void rtxtExcecoesTermBiometricos_TextChanged(object sender, EventArgs e)
		{
			if (rtxtExcecoesTermBiometricos.Lines.ToList().Count > 50)
				rtxtExcecoesTermBiometricos.Clear();
		}

		private void rtxtExcecoesOutrasExcecoes_TextChanged(object sender, EventArgs e)
		{
			if (rtxtExcecoesOutrasExcecoes.Lines.ToList().Count > 50)
				rtxtExcecoesOutrasExcecoes.Clear();

		}

		private void gvEventosPlacasControladora_RowCountChanged(object sender, EventArgs e)
		{
		}

		private void gvEventosPlacasGuarita_RowCountChanged(object sender, EventArgs e)
		{
		}

		private void gvEventosTermBiometricoControlID_RowCountChanged(object sender, EventArgs e)
		{
		}

		private void gvEventosSockets_RowCountChanged(object sender, EventArgs e)
		{
		}

		private void gvTransferencias_RowCountChanged(object sender, EventArgs e)
		{
		}

		private void tsmCadPlacasLinearEthernet_Click(object sender, EventArgs e)
		{
			try
			{
				// With no client selected, the menu item does nothing.
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmPlacaLinear(ClienteSelecionado.Codigo, null));
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "Atenção");
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
		}

		private void tsmCadPlacasLinearGuarita_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmLinearGuarita(ClienteSelecionado.Codigo));
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadPlacasIntelbrasRemoteMIP_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmRemoteMIP(ClienteSelecionado.Codigo, null));
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadPlacasUTechMCP_Click(object sender, EventArgs e)
		{
			try
			{
				XtraMessageBox.Show("Em construção", "Atenção");
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadTermBiometricosAnviz_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmTermAnviz(ClienteSelecionado.Codigo));
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadTermBiometricosVirdi_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmTermVirdi(ClienteSelecionado.Codigo));
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadTermBiometricosControlID_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
				{
					// The Control ID terminal screen also needs an access check before it opens.
					if (!_negocios.PermiteAcessoTela("CONTROL ID - TERM. BIOMÉTRICO"))
						XtraMessageBox.Show("Usuário não tem acesso a está tela.", "Atenção", MessageBoxButtons.OK);
					else
						new frmTermControlID(ClienteSelecionado.Codigo).ShowDialog();
				}
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadDVRsIntelbras_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					new Imagens.Cadastros.frmDVR(ClienteSelecionado.Codigo).ShowDialog();
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadPorteiroIPUTech_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					UtilForms.AbrirTelaDialog(new frmPorteiroUTech(ClienteSelecionado.Codigo));
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmGerenciarAnviz_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
					new GerenciarBiometriasAnviz(ClienteSelecionado.Codigo).ShowDialog();
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmGerenciarVirdi_Click(object sender, EventArgs e)
		{
			try
			{
				XtraMessageBox.Show("Em construção", "Atenção");
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmGerenciarControlID_Click(object sender, EventArgs e)
		{
			try
			{
				if (ClienteSelecionado != null)
				{
					// The using block disposes the dialog after ShowDialog returns, because a
					// modal form is not disposed when it closes.
					using (frmGerenciarBiometriasControlId form = new frmGerenciarBiometriasControlId(ClienteSelecionado.Codigo))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{

			}
		}

		private void tsmCadCameraRTSP_Click(object sender, EventArgs e)
		{
			try
			{
				// This form opens modeless with Show, so the main form stays usable while it is
				// open.
				if (ClienteSelecionado != null)
					new Cadastros.frmCameraRTSP(ClienteSelecionado.Codigo).Show();
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Logs into a Control ID terminal, reads its device id into pTerminal (in memory only),
		/// and points its monitor at the server on port 1610. It always returns one summary line
		/// for the terminal, ending in "&lt;br&gt;", whether or not the calls succeed.
		/// </summary>
		private string AtualizaDadosTerminalControlID(PRO_TerminalBiometricoDTO pTerminal)
		{
			string retorno = "";
			// Looks up the client only to add its trade name to the summary. A missing client
			// gives an empty name.
			PRT_ClienteDTO cliente = _clientes.Where(w => w.Codigo.Equals(pTerminal.CodigoCliente)).FirstOrDefault();
			try
			{
				string pHost = "http://" + pTerminal.HostIP + ":" + pTerminal.Porta + "/";

				string pSessao = "";
				// The login body carries the terminal's user and password, and the call uses the
				// value 5 as its last argument. If the status is not OK, the device and
				// configuration steps are skipped, but the summary is still returned.
				RestResponse res = UtilControlID.RetornaWSControlID(pHost + "login.fcgi", Method.Post, new UtilControlID.Login() { login = pTerminal.Usuario, password = pTerminal.Senha }, 5);
				if (res.StatusCode == HttpStatusCode.OK)
				{
					UtilControlID.Session session = JsonConvert.DeserializeObject<UtilControlID.Session>(res.Content);

					// Every later call passes the session as a "session=..." query string.
					pSessao = "session=" + session.session;

					res = UtilControlID.RetornaWSControlID(pHost + "load_objects.fcgi" + "?" + pSessao, Method.Post, JsonConvert.SerializeObject(new UtilControlID.Objeto("devices")));
					if (res.StatusCode == HttpStatusCode.OK)
					{
						UtilControlID.Devices dev = JsonConvert.DeserializeObject<UtilControlID.Devices>(res.Content);
						if (dev != null && dev.devices.Count > 0)
						{
							// Only the first listed device is used.
							pTerminal.DeviceIDControlID = dev.devices.FirstOrDefault().id.ToString();
						}
					}

					var Value = new { monitor = new { request_timeout = "5000", hostname = pHost.Contains("o") || pHost.Contains("org") ? _negocios.Parametro.HostDDNS : _negocios.Parametro.HostServidor, port = "1610" } };

					res = UtilControlID.RetornaWSControlID(pHost + "set_configuration.fcgi" + "?" + pSessao, Method.Post, JsonConvert.SerializeObject(Value));
					if (res.StatusCode == HttpStatusCode.OK)
					{
					}
				}
				retorno = "Cliente: " + pTerminal.CodigoCliente + " - " + (cliente != null ? cliente.NomeFantasia : "") + " Codigo terminal: " + pTerminal.Codigo + " Descrição: " + pTerminal.Descricao + " Pouco acesso: "
						+ (pTerminal.PoucoUso ? "Sim" : "Não") + " Ultimo recebimento: " + pTerminal.UltimoRecebimento.ToShortDateString() + " - " + pTerminal.UltimoRecebimento.ToShortTimeString() + "<br>";
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);

				// On failure the error is logged and the same summary line is returned, so callers
				// cannot tell success from failure by the text.
				retorno = "Cliente: " + pTerminal.CodigoCliente + " - " + (cliente != null ? cliente.NomeFantasia : "") + " Codigo terminal: " + pTerminal.Codigo + " Descrição: " + pTerminal.Descricao + " Pouco acesso: "
						+ (pTerminal.PoucoUso ? "Sim" : "Não") + " Ultimo recebimento: " + pTerminal.UltimoRecebimento.ToShortDateString() + " - " + pTerminal.UltimoRecebimento.ToShortTimeString() + "<br>";
				return retorno;
			}
			return retorno;
		}

		/// <summary>
		/// The device id is saved through _negocios only when the device list deserializes. The
		/// method returns true only when the device id is saved.
		/// </summary>
		public bool RecuperaIDDevice(string pSessao, string pHost, PRO_TerminalBiometricoDTO pTerminal)
		{
			bool retorno = false;
			try
			{
				// If the device list is empty, FirstOrDefault gives null and reading id throws.
				// The catch then logs it and false is returned.
				UtilControlID.Devices dev = UtilControlID.RetornoStringClasseAutomatico<UtilControlID.Devices>(pSessao, new UtilControlID.Objeto("devices"), pHost, "load_objects.fcgi");
				if (dev != null)
				{
					pTerminal.DeviceIDControlID = dev.devices.FirstOrDefault().id.ToString();
					_negocios.AtulizaIDControlID(pTerminal);
					retorno = true;
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
			return retorno;
		}

		private void DefineEnderecoServidor(string pSessao, string pHost, string pHostName, string pPorta, string pRequestTimeout)
		{
			// Builds by hand the same monitor JSON that AtualizaDadosTerminalControlID serializes,
			// with timeout, hostname and port all sent as strings.
			string parametros = "{\"monitor\":{\"request_timeout\":\"" + pRequestTimeout + "\"," + "\"hostname\":\"" + pHostName + "\","
					+ "\"port\":\"" + pPorta + "\"}}";
			string retorno = UtilControlID.RetornoStringClassePorParametro<string>(pSessao, pHost, "set_configuration.fcgi", parametros);
		}

		private void tsmEditarCadPlacaLinear_Click(object sender, EventArgs e)
		{
			try
			{
				// With no focused row the cast gives null, placa.CodigoCliente throws, and the
				// catch swallows the error.
				PRO_PlacaDTO placa = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();
				UtilForms.AbrirTelaDialog(new frmPlacaLinear(placa.CodigoCliente, placa));
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmConfigPlacaLinearEthernet_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_PlacaDTO placa = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();
				new frmConfigurarPlacaLinear(placa).ShowDialog();
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmColetarBiometria_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermVirdi.GetFocusedRow();
				// Opens biometric capture for the focused Virdi terminal, using its client and
				// terminal id.
				UtilForms.AbrirTelaDialog(new frmBiometriaVirdi(null, terminal.CodigoCliente, terminal.IDTerminal));
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "Atenção");
			}
		}

		private void tsmEnviarBiometrias_Click(object sender, EventArgs e)
		{
			try
			{
				using (TcpClient client = new TcpClient())
				{
					// IPAddress.Parse needs HostServidor to be a literal IP address. A host name
					// throws FormatException, which is shown and logged. The biometric server is
					// reached on port 1605.
					client.Connect(new IPEndPoint(IPAddress.Parse(_negocios.Parametro.HostServidor), 1605));
					if (client.Connected)
					{
						PRO_TerminalBiometricoDTO terminal = (PRO_TerminalBiometricoDTO)gvEquipTermVirdi.GetFocusedRow();
						// The open connection is passed to the dialog. It is shut down and
						// disconnected only after the dialog closes, and the using block then
						// disposes it.
						UtilForms.AbrirTelaDialog(new frmConfigurarTermVirdi(null, terminal.CodigoCliente, terminal.IDTerminal, client));
						client.Client.Shutdown(SocketShutdown.Both);
						client.Client.Disconnect(false);
					}
					else
					{
						XtraMessageBox.Show("Não foi possivel conectar ao servidor virdi.", "Atenção");
					}
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, "Atenção");
				_negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
			}
		}

		/// <summary>
		/// Returns true when a TCP connection to the host and port opens, closing it at once. Any
		/// exception (DNS, refused, timeout) gives false.
		/// </summary>
		private bool PingHostPort(string hostUri, int portNumber)
		{
			try
			{
				using (var client = new TcpClient(hostUri, portNumber))
					return true;
			}
			catch
			{
				return false;
			}
		}

		private void tsmEquipPlacaLinearWeb_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_PlacaDTO placa = (PRO_PlacaDTO)gvEquipPlacasControladoras.GetFocusedRow();
				string url = "http://" + placa.HostIP + ":809" + placa.Endereco + "/";
				// Opens the URL through the shell, which normally launches the default browser.
				Process.Start(url);
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmEquipTermControlIDConfig_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_TerminalBiometricoDTO data = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();
				frmConfigTerminalControlID form = new frmConfigTerminalControlID(data);
				form.ShowDialog();
				// Close and Dispose release the modal form, which is not disposed on its own after
				// ShowDialog.
				form.Close();
				form.Dispose();
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmEquipTermControlIDWeb_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_TerminalBiometricoDTO placa = (PRO_TerminalBiometricoDTO)gvEquipTermControlID.GetFocusedRow();
				// Unlike the Linear board, the Control ID web page uses the terminal's stored port
				// directly.
				string url = "http://" + placa.HostIP + ":" + placa.Porta + "/";
				Process.Start(url);
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmEquipFacialControlIDConfig_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_ControlID_FacialDTO data = (PRO_ControlID_FacialDTO)gvEquipFacialControlID.GetFocusedRow();
				frmConfigFacialControlID form = new frmConfigFacialControlID(data);
				form.ShowDialog();
				form.Close();
				form.Dispose();
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmEquipFacialIntelbrasConfig_Click(object sender, EventArgs e)
		{
			try
			{
				PRO_Intelbras_FacialDTO data = (PRO_Intelbras_FacialDTO)gvEquipFacialIntelbras.GetFocusedRow();
				frmConfigIntelbrasFacial form = new frmConfigIntelbrasFacial(data);
				form.ShowDialog();
				form.Close();
				form.Dispose();
			}
			catch (Exception ex)
			{
			}
		}

		private void tsmEnvioEmMassa_Click(object sender, EventArgs e)
		{
			try
			{
				frmEnvioEmMassa form = new frmEnvioEmMassa();
				form.ShowDialog();
				form.Dispose();
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// Sets every Control ID terminal's clock to this PC's local time, then reapplies device id
		/// and monitor settings. It runs only after the user answers Yes.
		/// </summary>
		private void btnAtualizaDataHoraControlID_Click(object sender, EventArgs e)
		{
			if (XtraMessageBox.Show("Será usado a hora do pc atual para atualizar. Ok?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
			{
				try
				{
					List<PRO_TerminalBiometricoDTO> terms = BSPROTermBiometricoDTOControlID.List.Cast<PRO_TerminalBiometricoDTO>().ToList();
					if (terms != null && terms.Count > 0)
					{
						string naoConectados = "";
						foreach (PRO_TerminalBiometricoDTO item in terms)
						{
							try
							{
								// The stand API connection is disposed right after setting the
								// clock. The timestamp is taken separately for each terminal, so
								// later terminals get slightly later times.
								using (Rennerio.Integracoes.ControlID.ConexaoControlIDStandAPI conexaoControlIDStandAPI = new Rennerio.Integracoes.ControlID.ConexaoControlIDStandAPI(item))
									conexaoControlIDStandAPI.setDataHora(DateTime.Now);
								// AtualizaDadosTerminalControlID catches its own errors, so the
								// inner catch below sees only failures from the clock step.
								AtualizaDadosTerminalControlID(item);
							}
							catch (Exception)
							{
								// Terminals that fail are gathered in naoConectados and written to
								// the console. The loop then moves on to the next terminal.
								naoConectados += Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente;
								Console.Write(Environment.NewLine + "Codigo: " + item.Codigo + " Descrição: " + item.Descricao + " Cliente: " + item.CodigoCliente);
							}
						}
					}
				}
				catch (Exception ex)
				{
				}
			}
		}
	}
}

/*
 * Keeps two device links: a TCP socket to a biometric terminal and an Asterisk manager connection.
 * csConexaoAnvizTerminal opens the socket asynchronously and keeps one read pending. Each received
 * chunk goes through MensagemRecebida, which sets the shared ManualResetEvent that ColetaBiometria
 * and DownLoadTemplate wait on between commands, so every exchange depends on its Reset, Send,
 * WaitOne order. csConexaoAsterisk logs in when constructed and originates calls through
 * CreateNewDial. When a later Dial or OriginateResponse event matches a queued Chamada, it plays
 * that call's extension digits as DTMF through PlayDTMFAction on a separate thread.
 */
using Rennerio.Framework.Anviz;
using PERSONINFOEX = Rennerio.Framework.SDK.AnvizTerminalBiometrico.PERSONINFOEX;
using Rennerio.Classes;
using Rennerio.Negocios.Processador;
using Rennerio.Negocios.Processador.Conexoes;
using Rennerio.View.Processador.Conexoes;
using AsterNET.Manager.Action;
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.Processador.Conexoes
{
	/// <summary>
	/// The read loop and the blocking request methods meet at mre and TemplateColetado. A request
	/// resets mre, sends a command built by cmdAnviz and waits up to 10 seconds for
	/// MensagemRecebida to set it.
	/// </summary>
	public class csConexaoAnvizTerminal : IConexaoAnvizTerminalView, IDisposable
	{
		private ConexaoAnvizTerminalNegocios _negocios;
		private TcpClient _conexao;
		private System.Threading.Timer _timer;
		private bool _conectado;
		private DateTime _ultimaMensagem;
		private PRO_TerminalBiometricoDTO _terminal;
		private NetworkStream _networkStream;

		public event EventHandler ColetaStatus;
		public event EventHandler ColetaFinalizada;

		/// <summary>
		/// Set by MensagemRecebida for reply codes 196 and 204, and for 220 only when byte 6 is
		/// zero. Waited on by the collection and download methods.
		/// </summary>
		ManualResetEvent mre = new ManualResetEvent(false);

		/// <summary>
		/// Emptied before each request and replaced by a 338-byte buffer when a 196 reply is
		/// parsed. An empty array afterwards therefore means no template reply arrived.
		/// </summary>
		public byte[] TemplateColetado;
		public Comandos cmdAnviz = new Comandos();

		/// <summary>
		/// Device number placed in every command that cmdAnviz builds and passed to the reply
		/// parser.
		/// </summary>
		public uint NumeroMaquina = 0;

		private bool coleta = false;

		/// <summary>
		/// Convert.ToUInt32 throws OverflowException for a negative pNumeroMaquina. The business
		/// object receives this instance as its view.
		/// </summary>
		public csConexaoAnvizTerminal(int pNumeroMaquina = 0)
		{
			NumeroMaquina = Convert.ToUInt32(pNumeroMaquina);
			_negocios = new ConexaoAnvizTerminalNegocios(this);
			Conectado = false;
		}

		public void Inicializa()
		{
			// The first tick comes after 1 second. Timeout.Infinite gives no period, so each tick
			// must reschedule the next one itself.
			TimerConexao = new System.Threading.Timer(TickTimerConexao, null, 1000, Timeout.Infinite);
		}

		/// <summary>
		/// Forms a one-shot timer chain: each tick connects or polls, then rearms for 20 seconds,
		/// so ticks never overlap. After Dispose, Change throws ObjectDisposedException, which is
		/// swallowed and ends the chain.
		/// </summary>
		public void TickTimerConexao(Object state)
		{
			try
			{
				IniciaConexao();
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			try
			{
				TimerConexao.Change(20000, Timeout.Infinite);
			}
			catch (ObjectDisposedException)
			{
			}
		}

		public TcpClient TCPConexao
		{
			get
			{
				return _conexao;
			}

			set
			{
				_conexao = value;
			}
		}

		public System.Threading.Timer TimerConexao
		{
			get
			{
				return _timer;
			}

			set
			{
				_timer = value;
			}
		}

		public bool Conectado
		{
			get
			{
				return _conectado;
			}

			set
			{
				_conectado = value;
			}
		}

		public DateTime UltimaMensagem
		{
			get
			{
				return _ultimaMensagem;
			}

			set
			{
				_ultimaMensagem = value;
			}
		}

		public PRO_TerminalBiometricoDTO Terminal
		{
			get
			{
				return _terminal;
			}

			set
			{
				_terminal = value;
			}
		}

		/// <summary>
		/// Runs four steps, each waiting up to 10 seconds on mre: delete the user's template slot,
		/// take the first and second finger reads (flags 0x00 then 0x01), then download the
		/// template. Any timeout in the first three steps falls through to the "NÃO COLETADO" path
		/// with a null sender. Once the third step succeeds, the slot is deleted again whether or
		/// not the download answered.
		/// </summary>
		public async void ColetaBiometria(int pIDUsuario, byte pIDTemplate)
		{
			TemplateColetado = new byte[0];
			// Without a live connection it reports failure at once. Here and at the end,
			// ColetaFinalizada is raised only when ColetaStatus has a subscriber.
			if (TCPConexao == null || !TCPConexao.Connected)
			{
				if (ColetaStatus != null)
				{
					ColetaStatus("NÃO COLETADO", null);
					ColetaFinalizada?.Invoke(null, null);
				}
				return;
			}
			// Reset comes before each Send so that a signal left over from an earlier reply is not
			// taken as this command's answer.
			mre.Reset();
			TCPConexao.Client.Send(cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, new PERSONINFOEX() { PersonID = Convert.ToUInt32(pIDUsuario) }, pIDTemplate));

			if (mre.WaitOne(TimeSpan.FromSeconds(10)))
			{
				mre.Reset();
				ColetaStatus?.Invoke("COLETANDO 1/2", null);
				TCPConexao.Client.Send(cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 0x00));

				await Task.Delay(8);
				if (mre.WaitOne(TimeSpan.FromSeconds(10)))
				{
					mre.Reset();
					Thread.CurrentThread.Join(TimeSpan.FromSeconds(2));
					ColetaStatus?.Invoke("COLETANDO 2/2", null);
					TCPConexao.Client.Send(cmdAnviz.ANVIZ_EnrollUserFPOnline(NumeroMaquina, pIDUsuario, pIDTemplate, 0x01));

					if (mre.WaitOne(TimeSpan.FromSeconds(10)))
					{
						mre.Reset();
						TCPConexao.Client.Send(cmdAnviz.ANVIZ_DownloadFPTemplate(NumeroMaquina, Convert.ToUInt64(pIDUsuario), pIDTemplate));
						Thread.Sleep(220);

						if (mre.WaitOne(TimeSpan.FromSeconds(10)))
						{
							ColetaStatus?.Invoke("COLETADO COM SUCESSO", null);
							// With no template reply the array is still the empty one from the
							// start, so only the status event is raised.
							if (TemplateColetado.Length > 0)
							{
								ColetaFinalizada?.Invoke(TemplateColetado, null);
							}
						}

						TCPConexao.Client.Send(cmdAnviz.ANVIZ_DeleteDesignatedUserData(NumeroMaquina, new PERSONINFOEX() { PersonID = Convert.ToUInt32(pIDUsuario) }, pIDTemplate));

						return;
					}
				}
			}

			if (ColetaStatus != null)
			{
				ColetaStatus("NÃO COLETADO", null);
				ColetaFinalizada?.Invoke(null, null);
			}
		}

		/// <summary>
		/// Returns TemplateColetado only if the reply came within 10 seconds and holds at least one
		/// byte other than 0x00 and 0xFF. For example, a reply whose bytes are all 0xFF yields
		/// null, as do a timeout and any exception, such as a null TCPConexao.
		/// </summary>
		public byte[] DownLoadTemplate(int pIDUsuario, byte pIDTemplate)
		{
			try
			{
				TemplateColetado = new byte[0];
				mre.Reset();
				TCPConexao.Client.Send(cmdAnviz.ANVIZ_DownloadFPTemplate(NumeroMaquina, Convert.ToUInt64(pIDUsuario), pIDTemplate));
				Thread.Sleep(220);

				if (mre.WaitOne(TimeSpan.FromSeconds(10)))
				{
					if (TemplateColetado.Where(w => w != 0x00 && w != 0xFF).ToList().Count > 0)
						return TemplateColetado;
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return null;
		}

		/// <summary>
		/// When connected, it sends an information request to the terminal. Otherwise it resolves
		/// Terminal.HostIP, takes the first IPv4 address, closes any previous client and starts an
		/// asynchronous connect. If no IPv4 address resolves, nothing is sent or opened. Terminal
		/// must be set before the first tick, or the exception is only printed.
		/// </summary>
		public void IniciaConexao()
		{
			try
			{
				if (TCPConexao != null && TCPConexao.Connected)
					TCPConexao.Client.Send(cmdAnviz.ANVIZ_GetInformationTADevice2(NumeroMaquina));
				else
				{
					var ipAddress = Dns.GetHostAddresses(Terminal.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();

					if (ipAddress != null)
					{
						TCPConexao?.Close();
						TCPConexao = new TcpClient(ipAddress.AddressFamily)
						{
							ReceiveTimeout = 10000,
							SendTimeout = 10000,
							ExclusiveAddressUse = true
						};
						TCPConexao.BeginConnect(ipAddress, Convert.ToInt32(Terminal.Porta), new AsyncCallback(BeginConnect), TCPConexao);
					}
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}
		}

		/// <summary>
		/// Follows the same connect path without the timer, then sleeps 1.5 seconds and reports
		/// whether the socket is connected by then. A connect slower than that returns false,
		/// although BeginConnect can still complete and start reading afterwards.
		/// </summary>
		public bool IniciaConexaoSemTimer()
		{
			try
			{
				coleta = true;

				Debug.Print("Nova conexão: " + DateTime.Now.ToLongTimeString());

				var ipAddress = Dns.GetHostAddresses(Terminal.HostIP).Where(w => w.AddressFamily.Equals(AddressFamily.InterNetwork)).FirstOrDefault();

				if (ipAddress != null)
				{
					TCPConexao?.Close();
					TCPConexao = new TcpClient(ipAddress.AddressFamily)
					{
						ReceiveTimeout = 10000,
						SendTimeout = 10000,
						ExclusiveAddressUse = true
					};
					TCPConexao.BeginConnect(ipAddress, Convert.ToInt32(Terminal.Porta), new AsyncCallback(BeginConnect), TCPConexao);
					Thread.Sleep(1500);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return TCPConexao != null && TCPConexao.Connected;
		}

		public void FinalizaConexaoPlacaColeta()
		{
		}

		/// <summary>
		/// The client passed as state is compared with TCPConexao, so a connect that finishes after
		/// a newer client replaced it does not start reading. The buffer is sized from
		/// ReceiveBufferSize and reused by every later read.
		/// </summary>
		private void BeginConnect(IAsyncResult pResult)
		{
			try
			{
				var cliente = pResult.AsyncState as TcpClient;
				cliente.EndConnect(pResult);
				if (cliente == TCPConexao && cliente.Connected)
				{
					_networkStream = cliente.GetStream();
					byte[] buffer = new byte[cliente.ReceiveBufferSize];
					_networkStream.BeginRead(buffer, 0, buffer.Length, BeginRead, buffer);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
				Conectado = false;
			}
		}

		private void BeginRead(IAsyncResult pResult)
		{
			try
			{
				if (TCPConexao.Connected && _networkStream != null)
				{
					byte[] bufferO = pResult.AsyncState as byte[];
					int bytesRead = _networkStream.EndRead(pResult);
					if (bytesRead == 0)
						return;

					byte[] bufferMensagem;
					// Copies exactly bytesRead bytes, so MensagemRecebida never sees bytes left in
					// the shared buffer by a longer earlier read.
					bufferMensagem = new byte[bytesRead];
					for (int i = 0; i < bytesRead; i++)
						bufferMensagem[i] = bufferO[i];

					try
					{
						MensagemRecebida(bytesRead, bufferMensagem);
					}
					catch (Exception ex)
					{
						Debug.Print(ex.Message);
					}

					// Re-arms the read with the same buffer, keeping one read pending for the life
					// of the connection. A disconnect, a zero-byte read or an exception ends the
					// loop, and only a new connection starts it again.
					_networkStream.BeginRead(bufferO, 0, bufferO.Length, BeginRead, bufferO);
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}
		}

		/// <summary>
		/// Treats each received chunk as one whole packet and dispatches on its byte 5. Any
		/// exception, such as an index past the end of a short chunk, is written to the console
		/// instead of escaping into the read loop.
		/// </summary>
		public void MensagemRecebida(int tamanho, byte[] buffer)
		{
			try
			{
				var bufferMensagem = new byte[tamanho];
				uint numero_maquina = 0;

				for (int i = 0; i < tamanho; i++)
					bufferMensagem[i] = buffer[i];

				int personId = 0;
				switch (buffer[5])
				{
					case 223:
						personId |= (buffer[9]);
						personId |= (buffer[10] << 8);
						personId |= (buffer[11] << 16);
						personId |= ((int)buffer[12] << 24);
						personId |= ((int)buffer[13]);
						var tipo_atualizacao = buffer[18] == 3 ? "CARTÃO" : buffer[18] == 2 ? "SENHA" : buffer[18] == 1 ? "BIOMETRIA 1" : "BIOMETRIA 2";
						break;

					case 50:
						break;

					case 60:
						break;

					case 188:
						break;

					case 192:
						break;

					case 206:
						uint packet_id;
						if (buffer != null)
						{
							packet_id = 0;
							if (cmdAnviz.ANVIZ_RET_ClearupRecordsClearNewRecordsSign(buffer, ref numero_maquina, ref packet_id) == 0)
							{
							}
						}

						break;

					case 242:
						break;

					case 196:
						try
						{
							numero_maquina = NumeroMaquina;
							// The fresh array is passed by ref so the parser can fill or replace
							// it. mre is set only after parsing returns, so a waiter that wakes up
							// reads the parsed template.
							TemplateColetado = new byte[338];
							cmdAnviz.ANVIZ_RET_DownloadFPTemplate(buffer, ref numero_maquina, ref TemplateColetado);

							mre.Set();
						}
						catch (Exception ex)
						{
							Debug.Print(ex.Message);
						}
						break;

					case 127:
						break;

					case 249:
						break;

					case 178:
						break;

					case 220:
						// Waits 100 ms, then signals only when byte 6 is 0x00. Any other value
						// leaves the waiting step to time out after 10 seconds.
						Thread.Sleep(100);
						if (buffer[6] == 0x00)
							mre.Set();
						Debug.Print("COLETA " + DateTime.Now.ToLongTimeString() + ": " + buffer[6].ToString());
						break;

					case 204:
						mre.Set();
						break;

					default:
						if (buffer != null)
						{
							Debug.Print("NÃO RECONHECIDO " + DateTime.Now.ToLongTimeString() + " - " + buffer[5].ToString());
						}
						break;
				}

			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
		}

		/// <summary>
		/// Sends the open-lock command without waiting for a reply, so true only means the bytes
		/// were handed to the socket. A null or closed connection makes Send throw, which returns
		/// false.
		/// </summary>
		public bool AcionarRele()
		{
			try
			{
				byte[] buffer = cmdAnviz.ANVIZ_OutputSignalToOpenLockWithoutVerifyingUser(NumeroMaquina);
				this._conexao.Client.Send(buffer);
				return true;
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return false;
		}

		public void FinalizaConexaoPlaca()
		{
			try
			{
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}
		}

		/// <summary>
		/// Disposes the timer first so no tick reconnects while the stream and client are being
		/// closed.
		/// </summary>
		public void Dispose()
		{
			TimerConexao?.Dispose();
			_networkStream?.Dispose();
			TCPConexao?.Close();
			mre.Dispose();
		}
	}

	/// <summary>
	/// Connects to the manager when constructed. filaChamadas holds calls waiting for their
	/// matching event, and it serves as both the lock and the Monitor object shared by
	/// CreateNewDial and the Dial and OriginateResponse handlers.
	/// </summary>
	public class csConexaoAsterisk : IDisposable, IConexaoAsteriskView
	{
		private ConexaoAsteriskNegocios _negocios;
		private AsterNET.Manager.Event.DialEvent eDial = null;
		private AsterNET.Manager.Response.ManagerResponse mResponse;
		ManualResetEvent mre = new ManualResetEvent(false);
		private AsterNET.Manager.ManagerConnection manager = null;

		private List<Chamada> filaChamadas = new List<Chamada>();

		public csConexaoAsterisk()
		{
			_negocios = new ConexaoAsteriskNegocios(this);

			manager = new AsterNET.Manager.ManagerConnection("203.0.113.10", 5038, "admin", "<AMI_PASSWORD>");
			manager.UnhandledEvent += new AsterNET.Manager.ManagerEventHandler(Manager_UnhandledEvent);

			IniciarConexao();
		}

		public bool Conectado
		{
			get
			{
				return manager.IsConnected();
			}
		}

		/// <summary>
		/// Logs in with a 30-second timeout. The dial and originate handlers are attached only if
		/// the connection is up. Returns true whenever Login does not throw, even when IsConnected
		/// is false.
		/// </summary>
		public bool IniciarConexao()
		{
			try
			{
				manager.Login(30000);
				manager.NewCallerId += new AsterNET.Manager.NewCallerIdEventHandler(Manager_NewCallerId);

				if (manager.IsConnected())
				{
					manager.LogChannel += new AsterNET.Manager.LogChannelEventHandler(Manager_LogChannel);
					manager.NewChannel += new AsterNET.Manager.NewChannelEventHandler(Manager_NewChannel);
					manager.OriginateResponse += new AsterNET.Manager.OriginateResponseEventHandler(Manager_OriginateResponse);
					manager.Dial += new AsterNET.Manager.DialEventHandler(Manager_Dial);
					manager.DialBegin += new AsterNET.Manager.DialBeginEventHandler(Manager_DialBegin);
				}

				return true;
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return false;
		}

		/// <summary>
		/// Matches the newest queued call whose Destino appears in the event channel and whose
		/// Origem equals the event extension. Only on a "Success" response are that call's Ramal
		/// digits played, starting after 2.5 seconds and one every 500 ms. This runs on a new
		/// thread so the sleeps do not block the manager's event dispatch. For example, Ramal "123"
		/// sends three PlayDTMF actions: "1", "2", "3".
		/// </summary>
		void Manager_OriginateResponse(object sender, AsterNET.Manager.Event.OriginateResponseEvent e)
		{
			try
			{
				Chamada chamadaAtiva;
				lock (filaChamadas)
				{
					chamadaAtiva = filaChamadas.Where(w => e.Channel.Contains(w.Destino) && w.Origem == e.Exten).LastOrDefault();
					if (chamadaAtiva != null)
					{
						// Removing the entry and pulsing the list releases CreateNewDial, which waits
						// up to 10 seconds for this match.
						filaChamadas.Remove(chamadaAtiva);
						Monitor.PulseAll(filaChamadas);
					}
				}
				if (chamadaAtiva != null)
				{
					try
					{
						if (string.Equals(e.Response, "Success", StringComparison.OrdinalIgnoreCase))
						new Thread(new ParameterizedThreadStart((t) =>
						{
							Thread.Sleep(2500);
							foreach (char c in chamadaAtiva.Ramal)
							{
								InjectDTMF(e.Channel, c.ToString());
								Thread.Sleep(500);
							}

							Thread.CurrentThread.DisableComObjectEagerCleanup();
						})).Start();
					}
					catch (Exception ex)
					{
						Debug.Print(ex.Message);
					}

				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}
		}

		void Manager_NewChannel(object sender, AsterNET.Manager.Event.NewChannelEvent e)
		{

		}

		void Manager_DialBegin(object sender, AsterNET.Manager.Event.DialBeginEvent e)
		{

		}

		void Manager_LogChannel(object sender, AsterNET.Manager.Event.LogChannelEvent e)
		{

		}

		void Manager_NewCallerId(object sender, AsterNET.Manager.Event.NewCallerIdEvent e)
		{

		}

		/// <summary>
		/// Uses the same matching and DTMF replay as the originate response, keyed on the Dial
		/// event. Digits start after 3 seconds, with no check of a response status, and go to
		/// e.Channel.
		/// </summary>
		void Manager_Dial(object sender, AsterNET.Manager.Event.DialEvent e)
		{
			try
			{
				Debug.Print(e.CallerIdNum);
				Debug.Print(e.Destination);

				eDial = e;

				// Reduces the destination channel name to its peer name, taking the text before
				// the first '-' and after the last '/'. Destino is stored as "SIP/x" and Origem as
				// the bare extension.
				Chamada chamadaAtiva;
				lock (filaChamadas)
				{
					// For example, a Destination of "SIP/2001-0000a1" reduces to "2001" and must
					// equal Origem, and CallerIdNum "5550" must match a Destino of "SIP/5550".
					chamadaAtiva = filaChamadas.Where(w => w.Destino == "SIP/" + e.CallerIdNum && w.Origem == e.Destination.Split('-').FirstOrDefault().Split('/').LastOrDefault()).LastOrDefault();
					if (chamadaAtiva != null)
					{
						filaChamadas.Remove(chamadaAtiva);
						Monitor.PulseAll(filaChamadas);
					}
				}
				if (chamadaAtiva != null)
				{
					try
					{
						new Thread(new ParameterizedThreadStart((t) =>
						{
							Thread.Sleep(3000);
							foreach (char c in chamadaAtiva.Ramal)
							{
								InjectDTMF(e.Channel, c.ToString());
								Thread.Sleep(500);

							}
							Thread.CurrentThread.DisableComObjectEagerCleanup();
						})).Start();
					}
					catch (Exception ex)
					{
						Debug.Print(ex.Message);
					}
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}
		}

		/// <summary>
		/// Logs the type name of every manager event that has no dedicated handler.
		/// </summary>
		void Manager_UnhandledEvent(object sender, AsterNET.Manager.Event.ManagerEvent e)
		{
			Debug.WriteLine("Event : " + e.GetType().Name);
		}

		public void Dispose()
		{
			if (manager != null && manager.IsConnected())
			{
				manager.Logoff();
			}
		}

		/// <summary>
		/// pDestino can carry an extension after '#': "5550#123" rings SIP/5550 into extension
		/// pOrigem and queues Ramal "123" for DTMF, blocking until a handler matches it. Without
		/// '#', it rings SIP/pOrigem and sends the call to pDestino. Either way it returns true
		/// once the originate action succeeds, whether or not a match came.
		/// </summary>
		public bool CreateNewDial(string pOrigem, string pDestino)
		{
			try
			{
				var haRamal = pDestino.Contains('#');

				if (haRamal)
				{
					var originateToCell = new AsterNET.Manager.Action.OriginateAction
					{
						Priority = "1",
						Exten = pOrigem,
						CallerId = pDestino.Split('#').FirstOrDefault(),
						Context = "from-internal",
						Channel = "SIP/" + pDestino.Split('#').FirstOrDefault(),
						Timeout = 15000,
						Async = true
					};

					var mResponse = manager.SendAction(originateToCell, originateToCell.Timeout);

					if (mResponse != null && mResponse.IsSuccess())
					{
						if (haRamal)
						{
							var chamada = new Chamada() { Destino = (originateToCell.Channel), Origem = originateToCell.Exten, Ramal = pDestino.Split('#').LastOrDefault() };
							// The deadline is fixed before waiting, so unrelated pulses only
							// shorten the remaining wait. For example, after a pulse at 4 seconds,
							// the next Wait gets about 6000 ms.
							var limite = DateTime.Now.AddSeconds(10);
							lock (filaChamadas)
							{
								filaChamadas.Add(chamada);
								// Blocks for up to 10 seconds until an event handler matches this
								// queued call. On timeout the call is removed so it cannot match a
								// later one.
								int restante;
								while (filaChamadas.Contains(chamada) && (restante = (int)(limite - DateTime.Now).TotalMilliseconds) > 0)
									Monitor.Wait(filaChamadas, restante);
								filaChamadas.Remove(chamada);
							}
						}

						return true;
					}
				}
				else
				{
					var haRamal2 = pDestino.Contains('#');

					var originateToCell = new AsterNET.Manager.Action.OriginateAction
					{
						Priority = "1",
						Exten = haRamal2 ? pDestino.Split('#').FirstOrDefault() : pDestino,
						CallerId = pOrigem,
						Context = "from-internal",
						Channel = "SIP/" + pOrigem,
						Timeout = 15000,
						Async = true
					};

					var mResponse = manager.SendAction(originateToCell, originateToCell.Timeout);

					if (mResponse != null && mResponse.IsSuccess())
					{
						if (haRamal2)
						{
							filaChamadas.Add(new Chamada() { Origem = originateToCell.Channel, Destino = originateToCell.Exten, Ramal = pDestino.Split('#').LastOrDefault() });
							if (mre.WaitOne(TimeSpan.FromSeconds(10)))
							{

							}
							mre.Reset();
						}

						return true;
					}

				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return false;
		}

		/// <summary>
		/// Sends one PlayDTMF action with a 5-second response timeout and returns true only on a
		/// success response. The handlers above call it once per character.
		/// </summary>
		public bool InjectDTMF(string pChannel, string pDigitos)
		{
			try
			{
				PlayDTMFAction playDTMFAction = new PlayDTMFAction();
				playDTMFAction.Channel = pChannel;
				playDTMFAction.Digit = pDigitos;
				var mResponse = manager.SendAction(playDTMFAction, 5000);

				if (mResponse != null && mResponse.IsSuccess())
				{
					return true;
				}
			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return false;
		}



		public bool MonitorDTMF(string pOrigem, string pDigitos)
		{
			try
			{

			}
			catch (Exception ex)
			{
				Debug.Print(ex.Message);
			}

			return false;
		}
	}

	/// <summary>
	/// A queued call entry, matched by reference when it is removed. Origem and Destino hold what
	/// the event handlers compare against event fields, and Ramal is the digit string replayed as
	/// DTMF.
	/// </summary>
	public class Chamada
	{
		public string Origem { get; set; }
		public string Destino { get; set; }
		public string Ramal { get; set; }

		public string CallID { get; set; }
	}

	/// <summary>
	/// A custom manager action: the name "PlayDTMF" and the Channel and Digit properties make up
	/// the request. It reports OriginateResponseEvent as its completion event type.
	/// </summary>
	public class PlayDTMFAction : AsterNET.Manager.Action.ManagerActionEvent, IActionVariable
	{
		public override string Action
		{
			get { return "PlayDTMF"; }
		}

		private Dictionary<string, string> variables;

		public string Channel { get; set; }

		public string Digit { get; set; }

		public override Type ActionCompleteEventClass()
		{
			return typeof(AsterNET.Manager.Event.OriginateResponseEvent);
		}

		public Dictionary<string, string> GetVariables()
		{
			return variables;
		}

		public void SetVariables(Dictionary<string, string> vars)
		{
			this.variables = vars;
		}
	}

	/// <summary>
	/// A property bag over ResponseEvent whose constructor only passes the manager connection to
	/// the base class.
	/// </summary>
	public class PlayDTMFEvent : AsterNET.Manager.Event.ResponseEvent
	{
		public PlayDTMFEvent(AsterNET.Manager.ManagerConnection source)
			: base(source)
		{
		}

		private string response;
		private string context;
		private string exten;
		private int reason;
		private string callerIdNum;
		private string callerIdName;
		private string callerId;

		public String Response
		{
			get { return response; }
			set { response = value; }
		}
		public String Context
		{
			get { return context; }
			set { context = value; }
		}

		public String Exten
		{
			get { return exten; }
			set { exten = value; }
		}

		public int Reason
		{
			get { return reason; }
			set { reason = value; }
		}

		public string CallerId
		{
			get { return callerId; }
			set { callerId = value; }
		}

		public string CallerIdNum
		{
			get { return callerIdNum; }
			set { callerIdNum = value; }
		}

		public string CallerIdName
		{
			get { return callerIdName; }
			set { callerIdName = value; }
		}
	}
}

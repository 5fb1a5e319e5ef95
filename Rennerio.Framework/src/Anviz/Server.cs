/*
 * Listens on a TCP port for terminals, keeping one Struct entry and one receive buffer per
 * accepted socket, both guarded by a lock on _DeviceList. Each socket runs its own asynchronous
 * receive loop, and TratarMessagem dispatches every received chunk on the code in byte 5. Some
 * replies update per-address counters and send follow-up requests; others deliver records, user
 * batches and fingerprint templates through the three events. Public methods send requests and
 * then either let replies return through an event or poll the entry's Data and wait on its Event.
 * Counters, the current person and the busy flag are single fields shared by every connection.
 */
using System;
using static Rennerio.Framework.SDK.AnvizTerminalBiometrico;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Rennerio.Framework.Anviz
{
    public class Server
    {
        #region EVENTOS
        /// <summary>
        /// Raised once per downloaded record with the record as sender, and also for 0xF9 messages
        /// with the listening socket as sender, so subscribers must check the sender's type.
        /// </summary>
        public event System.EventHandler<Struct> onDeviceRemote;
        /// <summary>
        /// Raised once per 0xF2 batch with the PERSONINFOEX array as sender and the device entry as
        /// argument.
        /// </summary>
        public event System.EventHandler<Struct> onListUsuario;
        /// <summary>
        /// Raised once per unpacked fingerprint template with a Template as sender; it is invoked
        /// without a null check.
        /// </summary>
        public event System.EventHandler<Struct> onTemplateUsuario;
        #endregion

        #region VARIAVEIS GERAIS

        /// <summary>
        /// Initial DeviceID of every accepted connection; the user and template lookups below
        /// search for CodigoInterno + 1 instead.
        /// </summary>
        public int CodigoInterno = 0;
        /// <summary>
        /// Copied into each new Struct entry at accept time, so a later change affects only later
        /// connections.
        /// </summary>
        public int CodigoCliente = 0;
        /// <summary>
        /// One status slot per last octet of a terminal's IPv4 address (0–255); two terminals whose
        /// addresses end in the same octet share a slot.
        /// </summary>
        private CKT_RecordStatus[] DeviceRecordStatus = new CKT_RecordStatus[256];
        public Comandos cmdAnviz = new Comandos();

        /// <summary>
        /// Number of consecutive empty receives tolerated before a socket is dropped; the remote
        /// capture methods also reuse it as their count of one-second polls.
        /// </summary>
        private const int MAX_RECEIVE_ATTEMPT = 10;
        /// <summary>
        /// Shared by all sockets: a non-empty receive on any connection resets it.
        /// </summary>
        private int receiveAttempt = 0;
        /// <summary>
        /// Only its length is used, to size each connection's own receive buffer.
        /// </summary>
        private byte[] buffer = new byte[65458];

        private System.Net.Sockets.Socket serverSocket;
        /// <summary>
        /// Also serves as the lock object for _Buffers.
        /// </summary>
        List<Framework.Anviz.Struct> _DeviceList = new List<Struct>();
        /// <summary>
        /// Kept in step with _DeviceList: entries are added and removed together under the same
        /// lock.
        /// </summary>
        private Dictionary<System.Net.Sockets.Socket, byte[]> _Buffers = new Dictionary<System.Net.Sockets.Socket, byte[]>();
        /// <summary>
        /// Set from a 0xBC message's new-record count and lowered by each 0xC0 batch.
        /// </summary>
        private int numeroEventosNaoLidos = 0;
        /// <summary>
        /// Set from a 0xBC message's user count and lowered by each 0xF2 batch;
        /// RetornaUsuarioBiometria does nothing while it is zero.
        /// </summary>
        private int numeroUsuarioTerminal = 0;
        /// <summary>
        /// Scratch holder for the remote address bytes, rewritten by each 0x3C or 0xBC message.
        /// </summary>
        private byte[] ipTemporarioByte = new byte[] { };

        /// <summary>
        /// Replaced on every 0xC0 batch by an array sized to that batch.
        /// </summary>
        public RECORD[] eventosTemporario = new RECORD[50000]; // armazena o evento lido do dispotivo para processamento
        /// <summary>
        /// Replaced on every 0xF2 batch by an array sized to that batch, then passed as the
        /// onListUsuario sender.
        /// </summary>
        public PERSONINFOEX[] personTemporario = new PERSONINFOEX[10000];
        /// <summary>
        /// Person whose template was last requested; the 0xC4 handler stamps the next template with
        /// its PersonID.
        /// </summary>
        public PERSONINFOEX itemAtual = new PERSONINFOEX();


        /// <summary>
        /// True when the last template request was for FPMark bit value 2; copied into
        /// Template.Panico.
        /// </summary>
        public bool panico = false;

        /// <summary>
        /// Set when a user batch arrives and cleared when a template reply arrives; while set, 0x7F
        /// messages send no record-information request.
        /// </summary>
        private Boolean baixandoUsuarios = false;
        #endregion

        /// <summary>
        /// Creates no socket, so an instance built this way never accepts connections.
        /// </summary>
        public Server()
        {
        }

        /// <summary>
        /// Binds to the first IPv4 address of the local host on pPorta and starts accepting; any
        /// failure is logged and rethrown to the caller.
        /// </summary>
        public Server(string pEndereco, int pPorta, int pCodigoInterno)
        {
            try
            {

                this.CodigoInterno = pCodigoInterno;
                serverSocket = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
                serverSocket.Blocking = false;

                // Dns.GetHostAddresses("") returns the local host's addresses; if none is IPv4,
                // FirstOrDefault yields null and the IPEndPoint constructor throws.
                serverSocket.Bind(new System.Net.IPEndPoint(System.Net.Dns.GetHostAddresses("").Where(w => w.AddressFamily == AddressFamily.InterNetwork).FirstOrDefault(), pPorta));
                // Up to 100 pending connections can queue before being accepted.
                serverSocket.Listen(100);
                serverSocket.BeginAccept(new System.AsyncCallback(acceptCallback), null);
            }

            catch (Exception Msg)
            {
                Console.WriteLine(Msg.Message);
                throw;
            }
        }

        /// <summary>
        /// Completes one accept, registers the socket with its own buffer, starts its receive loop,
        /// re-arms the listener and sends the first request to the terminal.
        /// </summary>
        private void acceptCallback(IAsyncResult result)
        {
            Socket socket = null;
            try
            {
                socket = serverSocket.EndAccept(result);

                Console.WriteLine("Conectado Terminal! ID: " + this.CodigoInterno.ToString() + ", CLIENTE: " + this.CodigoCliente);


                // A fresh buffer per connection, so receives on different sockets never write into
                // the same array.
                byte[] recvBuffer = new byte[this.buffer.Length];
                lock (_DeviceList)
                {
                    // DeviceID starts as CodigoInterno and is overwritten when the terminal sends
                    // a 0xB2 message; the ManualResetEvent starts unsignalled.
                    _DeviceList.Add(new Struct() { CodigoCliente = this.CodigoCliente, DeviceID = this.CodigoInterno, Socket = socket, Device = new Device() { Event = new ManualResetEvent(false) } });
                    _Buffers[socket] = recvBuffer;
                }
                // The socket itself travels as the async state so receiveCallback can find its
                // buffer and its entry.
                socket.BeginReceive(recvBuffer, 0, recvBuffer.Length, System.Net.Sockets.SocketFlags.None, receiveCallback, socket);
                // Each accept handles only one connection, so the listener must be re-armed for
                // the next terminal.
                serverSocket.BeginAccept(new AsyncCallback(acceptCallback), null);

                // The terminal's answer to this request enters the normal receive path and is
                // handled in TratarMessagem.
                if (socket != null)
                    Send(socket, cmdAnviz.ANVIZ_GetInformationTADevice2(0));

            }
            catch (Exception Msg)
            {
                Console.WriteLine(Msg.ToString());
            }
        }

        /// <summary>
        /// Completes one receive for a socket, hands the bytes to TratarMessagem and posts the next
        /// receive; repeated empty receives or any exception remove the socket.
        /// </summary>
        private void receiveCallback(IAsyncResult result)
        {
            System.Net.Sockets.Socket socket = null;

            try
            {

                socket = (System.Net.Sockets.Socket)result.AsyncState;
                byte[] recvBuffer;
                // If the socket was already removed, this lookup throws and the catch removes and
                // closes it again.
                lock (_DeviceList) recvBuffer = _Buffers[socket];
                // When the socket is no longer connected no new receive is posted, so the loop for
                // that socket ends here.
                if (socket.Connected)
                {
                    int received = socket.EndReceive(result);

                    if (received > 0)
                    {
                        receiveAttempt = 0;

                        // Copies only the received bytes; each receive is handled as one whole
                        // message however TCP split or joined the frames.
                        byte[] data = new byte[received];
                        Buffer.BlockCopy(recvBuffer, 0, data, 0, data.Length);

                        Struct Device;
                        lock (_DeviceList) Device = _DeviceList.Find(f => f.Socket == socket);

                        // Byte 5 carries the command code; a chunk shorter than 6 bytes throws
                        // here and the catch drops the connection.
                        TratarMessagem(data, (ushort)data.Length, data[5], Device);

                        // The next receive is posted only after the message is handled, so one
                        // socket's messages are processed in order.
                        socket.BeginReceive(recvBuffer, 0, recvBuffer.Length, System.Net.Sockets.SocketFlags.None, receiveCallback, socket);
                    }

                    else if (receiveAttempt < MAX_RECEIVE_ATTEMPT)
                    {
                        // A zero-byte receive normally means the peer closed; it is retried until
                        // ten consecutive empty results, then the socket is removed.
                        receiveAttempt++;
                        socket.BeginReceive(recvBuffer, 0, recvBuffer.Length, System.Net.Sockets.SocketFlags.None, receiveCallback, socket);
                    }
                    else
                    {
                        Console.WriteLine("receiveCallback is failed!");
                        receiveAttempt = 0;
                        RemoverSocket(socket);
                    }
                }
            }
            catch (Exception Msg)
            {
                Console.WriteLine("receiveCallback is failed! " + Msg.ToString());
                if (socket != null)
                    RemoverSocket(socket);
            }

        }

        /// <summary>
        /// Removes the entry and the buffer together under the lock, then closes the socket outside
        /// it.
        /// </summary>
        private void RemoverSocket(System.Net.Sockets.Socket pSocket)
        {
            lock (_DeviceList)
            {
                _DeviceList.RemoveAll(f => f.Socket == pSocket);
                _Buffers.Remove(pSocket);
            }
            pSocket.Close();
        }

        //Processa os comandos recebidos do dispositivo
        private void TratarMessagem(byte[] buffer, ushort tamanho, byte cmd, Struct pDevice)
        {
            // Each handler reads the message at fixed offsets; any exception is logged and the
            // message dropped without closing the socket.
            try
            {
                byte[] data = new byte[tamanho];
                // Parse position passed by ref to the parsers, starting at 0 for each message.
                UInt32 selIndex = 0;
                for (int i = 0; i < tamanho; i++)
                    data[i] = buffer[i];

                switch (cmd)
                {
                    #region CASE 223
                    case 0xDF:
                        int selected_pos;
                        // Bytes 9–12 are combined least significant first; selected_pos is shared
                        // with the 0xC0 section because all sections of a switch share one scope.
                        selected_pos = (int)buffer[9];
                        selected_pos |= buffer[10] << 8;
                        selected_pos |= (int)buffer[11] << 16;
                        selected_pos |= (int)buffer[12] << 24;
                        selected_pos |= (int)buffer[13];
                        // Byte 18 picks the label: 3 card, 2 password, 1 first fingerprint,
                        // anything else second fingerprint.
                        string ss = buffer[18] == 3 ? "CARTÃO" : (buffer[18] == 2 ? "SENHA" : buffer[18] == 1 ? "BIOMETRIA 1" : "BIOMETRIA 2");
                        break;
                    #endregion

                    #region CASE 60 (0x3c)
                    case 0x3c:

                        #region ANVIZ_RET_GetRecordInformation (3CH)

                        // Remote IPv4 address as four bytes; index 3 is the last octet, so an
                        // address ending in .57 uses DeviceRecordStatus[57].
                        ipTemporarioByte = IPAddress.Parse(((IPEndPoint)pDevice.Socket.RemoteEndPoint).Address.ToString()).GetAddressBytes();

                        DeviceRecordStatus[ipTemporarioByte[3]].deviceIP = ipTemporarioByte;

                        // The parser writes the six counters straight into that slot through ref
                        // arguments.
                        cmdAnviz.ANVIZ_RET_GetRecordInformation(buffer, ref selIndex,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].UserAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].FPAmount,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].PasswordAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].CardAmount,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].AllRecordAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].NewRecordAmount);

                        // Raw message kept on the entry, where the polling capture methods read
                        // Data.
                        pDevice.Device.Data = buffer;

                        #endregion
                        break;
                    #endregion

                    #region CASE 188 (0XBC)
                    case 0xbc:
                        #region Evento RT_LOGPRN (BCH)
                        // Same status parse as 0x3C, followed by requests driven by the counters
                        // it filled.
                        ipTemporarioByte = IPAddress.Parse(((IPEndPoint)pDevice.Socket.RemoteEndPoint).Address.ToString()).GetAddressBytes();

                        DeviceRecordStatus[ipTemporarioByte[3]].deviceIP = ipTemporarioByte;

                        cmdAnviz.ANVIZ_RET_GetRecordInformation(buffer, ref selIndex,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].UserAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].FPAmount,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].PasswordAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].CardAmount,
                            ref DeviceRecordStatus[ipTemporarioByte[3]].AllRecordAmount, ref DeviceRecordStatus[ipTemporarioByte[3]].NewRecordAmount);

                        pDevice.Device.Data = buffer;

                        // A download request is sent only when the terminal reports new records;
                        // the record-download reply is handled under 0xC0.
                        if (DeviceRecordStatus[ipTemporarioByte[3]].NewRecordAmount != 0)
                        {
                            // The ushort cast keeps only the low 16 bits, so a count of 70000
                            // would become 4464.
                            numeroEventosNaoLidos = (ushort)DeviceRecordStatus[ipTemporarioByte[3]].NewRecordAmount; // NewRecordAmount = length

                            byte[] buffer2 = cmdAnviz.ANVIZ_DownloadTARecords(0, 2, 25);
                            Send(pDevice.Socket, buffer2);
                        }
                        // A zero user count leaves the previous value in place.
                        if (DeviceRecordStatus[ipTemporarioByte[3]].UserAmount != 0)
                            numeroUsuarioTerminal = (ushort)DeviceRecordStatus[ipTemporarioByte[3]].UserAmount;

                        #endregion
                        break;
                    #endregion

                    #region CASE 192 (0XC0)
                    case 0xc0: // (ANVIZ_RET_DownloadTARecords (C0H)) - log (por operadora)

                        // Write index into eventosTemporario, restarted at 0 for every batch.
                        selected_pos = 0;

                        // The parser fills up to 26 records and sets item_count to how many it
                        // wrote.
                        RECORD[] item = new RECORD[26];
                        byte item_count = 0;

                        // Zero from the parser means success; any other result skips the batch,
                        // its events and the clear command.
                        if (cmdAnviz.ANVIZ_RET_DownloadTARecords(buffer, ref selIndex, ref item, ref item_count) == 0)
                        {
                            // eventosTemporario
                            if (Convert.ToInt32(item_count) < 50001)
                                eventosTemporario = new RECORD[item_count];
                            else
                                eventosTemporario = new RECORD[50000];

                            // Each record is stamped with the sending terminal's address bytes as
                            // it is copied.
                            for (int i = 0; i < item_count; i++)
                            {
                                eventosTemporario[selected_pos] = item[i];
                                eventosTemporario[selected_pos++].deviceIP = IPAddress.Parse(((IPEndPoint)pDevice.Socket.RemoteEndPoint).Address.ToString()).GetAddressBytes();

                                if (selected_pos > 49999)
                                    selected_pos = 0;
                            }

                            Console.WriteLine(item_count);

                            // Tracks how many new records remain: 30 reported and 25 received
                            // leaves 5; 20 reported and 25 received clamps to 0.
                            if (numeroEventosNaoLidos > item_count)
                                numeroEventosNaoLidos -= (Int32)item_count; // tratar o evento novo retroativo

                            else
                                numeroEventosNaoLidos = 0;
                            // Events fire only after the whole batch is copied, one per record.
                            foreach (RECORD t in eventosTemporario)
                            {
                                onDeviceRemote?.Invoke(t, pDevice);

                                // DEBUG
                                Console.WriteLine(t.PersonID + " - " + t.recodeType + " - " + t.backupCode + " - " + t.deviceIP.ToString() + " - " + t.workTypes + " - " + t.SecondsFrom2000 +
                                                " - " + new DateTime(t.year, t.month, t.day, t.hour, t.minute, t.second).ToString());
                            }

                            // Sent after all events for the batch, asking the terminal to clear
                            // the new-record sign for item_count records; an exception while
                            // raising events or building the DateTime, such as a zero month, skips
                            // it.
                            byte[] buffer3 = cmdAnviz.ANVIZ_ClearupRecordsClearNewRecordsSign(0, 2, item_count);
                            Send(pDevice.Socket, buffer3);
                        }
                        break;
                    #endregion

                    #region CASE (206)
                    case 0xce: // ANVIZ_RET_ClearupRecordsClearNewRecordsSign (CEH) - deletar eventos
                        if (buffer != null)
                        {
                            UInt32 SucAmount = 0;
                            if (cmdAnviz.ANVIZ_RET_ClearupRecordsClearNewRecordsSign(buffer, ref selIndex, ref SucAmount) == 0)
                            {
                            }
                        }
                        break;
                    #endregion

                    #region CASE 242 (0xF2)
                    case 0xf2: // ANVIZ_RET_DownloadStaffInfo_EXTENDED (F2H) (retorno la lista os usuários do aparelho
                        #region Listar Pessoal Terminal
                        // Marks a user download in progress, so 0x7F messages stop triggering
                        // record requests until a template reply clears it.
                        baixandoUsuarios = true;
                        // Up to 13 persons per batch.
                        PERSONINFOEX[] item2 = new PERSONINFOEX[13];
                        byte item_count2 = 0;
                        UInt16 item_count2Temp = 0;

                        if (cmdAnviz.ANVIZ_RET_DownloadStaffInfo_EXTENDED(buffer, ref selIndex, ref item2, ref item_count2) == 0)
                        {
                            // The array holds exactly this batch, so onListUsuario receives only
                            // the newest batch, not every user seen so far.
                            if (Convert.ToInt32(item_count2) < 10001)
                                personTemporario = new PERSONINFOEX[item_count2];
                            else
                                personTemporario = new PERSONINFOEX[10000];

                            for (int i = 0; i < item_count2; i++)
                            {
                                personTemporario[item_count2Temp] = item2[i];
                                item_count2Temp++;

                                if (item_count2Temp > 10000)
                                    item_count2Temp = 0;
                            }

                            // Same clamp as the record count: the remaining user count never goes
                            // below 0.
                            if (numeroUsuarioTerminal > item_count2)
                                numeroUsuarioTerminal -= (Int32)item_count2;

                            else
                                numeroUsuarioTerminal = 0;

                            foreach (PERSONINFOEX t in personTemporario)
                                Console.WriteLine("Persona ID: " + t.PersonID + " Grupo: " + t.CardNo);
                            onListUsuario?.Invoke(personTemporario, pDevice);
                        }
                        #endregion Listar Pessoal Terminal
                        break;
                    #endregion

                    #region CASE 196 (0xc4)
                    case 0xc4: // ANVIZ_RET_DownloadFPTemplate (C4H) - Baixar template

                        // data is reused as the 338-byte output of the template parser, discarding
                        // the message copy.
                        data = new byte[338]; // TEMPLATE_338

                        if (cmdAnviz.ANVIZ_RET_DownloadFPTemplate(buffer, ref selIndex, ref data) != 0)
                            Console.WriteLine("Erro no Download das digitais");
                        else
                        {
                            byte[] FP = new byte[512];
                            int ret;
                            // Converts into FP and returns the unpacked length; a non-positive
                            // result raises no event.
                            ret = cmdAnviz.UnpackTemplate_338_To_360(data, ref FP);
                            if (ret > 0)
                            {
                                // Trims FP from 512 bytes to the exact unpacked length.
                                Array.Resize(ref FP, ret);

                                try
                                {
                                    // Person and panic flag come from the shared fields
                                    // RetornaTemplateBiometria set just before sending the
                                    // request.
                                    Template x = new Template()
                                    {
                                        PersonID = (long)itemAtual.PersonID,
                                        Panico = panico,
                                        TemplateByte = FP
                                    };

                                    // Invoked without ?., so with no subscriber it throws and the
                                    // empty catch swallows it.
                                    onTemplateUsuario.Invoke(x, pDevice);
                                }
                                catch
                                {
                                }
                            }
                        }

                        // Cleared whether or not the template parsed, re-enabling record requests
                        // on 0x7F.
                        baixandoUsuarios = false;

                        break;
                    #endregion

                    #region CASE 127 (0x7f)
                    case 0x7f: // (ANVIZ_RET_GetInformationTADevice (7FH)) - terminal em espera - 

                        // While a user download is flagged, this message triggers nothing.
                        if (!baixandoUsuarios)
                        {
                            // Otherwise every such message asks the terminal for its record
                            // counters.
                            byte[] x = cmdAnviz.ANVIZ_GetRecordInformation(0);
                            Send(pDevice.Socket, x);
                        }
                        break;
                    #endregion

                    #region CASE 249 (0xF9)
                    case 0xf9:
                        // Stores the raw message so the capture methods can pick it up by its
                        // length, then forwards it to onDeviceRemote with the listening socket as
                        // sender.
                        pDevice.Device.Data = buffer;
                        DeviceEventBio(serverSocket, pDevice);
                        break;
                    #endregion

                    #region CASE 178 (0xB2)
                    case 0xb2:
                        // The device ID is read big-endian from bytes 1–4, so 00 00 01 02 gives
                        // 258; the first assignment replaces the accept-time value, and lookups by
                        // pDeviceID match this number.
                        pDevice.DeviceID = buffer[4];
                        pDevice.DeviceID |= buffer[3] << 8;
                        pDevice.DeviceID |= buffer[2] << 16;
                        pDevice.DeviceID |= buffer[1] << 24;
                        break;
                    #endregion

                    #region DEFAULT
                    default:
                        break;
                        #endregion
                }
            }
            catch (Exception msg)
            {
                Console.WriteLine(msg.Message);
            }
        }

        /// <summary>
        /// Synchronous send; errors are logged and swallowed, so callers can't tell whether the
        /// bytes went out.
        /// </summary>
        private void Send(System.Net.Sockets.Socket pSoket, byte[] pBuffer)
        {
            try
            {
                pSoket.Send(pBuffer);
            }
            catch (Exception Msg)
            {
                Console.WriteLine(Msg.Message);
            }
        }

        /// <summary>
        /// Requests the next batch of users from the terminal whose ID equals CodigoInterno + 1;
        /// each reply, handled under 0xF2, lowers numeroUsuarioTerminal, so callers repeat it until
        /// that count reaches 0.
        /// </summary>
        public void RetornaUsuarioBiometria()
        {
            try
            {
                if (numeroUsuarioTerminal > 0)
                {
                    Struct Device;
                    lock (_DeviceList) Device = _DeviceList.Find(f => f.DeviceID == this.CodigoInterno + 1);
                    if (Device != null)
                    {
                        // At most 8 users per request: 20 remaining asks for 8, 5 remaining asks
                        // for 5.
                        byte qtdeDigital = 8;
                        if (numeroUsuarioTerminal < qtdeDigital)
                            qtdeDigital = (byte)numeroUsuarioTerminal;
                        byte[] x = cmdAnviz.ANVIZ_DownloadStaffInfo_EXTENDED(0, 1, qtdeDigital);
                        Send(Device.Socket, x);
                    }
                }
            }
            catch (Exception Msg)
            {
                Console.WriteLine(Msg.Message);
            }
        }

        /// <summary>
        /// For each person, requests the template for every finger flagged in FPMark bits 1 and 2,
        /// blocking 220 ms after each send; replies are handled under 0xC4 and raised through
        /// onTemplateUsuario.
        /// </summary>
        public void RetornaTemplateBiometria(PERSONINFOEX[] pPersonList)
        {
            Struct Device;
            lock (_DeviceList) Device = _DeviceList.Find(f => f.DeviceID == this.CodigoInterno + 1);
            if (Device != null)
            {
                foreach (PERSONINFOEX t in pPersonList)
                {

                    string scardNO;
                    string spersonNO;

                    byte[] temp = new byte[4];
                    byte i = 0x01;

                    spersonNO = (t.PersonID)
                                .ToString().PadLeft(8, '0');
                    scardNO = "PersonID:" + spersonNO + ";";
                    // i takes the values 1 and 2, testing each FPMark bit in turn.
                    while (i < 0x03)
                    {
                        try
                        {
                            if ((t.FPMark & i) > 0)
                            {
                                byte[] msg = cmdAnviz.ANVIZ_DownloadFPTemplate(0, t.PersonID, i);
                                try
                                {
                                    // These shared fields must be set before sending, because the
                                    // 0xC4 handler reads them when the reply comes back.
                                    itemAtual = t;
                                    panico = i == 2;

                                    Send(Device.Socket, msg);
                                    // The pause is all that pairs request and reply; a reply
                                    // slower than 220 ms is tagged with the next person or finger.
                                    Thread.Sleep(220);
                                }
                                catch
                                {
                                }
                            }
                            i++;
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Polls for two 181-byte (0xB5) messages stored on the device entry, resending the capture
        /// request each second while none is present; a missing device or an exception sets Error
        /// to -1.
        /// </summary>
        public RemoteCapture LerBiometriaRemoto(int pDeviceID)
        {
            RemoteCapture pRetorno = new RemoteCapture();
            byte[][] x = new byte[2][];

            try
            {
                Struct Device;
                lock (_DeviceList) Device = _DeviceList.Find(f => f.DeviceID == pDeviceID);
                if (Device != null)
                {
                    // Command holds the expected message length here, compared against Data.Length
                    // below.
                    Device.Device.Command = 0xB5;
                    byte[] a = cmdAnviz.ANVIZ_BIO_Template(0);
                    bool pri = false;

                    // Up to ten one-second rounds; after the first capture i resets to 0, giving
                    // another ten rounds for the second.
                    for (int i = 0; i < MAX_RECEIVE_ATTEMPT; i++)
                    {
                        if (Device.Device.Data != null && Device.Device.Data.Length == Device.Device.Command)
                        {
                            if (!pri)
                            {
                                x[0] = Device.Device.Data;
                                // Clearing Data makes the next round wait for a fresh message
                                // instead of reusing the first.
                                Device.Device.Data = null;
                                pri = true;
                                i = 0;
                            }
                            else if (pri)
                                x[1] = Device.Device.Data;
                        }
                        else
                            Device.Socket.Send(a);

                        Thread.Sleep(1000);
                    }
                }
                else
                    pRetorno.Error = -1;
            }
            catch (Exception)
            {
                pRetorno.Error = -1;
            }
            return pRetorno;
        }

        /// <summary>
        /// Same polling as LerBiometriaRemoto, but for one 16-byte (0x10) message holding a card
        /// number.
        /// </summary>
        public RemoteCapture LerCartaoRemoto(int pDeviceID)
        {
            RemoteCapture pRetorno = new RemoteCapture();

            try
            {
                Struct Device;
                lock (_DeviceList) Device = _DeviceList.Find(f => f.DeviceID == pDeviceID);
                if (Device != null)
                {
                    Device.Device.Command = 0x10;
                    byte[] x = cmdAnviz.ANVIZ_BIO_Template(0);

                    for (int i = 0; i < MAX_RECEIVE_ATTEMPT; i++)
                    {
                        if (Device.Device.Data != null && Device.Device.Data.Length == Device.Device.Command)
                        {
                            int cardNo = 0;
                            // The card number is read big-endian from bytes 9–12, so 00 01 E2 40
                            // gives 123456.
                            cardNo |= Device.Device.Data[12];
                            cardNo |= (int)Device.Device.Data[11] << 8;
                            cardNo |= (int)Device.Device.Data[10] << 16;
                            cardNo |= (int)Device.Device.Data[9] << 24;
                            // Cleared so the next call waits for a new card message.
                            Device.Device.Data = null;
                            break;
                        }
                        else
                            Device.Socket.Send(x);

                        Thread.Sleep(1000);
                    }
                }
                else
                    pRetorno.Error = -1;
            }
            catch
            {
                pRetorno.Error = -1;
            }

            return pRetorno;
        }

        /// <summary>
        /// Uploads one user and waits up to 10 s on the entry's Event; returns 0 on success, after
        /// sending a template, or when no device matches, -2 when byte 6 of Data is 6, and -1 on
        /// timeout or exception.
        /// </summary>
        public int EnviarUsuario(int pDeviceID, byte[] pBiometria, int pCodigo, string pNome, Boolean pAdmin)
        {
            int pRetorno = 0;
            try
            {
                Struct Device;
                lock (_DeviceList) Device = _DeviceList.Find(f => f.DeviceID == pDeviceID);
                if (Device != null)
                {
                    //Converter Code
                    PERSONINFOEX personTemp = Conversao.ConverteBiometriaParaTerminalBiometrico(pCodigo, pNome, pAdmin);
                    try
                    {
                        byte[] x = cmdAnviz.ANVIZ_UploadStaffInformation_EXTENDED(0, 1, new PERSONINFOEX[] { personTemp }, 1);
                        //Envia o comando
                        Device.Socket.Send(x);
                        //Espera o retorno do terminal
                        if (!Device.Device.Event.WaitOne(10000))
                            pRetorno = -1;
                        else if (Device.Device.Data[6] == 1) // Sucesso
                            return 0;
                        else
                        {
                            if (Device.Device.Data[6] == 6) // Capacidade excedida
                                return -2;

                            // Any status other than 1 or 6 leads to a template upload, but only
                            // when biometric data was given.
                            if (pBiometria != null)
                            {
                                x = cmdAnviz.UploadBiometriaTemplate(0, personTemp.PersonID, 1, pBiometria);
                                Device.Socket.Send(x);
                            }
                            else
                                return pRetorno;
                        }
                    }
                    catch
                    {
                        pRetorno = -1;
                    }
                }
            }
            catch
            {
                pRetorno = -1;
            }

            return pRetorno;
        }

        /// <summary>
        /// Forwards to onDeviceRemote unchanged.
        /// </summary>
        void DeviceEventBio(object sender, Rennerio.Framework.Anviz.Struct e)
        {
            onDeviceRemote?.Invoke(sender, e);
        }

        /// <summary>
        /// Builds a fixed person record in the "Key:value;" form StringUsuarioParaPerson reads,
        /// uploads it as a one-person batch and pauses 15 ms; failures are swallowed.
        /// </summary>
        private void EnviarTemplate(Struct pDevice)
        {
            try
            {
                PERSONINFOEX[] TemplateInfo = new PERSONINFOEX[1];

                // Field order matters, not the keys: the card text is 8 characters and the name is
                // padded to 10, matching the fixed widths the parser reads.
                string sInfo = "PersonID:" + (6) + ";" +
                                                                "Password:" + ("4564") + ";" +
                                                                "CardNo:" + ("AAAA1111") + ";" +
                                                                "Name:" + ("NEMO".PadLeft(10, ' ')) + ";" +
                                                                "Dept:" + ("0") + ";" +
                                                                "Group:" + ("1") + ";" +
                                                                "KQOption:" + ("0") + ";" +
                                                                "FPMark:" + ("0") + ";" +
                                                                "SpecialMessage:" + ("80") + ";" +
                                                                "Digital1:" + ";" +
                                                                "Digital2:" + ";";

                StringUsuarioParaPerson(sInfo, ref TemplateInfo[0]);

                byte[] x = cmdAnviz.ANVIZ_UploadStaffInformation_EXTENDED(0, 1, TemplateInfo, 1);
                Send(pDevice.Socket, x);
                Thread.Sleep(15);
            }
            catch
            { }
        }

        /// <summary>
        /// Parses a positional "Key:value;" string into personTemp: keys are ignored and each ':'
        /// moves to the next of 11 fields. Field 2 takes exactly 8 characters, field 3 exactly 10,
        /// fields 9 and 10 run to ';', and the rest are decimal numbers. Any exception is
        /// swallowed, leaving personTemp filled only up to the failing step.
        /// </summary>
        public void StringUsuarioParaPerson(string userString, ref PERSONINFOEX personTemp)
        {
            try
            {
                ulong[] infoDigits = new ulong[11];
                int charIndex = 0, infoIndex = 0;
                string personID = null, personPassword = null, personCardNo = null, personName = null, personDept = null, personGroup = null, personKQOption = null, personFPMark = null, personSpecialMessage = null, personD1 = null, personD2 = null;
                StringBuilder strAux = new StringBuilder();

                while (charIndex < userString.Length)
                {
                    // The character after each ':' starts a value; text between ';' and ':', the
                    // key, is skipped.
                    if (userString[charIndex++] == ':')
                    {
                        switch (infoIndex)
                        {
                            case 2:
                                #region Informação CodBarra
                                strAux = new StringBuilder();
                                // Takes exactly 8 characters after ':', including ';' if the value
                                // is shorter.
                                for (int i = 0; i < 8; i++)
                                    strAux.Append(userString[charIndex++]);

                                personCardNo = strAux.ToString();
                                #endregion Informação CodBarra
                                break;
                            case 3:
                                #region Informação Nome
                                strAux = new StringBuilder();
                                for (int i = 0; i < 10; i++)
                                    strAux.Append(userString[charIndex++]);

                                personName = strAux.ToString();
                                #endregion Informação Nome
                                break;
                            case 9:
                                #region Informação D1
                                strAux = new StringBuilder();
                                // Reads up to the next ';'; a string without one throws and
                                // abandons the whole parse.
                                while (userString[charIndex] != ';')
                                {
                                    strAux.Append(userString[charIndex++]);
                                }
                                personD1 = strAux.ToString();
                                #endregion Informação D1
                                break;
                            case 10:
                                #region Informação D2
                                strAux = new StringBuilder();
                                while (userString[charIndex] != ';')
                                {
                                    strAux.Append(userString[charIndex++]);
                                }
                                personD2 = strAux.ToString();
                                #endregion Informação D2
                                break;
                            default:
                                #region Tratar Informação
                                while (userString[charIndex] != ';')
                                {
                                    infoDigits[infoIndex] *= 10;
                                    // Convert.ToByte on a char gives its code, so subtracting 48
                                    // turns '0'–'9' into 0–9; "123" accumulates 1, 12, 123.
                                    infoDigits[infoIndex] += (ulong)(Convert.ToByte(userString[charIndex++]) - 48);
                                }
                                #endregion Tratar Informação
                                break;
                        }
                        infoIndex++;
                        // Stops after the eleventh field even if the string continues.
                        if (infoIndex > 10)
                            break;
                    }
                }

                // Fields 2, 3, 9 and 10 are already strings; the others are read back from
                // infoDigits by position.
                personID = infoDigits[0].ToString();
                personPassword = infoDigits[1].ToString();
                personDept = infoDigits[4].ToString();
                personGroup = infoDigits[5].ToString();
                personKQOption = infoDigits[6].ToString();
                personFPMark = infoDigits[7].ToString();
                personSpecialMessage = infoDigits[8].ToString();

                personTemp.PersonID = Convert.ToUInt64(personID);
                personTemp.Password = new byte[4];

                uint password;
                password = Convert.ToUInt32(personPassword);

                // Byte 0 holds the digit count in its high nibble plus bits 16–19; bytes 1–3 hold
                // bits 20 and up, 8–15 and 0–7, so "123" gives 30 00 00 7B. Leading zeros are
                // lost, since the length comes from the parsed number.
                personTemp.Password[0] = (byte)((personPassword.Length << 4) + ((password >> 16) & 0xF));
                personTemp.Password[1] = (byte)(password >> 20);
                personTemp.Password[2] = (byte)(password >> 8);
                personTemp.Password[3] = (byte)password;

                //Necessita de uma conversão
                byte[] temp = Conversao.hexStringToByteArray(personCardNo, personCardNo.Length);
                // Bytes 0–3 of the converted card text are combined with byte 0 lowest.
                personTemp.CardNo = (temp[3] << 24) + (temp[2] << 16) + (temp[1] << 8) + (temp[0]);
                // A zero card number is replaced by 0xFFFFFFFF.
                if (personTemp.CardNo == 0)
                    personTemp.CardNo = Convert.ToInt64(0xFFFFFFFF);

                byte[] name = new byte[10];
                // Each name character keeps only its low byte.
                for (int i = 0; i < 10; i++)
                    name[i] = (byte)personName[i];
                personTemp.Name = name;

                // Convert.ToByte throws above 255, ending the parse with the later fields unset.
                personTemp.Dept = Convert.ToByte(personDept);
                personTemp.Group = Convert.ToByte(personGroup);
                personTemp.KQOption = Convert.ToByte(personKQOption);
                personTemp.FPMark = Convert.ToByte(personFPMark);
                personTemp.SpecialMessage = Convert.ToByte(personSpecialMessage);
                personTemp.Digital1 = Convert.ToString(personD1);
                personTemp.Digital2 = Convert.ToString(personD2);
            }
            catch
            { }

        }
    }
}

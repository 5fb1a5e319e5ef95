/*
 * Connects to a DVR through the NetSDK native client, collects the alarm states the device pushes,
 * and reads recording schedules over its HTTP CGI interface. IniciarServico drives a single pass:
 * it registers the disconnect and alarm callbacks, logs in and starts listening, then fetches the
 * Record configuration to find channels with regular recording. After that it waits briefly for
 * alarm callbacks, then stops listening, logs out and cleans up. Alarm callbacks turn per-channel
 * start/stop bytes into lines in the static alarmes list. login also appends failure text to that
 * list, and the list is returned to the caller.
 */
namespace Rennerio.Integracoes.Intelbras
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Threading;
    using Rennerio.Classes;
    using NetSDKCS;
    using Rennerio.Integracoes.RestSharp;
    using global::RestSharp;

    public class ConexaoIntelbrasDVR : IDisposable
	{
		/// <summary>
		/// Buffer holding the latest alarm payload copied out of native memory; each alarm callback
		/// replaces it.
		/// </summary>
		private byte[] data;
		/// <summary>
		/// 断线通知
		/// </summary>
		private static fDisConnectCallBack m_DisConnectCallBack = null; 
		/// <summary>
		/// 报警事件
		/// </summary>
		private static fMessCallBackEx m_AlarmCallBack = null;
		/// <summary>
		/// 报警开始
		/// </summary>
		private const int ALARM_START = 1;
		/// <summary>
		/// 报警停止
		/// </summary>
		private const int ALARM_STOP = 0;
		/// <summary>
		/// 报警信息的结构
		/// </summary>
		public class AlarmInfo
		{
			/// <summary>
			/// 报警事件
			/// </summary>
			public EM_ALARM_TYPE AlarmType { get; set; }
			/// <summary>
			/// ID
			/// </summary>
			public Int64 ID { get; set; }
			/// <summary>
			/// 报警时间
			/// </summary>
			public string Time { get; set; }
			/// <summary>
			/// 报警通道
			/// </summary>
			public int Channel { get; set; }
			/// <summary>
			/// 信息
			/// </summary>
			public string Message { get; set; }
			/// <summary>
			/// 报警状态
			/// </summary>
			public int Status { get; set; }
		}
		/// <summary>
		/// 报警信息管理
		/// </summary>
		private List<AlarmInfo> m_ManangeAlarmInfo = new List<AlarmInfo>();
		/// <summary>
		/// 报警ID
		/// </summary>
		private Int64 m_ID = 1;
		/// <summary>
		/// 显示信息的条数
		/// </summary>
		private const int ListViewCount = 100;
        /// <summary>
        /// Connection settings; IniciarServico replaces them with its own argument.
        /// </summary>
        PRT_DVRDTO dvr;
        System.Diagnostics.EventLog eventLog;
        /// <summary>
        /// 登录ID 
        /// </summary>
        private IntPtr m_LoginID = IntPtr.Zero;
		/// <summary>
		/// 设备信息
		/// </summary>
		private NET_DEVICEINFO_Ex m_DeviceInfo = new NET_DEVICEINFO_Ex();


        /// <summary>
        /// Stores the settings and binds the event log to the ServiceAlarmesDVR source in the
        /// Application log, creating that source first when it does not exist yet.
        /// </summary>
        public ConexaoIntelbrasDVR(PRT_DVRDTO pDVR)
        { 
            dvr = pDVR;
            eventLog = new System.Diagnostics.EventLog();
            if (!System.Diagnostics.EventLog.SourceExists("ServiceAlarmesDVR"))
            {
                System.Diagnostics.EventLog.CreateEventSource("ServiceAlarmesDVR", "Application");
            }
            eventLog.Source = "ServiceAlarmesDVR";
            eventLog.Log = "Application";

        }

        /// <summary>
        /// Static, so it is shared by every instance. IniciarServico swaps in a new list on each
        /// run. login and UpdateAlarmInfo append to it, so neither may run before IniciarServico
        /// has created it, or they hit a null list.
        /// </summary>
        private static List<string> alarmes;

        /// <summary>
        /// Runs one collection pass and returns the alarm lines and the regular-recording channels.
        /// On any exception it writes to the event log and returns the result as filled so far. Its
        /// alarmes is still null there, because it is only set at the end.
        /// </summary>
        public RetornoAlarmeDvr IniciarServico(PRT_DVRDTO pDvr)
        { 
            dvr = pDvr;

            RetornoAlarmeDvr retorno = new RetornoAlarmeDvr();
            try
            {
                alarmes = new List<string>();

                // The delegates are kept in static fields so they stay reachable while native code
                // holds their function pointers.
                m_DisConnectCallBack = DisConnectCallBack;
                m_AlarmCallBack = AlarmCallBackEx;
                // Init must come before Login. Registering the message callback before login
                // starts listening lets alarms that arrive right after StartListen reach
                // AlarmCallBackEx.
                NETClient.Init(m_DisConnectCallBack, IntPtr.Zero, null);
                NETClient.SetDVRMessCallBack(m_AlarmCallBack, IntPtr.Zero);

                login();

               

                // The CGI base URL uses PortaWeb, a different port from the SDK port Porta used by
                // login. Digest authentication is applied, and MaxTimeout is in milliseconds, so
                // the limit is 120 seconds.
                var opcoes = new RestClientOptions("http://" + dvr.HostIP + ":" + dvr.PortaWeb + "/cgi-bin/")
                {
                    Authenticator = new DigestAuthenticator(dvr.Usuario, dvr.Senha),
                    MaxTimeout = 120000
                };
                RestClient cliente = new RestClient(opcoes);
                RestRequest requestGetTimeSection = new RestRequest("configManager.cgi?action=getConfig&name=Record", Method.Get);
                var responseHorarios = cliente.Execute(requestGetTimeSection);
                
                if (responseHorarios.IsSuccessful)
                {
                    List<int> lsCameras = new List<int>();
                    // Splits on both CRLF and LF so the parsing does not depend on the device's
                    // line endings; blank lines are dropped.
                    var linhas = responseHorarios.Content.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var linha in linhas)
                    {
                        // Example: for a line like "x.Record[3].TimeSection[0][0]=1
                        // 08:00:00-18:00:00", ExtractRecordIndex gives 3 and
                        // ExtractTimeSectionValue gives "1 08:00:00-18:00:00".
                        if (linha.Contains("TimeSection"))
                        {

                          var index =  ExtractRecordIndex(linha);
                          var valor = ExtractTimeSectionValue(linha);
                            // Values starting with "0 " or "2 " are skipped. Any other value marks
                            // its record index, which is added once even if several of its
                            // sections qualify.
                            if (!valor.StartsWith("0 ") && !valor.StartsWith("2 ")) 
                            {

                                if (!lsCameras.Contains(index))
                                    lsCameras.Add(index);
                                
                            } 
                        }
                    }

                    // Indexes are kept as they appear in the text, not shifted to 1-based. For
                    // example, indexes 0 and 2 give "0,2", and no qualifying line gives an empty
                    // string.
                    retorno.channelsRecordingRegular = string.Join(",", lsCameras);                
                }
                else
                {
                    // On HTTP failure the error only goes to the console, and
                    // channelsRecordingRegular stays null.
                    Console.WriteLine($"Erro: {responseHorarios.StatusCode} - {responseHorarios.ErrorMessage}");
                }


                // Leaves 600 ms for alarm callbacks that follow StartListen to add to alarmes
                // before listening is stopped.
                Thread.Sleep(600);

                // Teardown runs before alarmes is copied into the result, so callbacks that fire
                // during teardown still land in the same list.
                TerminarESalvar();
                retorno.alarmes = alarmes;
                return retorno;
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                return retorno;
            }
        }

        /// <summary>
        /// 更新报警信息
        /// </summary>
        /// <param name="info">报警信息</param>
        private void UpdateAlarmInfo(AlarmInfo info)
		{
			// Message is only set here and not read elsewhere in this class; MOTION leaves it
			// null.
			switch (info.AlarmType)
			{ 
				case EM_ALARM_TYPE.EXTERNAL:
					if (ALARM_START == info.Status)
					{
						info.Message = "External alarm Start(外部报警开始)";
					}
					else
					{
						info.Message = "External alarm Stop(外部报警结束)";
					}
					break;
				case EM_ALARM_TYPE.MOTION:
					break;
				case EM_ALARM_TYPE.VIDEOLOST:
					if (ALARM_START == info.Status)
					{
						info.Message = "Video loss alarm Start(视频丢失报警开始)";
					}
					else
					{
						info.Message = "Video loss alarm Stop(视频丢失报警结束)";
					}
					break;
				case EM_ALARM_TYPE.SHELTER:
					if (ALARM_START == info.Status)
					{
						info.Message = "Camera masking alarm Start(视频遮挡报警开始)";
					}
					else
					{
						info.Message = "Camera masking alarm Stop(视频遮挡报警结束)";
					}
					break;  
				case EM_ALARM_TYPE.DISKFULL:
					if (ALARM_START == info.Status)
					{
						info.Message = "HDD full alarm Start(硬盘满报警开始)";
					}
					else
					{
						info.Message = "HDD full alarm Stop(硬盘满报警结束)";
					}
					break;
				case EM_ALARM_TYPE.DISKERROR:
					if (ALARM_START == info.Status)
					{
						info.Message = "HDD error alarm Start(坏硬盘报警开始)";
					}
					else
					{
						info.Message = "HDD error alarm Stop(坏硬盘报警结束)";
					}
					break;
			}

            // Only video loss, disk error and disk full produce a line in alarmes; external,
            // motion and masking alarms are tracked but not reported. Status is not checked, so a
            // stop adds the same line as a start. The channel is shown 1-based, so Channel 0
            // becomes "Canal: 1".
            if (info.AlarmType == EM_ALARM_TYPE.VIDEOLOST || info.AlarmType == EM_ALARM_TYPE.DISKERROR || info.AlarmType == EM_ALARM_TYPE.DISKFULL) 
            {

                var linha = "";
                if (info.AlarmType == EM_ALARM_TYPE.VIDEOLOST)
                    linha = "Canal: " + (info.Channel + 1) + " -- CAMERA COM PERDA DE SINAL";
                else if (info.AlarmType == EM_ALARM_TYPE.DISKERROR || info.AlarmType == EM_ALARM_TYPE.DISKFULL)
                    linha = "Canal: " + (info.Channel + 1) + " ERRO NO HD";
                alarmes.Add(linha);
            }
        }



        /// <summary>
        /// 报警事件回调函数
        /// </summary>
        /// <param name="lCommand">报警事件类型</param>
        /// <param name="pBuf">报警数据</param>
        /// <param name="dwBufLen">数据大小</param>
        /// <returns>true:成功; false:失败</returns>
        bool AlarmCallBackEx(int lCommand, IntPtr lLoginID, IntPtr pBuf, uint dwBufLen, IntPtr pchDVRIP, int nDVRPort, bool bAlarmAckFlag, int nEventID, IntPtr dwUser)
        {
            // Each byte of the buffer is one channel's state, and byte i equal to ALARM_START
            // means channel i is alarming. m_ManangeAlarmInfo keeps at most one open entry per
            // type and channel. A start is therefore recorded only on the change from idle, and a
            // stop only when an open entry exists. Example: for VIDEOLOST with nothing open,
            // {1,0,1} opens channels 0 and 2, and a later {0,0,1} closes only channel 0.
            EM_ALARM_TYPE type = (EM_ALARM_TYPE)lCommand;          
            switch ((EM_ALARM_TYPE)lCommand)
            {
                case EM_ALARM_TYPE.EXTERNAL: 
                case EM_ALARM_TYPE.MOTION:
                case EM_ALARM_TYPE.VIDEOLOST:
                case EM_ALARM_TYPE.SHELTER:  
                case EM_ALARM_TYPE.DISKFULL:
                case EM_ALARM_TYPE.DISKERROR:
                    {
                        // The native buffer is copied into a managed array before it is read, so
                        // the native memory is not read byte by byte.
                        data = new byte[(int)dwBufLen];
                        Marshal.Copy(pBuf, data, 0, (int)dwBufLen);
                        for (int i = 0; i < dwBufLen; i++)
                        {

                            // Any byte other than ALARM_START, not only ALARM_STOP, is handled as
                            // a stop.
                            if (data[i] == ALARM_START)
                            {
                                AlarmInfo infoStart = new AlarmInfo();
                                infoStart.AlarmType = type;
                                infoStart.ID = m_ID;
                                infoStart.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                infoStart.Channel = i;
                                infoStart.Status = ALARM_START;
                                AlarmInfo info = m_ManangeAlarmInfo.Find(p => (p.AlarmType == type && p.Channel == i));
                                if (null == info)
                                {
                                    m_ManangeAlarmInfo.Add(infoStart);
                                    // m_ID grows by one per recorded start or stop; a successful
                                    // StartListen in login resets it to 1.
                                    m_ID++;
                                    UpdateAlarmInfo(infoStart);
                                }
                            }
                            else
                            {
                                AlarmInfo info = m_ManangeAlarmInfo.Find(p => (p.AlarmType == type && p.Channel == i));
                                if (null != info)
                                {
                                    AlarmInfo infoStop = new AlarmInfo();
                                    infoStop.AlarmType = type;
                                    infoStop.ID = m_ID;
                                    infoStop.Time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    infoStop.Channel = i;
                                    infoStop.Status = ALARM_STOP;
                                    m_ManangeAlarmInfo.Remove(info);
                                    m_ID++;
                                    UpdateAlarmInfo(infoStop);
                                }
                            }
                        }                                           
                    }
                    break;
                default:
                    {
                        // Unhandled alarm commands are only written to the debug output in
                        // hexadecimal.
                        System.Diagnostics.Debug.Print(lCommand.ToString("X"));
                    }
                    break;
            }


            // Returns true for every command, whether or not it was handled.
            return true;
        }

        /// <summary>
        /// 断线回调函数
        /// </summary>
        /// <param name="lLoginID">登录ID</param>
        /// <param name="pchDVRIP">设备IP</param>
        /// <param name="nDVRPort">端口号</param>
        /// <param name="dwUser">用户数据</param>
        void DisConnectCallBack(IntPtr lLoginID, IntPtr pchDVRIP, int nDVRPort, IntPtr dwUser)
        {
            // A disconnect only produces a debug message and does not change m_LoginID.
            UpdateDisConnectUI();
        }
        /// <summary> 
        /// 断线回调UI线程
        /// </summary>
        private void UpdateDisConnectUI()
        {
            Debug.Print("IMAGEM DESCONECTADO");
        }

		/// <summary>
		/// 登录
		/// </summary>
        public void login()
        {
            // Acts as a toggle. When not logged in, it logs in and starts listening; when already
            // logged in, it logs out instead.
            if (IntPtr.Zero == m_LoginID)
            {
                // 入参
                UInt16 u16DVRPort = 0;
                try
                {
                    // Porta must parse as a UInt16. A non-numeric or out-of-range value ends login
                    // with only a debug message and adds nothing to alarmes.
                    u16DVRPort = Convert.ToUInt16(dvr.Porta);
                }
                catch
                {
                    Debug.Print("Input port error(输入端口错误)!");
                    return;
                }



                // 入参
                m_DeviceInfo = new NET_DEVICEINFO_Ex();
                // 记录登录状态
                m_LoginID = NETClient.Login(dvr.HostIP, u16DVRPort, dvr.Usuario, dvr.Senha,
                    EM_LOGIN_SPAC_CAP_TYPE.TCP, IntPtr.Zero, ref m_DeviceInfo);

                Thread.Sleep(120);
                
                if (IntPtr.Zero == m_LoginID)
                {
                    // 失败原因
                    string error = NETClient.GetLastError();
                    // A timeout is reported as a disconnected DVR; any other error carries the
                    // SDK's own text.
                    if (error.Contains("Time out"))
                        alarmes.Add("FALHA NO LOGIN - DVR DESCONECTADO!");
                    else
                        alarmes.Add("FALHA NO LOGIN - " + error);
                }
                else
                {
                    m_AlarmCallBack = AlarmCallBackEx;
                    // 打开报警
                    bool result = NETClient.StartListen(m_LoginID);
                    if (!result)
                    {

                        // 失败原因
                        string error = NETClient.GetLastError();
                        alarmes.Add("FALHA NO LOGIN - " + error);
                    }
                    else m_ID = 1;
                }
            }
            else
            {
                // If Logout fails, m_LoginID keeps its handle, so the next call tries to log out
                // again.
                bool result = NETClient.Logout(m_LoginID);
                if (!result)
                {
                    return;
                }
                m_LoginID = IntPtr.Zero;
            }
        }




		public void TerminarESalvar()
        {
            // Stops listening and then logs out. If either step fails it returns early, which
            // skips Cleanup and leaves m_LoginID set.
            try
            {
                if (IntPtr.Zero != m_LoginID)
                {
                    // 停止报警
                    bool result = NETClient.StopListen(m_LoginID);
                    if (!result)
                    {
                        Debug.Print(NETClient.GetLastError());
                        return;
                    }
                    else
                    {
                        Debug.Print("StopListen SUCESSO");
                    }


                        result = NETClient.Logout(m_LoginID);
                    if (!result)
                    {
                        Debug.Print(NETClient.GetLastError());
                        return;
                    }
                    else                       {
                        Debug.Print("Logout SUCESSO");
                    }
                        
                }
                // Runs even when no login happened, releasing what Init set up.
                NETClient.Cleanup();
                m_LoginID = IntPtr.Zero;
            }
            catch (Exception ex)
            {
                eventLog.WriteEntry("Ocorreu um erro: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public void Dispose()
        {
            // Logs out without checking the result and always calls Cleanup. After TerminarESalvar
            // has already cleaned up, this calls Cleanup a second time.
            if (m_LoginID != IntPtr.Zero)
            {                
                NETClient.Logout(m_LoginID);
            }
            NETClient.Cleanup();
        }

        /// <summary>
        /// Result of one IniciarServico pass: the alarm lines, and the channel indexes with regular
        /// recording as a comma-separated string.
        /// </summary>
        public class RetornoAlarmeDvr
        {
            public List<string> alarmes { get; set; }
            public string channelsRecordingRegular { get; set; }
        }


        /// <summary>
        /// Parses the number between the first "[" and the first "]", so "a[12].b" gives 12. A line
        /// without brackets makes Substring throw, and IniciarServico's catch turns that into an
        /// event-log entry.
        /// </summary>
        private static int ExtractRecordIndex(string line)
        {
            int start = line.IndexOf("[") + 1;
            int end = line.IndexOf("]");
            string numberStr = line.Substring(start, end - start);
            return int.Parse(numberStr);
        }

        /// <summary>
        /// Returns the trimmed text after the first "=", so "x= 1 08:00 " gives "1 08:00". A line
        /// without "=" comes back whole, trimmed.
        /// </summary>
        private static string ExtractTimeSectionValue(string line)
        {
            int equalsIndex = line.IndexOf("=");
            return line.Substring(equalsIndex + 1).Trim();
        }
    }
}

/*
 * Plays back and downloads recorded video from a DVR through the NetSDK client, using a login
 * handle and channel count passed in by the caller. Load fills the camera list, allocates an
 * unmanaged int used as the device-mode argument and creates the two progress delegates. Consultar
 * queries the chosen camera and time range and starts time-based playback into the picture box;
 * the transport buttons and the track bar then act on playBackHandle. Download saves the same
 * range to a .dav file, and its progress callback drives pgbDownload; reaching 100 there starts a
 * background thread that converts the file to .mp4 with FFmpeg. Closing the form stops playback
 * and download and frees the unmanaged buffer.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using DevExpress.XtraEditors;
using NReco.VideoConverter;
using NetSDK;

namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    public partial class frmNGravacao : Form
    {
        /// <summary>
        /// SDK login handle from the caller, passed to every device call in this form.
        /// </summary>
        private int IDLogin = 0;
        /// <summary>
        /// Number of channels on the device; Load adds the items 1 to chanNum to the camera list.
        /// </summary>
        private int chanNum = 0;
        /// <summary>
        /// Its CodigoCliente becomes part of the suggested download file name.
        /// </summary>
        private PRT_DVRDTO DVRSelecionado;
        

        /// <summary>
        /// Points to an unmanaged int written as 0 in Load and passed to NETSetDeviceMode;
        /// FormClosing frees it.
        /// </summary>
        private IntPtr intPtrValue = new IntPtr();

        /// <summary>
        /// Kept in fields so the delegates handed to native code stay reachable for as long as
        /// playback or a download may call them.
        /// </summary>
        fDownLoadPosCallBack downCallBack;
        private fTimeDownLoadPosCallBack downTimeCallBack;

        /// <summary>
        /// Filled by NETQueryRecordFile and reset before each query.
        /// </summary>
        private int FileCount;
        private NET_RECORDFILE_INFO RecordFileInfo;
        /// <summary>
        /// 0 means no playback has been started; most playback calls check this first.
        /// </summary>
        private int playBackHandle = 0;

        /// <summary>
        /// Last integer percentage pushed to the UI, shared by both progress callbacks, so a
        /// control is updated only when the percentage changes; reset to 0 when a download starts.
        /// </summary>
        private int ProgressoAtual = 0;
        /// <summary>
        /// Total size from the latest playback callback; the track bar seek scales by it.
        /// </summary>
        private UInt32 dwTotalSizeAtual = 0;
        /// <summary>
        /// Joins the date part of dtInicial with the time of day of tInicial, so a date with a time
        /// of 08:30 gives that date at 08:30.
        /// </summary>
        private DateTime DataInicial
        {
            get { var dtEntrada = dtInicial.DateTime.Date; return dtEntrada.Add(tInicial.Time.TimeOfDay); }
        }
        private DateTime DataFinal
        {
            get { var dtEntrada = dtFinal.DateTime.Date; return dtEntrada.Add(tFinal.Time.TimeOfDay); }
        }
        /// <summary>
        /// Handle of the running download; 0 means none has started.
        /// </summary>
        private int IDRecordFile = 0;

        /// <summary>
        /// Holds the suggested name and then the path chosen in the save dialog; the conversion
        /// thread derives the .mp4 path from it.
        /// </summary>
        String fileName = "";

        #region Inicialização das telas

        public frmNGravacao(PRT_DVRDTO pDVR, int pIDLogin, int pChanNum)
        {
            InitializeComponent();
            IDLogin = pIDLogin;
            chanNum = pChanNum;
            DVRSelecionado = pDVR;
        }

        private void frmNGravacao_Load(object sender, EventArgs e)
        {
            cbxCamera.Properties.Items.Clear();
            for (int i = 1; i <= chanNum; i++)
            {
                cbxCamera.Properties.Items.Add(i);
            }

            cbxCamera.SelectedIndex = 0;

            // Allocates room for one int and writes 0 into it, the value passed when switching the
            // device into playback mode.
            intPtrValue = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(int)));
            Marshal.StructureToPtr(0, intPtrValue, true);

            downCallBack = new fDownLoadPosCallBack(this.DownLoadPosCallBack);
            downTimeCallBack = new fTimeDownLoadPosCallBack (this.TimeDownloadPosCallBack);

            // The default range runs from midnight today to the current moment.
            dtInicial.DateTime = DateTime.Today;
            tInicial.Time = DateTime.Today;

            dtFinal.DateTime = DateTime.Now;
            tFinal.Time = DateTime.Now;

        }

        #endregion

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the speed label and its Tag to Normal (0) before a new playback.
                AlteraVelocidade(0);

                // Stops any earlier playback before the range is checked or a new one is started.
                if (playBackHandle != 0)
                    NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.STOP);

                // Equal start and end times are rejected as well.
                if (DataInicial>=DataFinal)
                {
                    XtraMessageBox.Show("Data inicial não deverá ser maior que a data final!", "Atenção");
                    return;
                }

                FileCount = 0;
                RecordFileInfo = new NET_RECORDFILE_INFO();
                // A failure here is only printed; the query still runs.
                if (NETClient.NETSetDeviceMode(IDLogin, NETClient.EM_USEDEV_MODE.MODE_PLAYBACK, intPtrValue))
                    Debug.Print(Environment.NewLine + " Set Device Mode Success!");
                else
                    Debug.Print(Environment.NewLine + " Set Devcie Mode Failed!");

                //Fazer a busca primeiro
                bool QueryRercordFile  = NETClient.NETQueryRecordFile(IDLogin, cbxCamera.SelectedIndex, RECORD_FILE_TYPE.ALLRECORDFILE, DataInicial, DataFinal, null, ref RecordFileInfo, Marshal.SizeOf(typeof(NET_RECORDFILE_INFO)), ref FileCount, 15000, false);

    
                // Playback starts only when the query succeeds. Both calls pass
                // cbxCamera.SelectedIndex, so list items 1..n map to channel indexes 0..n-1.
                if (QueryRercordFile)
                {
                    // Por duração
                    playBackHandle = NETClient.NETPlayBackByTimeEx2(IDLogin, cbxCamera.SelectedIndex, DataInicial, DataFinal, pbxImagem.Handle, downCallBack, IntPtr.Zero, null, IntPtr.Zero, 0, 10000);

                    // A zero handle from the SDK means playback could not be opened.
                    if (playBackHandle == 0)
                    {
                        XtraMessageBox.Show("Retorno da gravação por tempo deu erro.", "Atenção");
                        return;
                    }


                    // Reads the key from the RENNERIO_CHAVE_DVR environment variable, falling back
                    // to a built-in string when it is unset.
                    NETClient.NetSetSecurityKey(playBackHandle, Environment.GetEnvironmentVariable("RENNERIO_CHAVE_DVR") ?? "WDELTAGOMEGAB");
                    NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.RESUME);
                    // Tag "PLAY" means playing with the pause icon shown; pbtnPlayPause_Click
                    // flips both.
                    pbtnPlayPause.Tag = "PLAY";
                    pbtnPlayPause.Image = global::Rennerio.WindowsForms.V2.Properties.Resources.pause_16x16;

                }
                else
                {
                    XtraMessageBox.Show("Nenhuma gravação encontrada.", "Atenção");
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }

        }

        /// <summary>
        /// Called by the SDK during playback, off the UI thread. The percentage is downloaded * 100
        /// / total, so 250 of 1000 gives 25, and Invoke moves the track bar update onto the UI
        /// thread.
        /// </summary>
        private void DownLoadPosCallBack(int lPlayHandle, uint dwTotalSize, uint dwDownLoadSize, IntPtr dwUser)
        {
            try
            {
                // Stored so tbcGravacao_MouseUp can turn the slider value back into a position.
                dwTotalSizeAtual = dwTotalSize;

                decimal fValor = (decimal)(dwDownLoadSize * 100 / dwTotalSize);
                int valor = (int)Math.Round(fValor);

                if (valor != ProgressoAtual)
                {
                    ProgressoAtual = valor;
                    this.Invoke(new Action(() => 
                    {
                        tbcGravacao.EditValue = valor; 
                    }));

                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }

        }

        /// <summary>
        /// Stops playback and any download before the unmanaged buffer is released.
        /// </summary>
        private void frmNGravacao_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (playBackHandle != 0)
                NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.STOP);

            if (IDRecordFile != 0)
                NETClient.NETStopDownload(IDRecordFile);

            if (intPtrValue != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(intPtrValue);
                // Zeroing the pointer keeps a later close from freeing it a second time.
                intPtrValue = IntPtr.Zero;
            }
        }

        private void tbcGravacao_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Seeks when the slider is released: with a total of 1000 and the slider at 40 the value
        /// is 1000 * 40 / 100 = 400. Playback is paused, seeked and resumed in that order; errors
        /// are only printed.
        /// </summary>
        private void tbcGravacao_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {

                UInt16 valor = Convert.ToUInt16(((long)dwTotalSizeAtual * tbcGravacao.Value) / 100L);

                NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.PAUSE);
                  
                NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.SEEK_BY_RATE, valor);

                NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.RESUME);

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnStop_Click(object sender, EventArgs e)
        {
            try
            {
                if (playBackHandle != 0)
                    NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.STOP);
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnSlow_Click(object sender, EventArgs e)
        {
            try
            {
                if (playBackHandle != 0)
                {
                    // The speed label moves only when the SDK accepts the change, so from Tag 0 it
                    // becomes -1 and shows "Velocidade: -1X".
                    if (NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.REDUCE_SPEED))
                        AlteraVelocidade(Convert.ToInt32(lblVelocidade.Tag) - 1);
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnPlayPause_Click(object sender, EventArgs e)
        {
            try
            {

                if (playBackHandle != 0)
                {
                    // The current Tag picks the command: "PLAY" sends PAUSE and "PAUSE" sends
                    // RESUME; the Tag and icon are then flipped to match.
                    NETClient.NETPlayBackControl(playBackHandle, pbtnPlayPause.Tag.ToString()== "PLAY" ? PLAY_CONTROL.PAUSE :  PLAY_CONTROL.RESUME);
                    pbtnPlayPause.Tag = pbtnPlayPause.Tag.ToString() == "PLAY" ? "PAUSE" : "PLAY";
                    pbtnPlayPause.Image = pbtnPlayPause.Tag.ToString() == "PLAY" ? global::Rennerio.WindowsForms.V2.Properties.Resources.pause_16x16 : global::Rennerio.WindowsForms.V2.Properties.Resources.play_16x16;
                }
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnFast_Click(object sender, EventArgs e)
        {
            try
            {
                if (playBackHandle != 0)
                {
                    // Same as pbtnSlow_Click but upward, so Tag 0 becomes 1 and shows "Velocidade:
                    // 1X".
                    if (NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.ADD_SPEED))
                        AlteraVelocidade(Convert.ToInt32(lblVelocidade.Tag) + 1);
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void pbtnDownload_Click(object sender, EventArgs e)
        {
            try
            {

                // Both are reset so the first callback of the new download updates the bar.
                ProgressoAtual = 0;
                pgbDownload.EditValue = 0;

                // The suggested name is "Cliente <code> - Camera <number> - <start>_<end>", each
                // time formatted as ddMMyyyy HHmmss.
                fileName = "Cliente " + DVRSelecionado.CodigoCliente + " - " + "Camera " + cbxCamera.Text + " - " + DataInicial.ToString("ddMMyyyy HHmmss") + "_" + DataFinal.ToString("ddMMyyyy HHmmss") ;

                sfdGravacao.FileName = fileName + ".dav";

                if (sfdGravacao.ShowDialog() == DialogResult.OK)
                {
                    // Playback is stopped before downloading, and an earlier download is stopped
                    // before its handle is replaced.
                    NETClient.NETPlayBackControl(playBackHandle, PLAY_CONTROL.STOP);

                    if (IDRecordFile != 0)
                        NETClient.NETStopDownload(IDRecordFile);
                    fileName = sfdGravacao.FileName;
                    // A zero handle means the download did not start.
                    IDRecordFile = NETClient.NETDownloadByTime(IDLogin, cbxCamera.SelectedIndex, 0, DataInicial, DataFinal, fileName, downTimeCallBack, IntPtr.Zero);
                    if(IDRecordFile==0)
                    {
                        XtraMessageBox.Show("Não foi possivel iniciar o download!", "Atenção");
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }

        }

        /// <summary>
        /// Download progress callback from the SDK, also off the UI thread; the percentage is
        /// computed as in DownLoadPosCallBack. A size of -1 or a value above 100 forces the bar to
        /// 100, which is what triggers the conversion in pgbDownload_EditValueChanged.
        /// </summary>
        private void TimeDownloadPosCallBack(int lPlayHandle, int dwTotalSize, int dwDownLoadSize, int index, NET_RECORDFILE_INFO recordfileinfo, IntPtr dwUser)
        {
            try
            {

                decimal fValor = (decimal)(dwDownLoadSize * 100 / dwTotalSize);
                int valor = (int)Math.Round(fValor);

                if (valor != ProgressoAtual)
                {
                    ProgressoAtual = valor;
                    this.Invoke(new Action(() =>
                    {
                        pgbDownload.EditValue = valor;
                    }));
                }

                if ((dwDownLoadSize == -1 || valor>100) && ProgressoAtual != 100)
                {
                    ProgressoAtual = 100;

                    pgbDownload.Invoke(new Action(() =>
                    {
                        if (Convert.ToInt32(pgbDownload.EditValue) != 100)
                            pgbDownload.EditValue = 100;
                    }));
                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        /// <summary>
        /// Tag holds the speed step as an int, 0 meaning Normal; the Slow and Fast buttons read it
        /// back to step by one.
        /// </summary>
        private void AlteraVelocidade(int pValor)
        {
            if (pValor != 0)
                lblVelocidade.Text = "Velocidade: " + pValor.ToString() + "X";
            else
                lblVelocidade.Text = "Velocidade: " + "Normal";

            lblVelocidade.Tag = pValor;
            lblVelocidade.Refresh();
        }

        private void pgbDownload_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The hidden-marquee check keeps a second change to 100 from starting another
                // conversion while one is running.
                if(Convert.ToInt32(pgbDownload.EditValue)== 100 && !mpbConvert.Visible)
                {
                    mpbConvert.Visible = true;
                    mpbConvert.Refresh();


                    // The conversion runs on its own thread so the form keeps responding;
                    // afterwards it shows the result and hides the marquee through Invoke.
                    Thread thr = new Thread(new ParameterizedThreadStart((t) => 
                    {
                        try
                        {
                            // Stays the error message unless ConvertMedia returns without
                            // throwing.
                            string retorno = "Erro ao converter!";

                            try
                            {

                                
                                var _converter = new FFMpegConverter();

                                 _converter.ConvertMedia(fileName, fileName.Replace(".dav", ".mp4"), "mp4");
                                retorno =   "Video convertido com sucesso!";

                            }
                            catch (Exception exConv)
                            {
                                Debug.Print(exConv.Message);
                            }

                            this.Invoke(new Action(() => 
                            {
                                XtraMessageBox.Show(retorno, "Atenção");
                            }));                           

                            mpbConvert.Invoke(new Action(() => 
                            {
                                try
                                {
                                    mpbConvert.Visible = false;
                                    mpbConvert.Refresh();
                                }
                                catch (Exception exxx)
                                {
                                    XtraMessageBox.Show(exxx.Message, "Atenção");
                                }
                            }));
                            
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show(ex.Message, "Atenção");
                        }
                    }));

                    thr.Start();

                }

            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
            }
        }

        private void Converter_ConvertProgress(object sender, ConvertProgressEventArgs e)
        {
        }
    }
}

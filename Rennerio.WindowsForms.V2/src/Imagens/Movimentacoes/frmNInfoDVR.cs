/*
 * Shows a DVR's system, network and channel settings read through the NetSDK client using a login
 * handle obtained elsewhere, and lets the user rename one channel. On Load, Carregar reads the
 * system attributes first. It then reads the channel configs into an array sized from the
 * video-capture count, and finally the network config, filling the disabled controls and binding a
 * Canal list to the grid. A left double-click on a grid row stores that Canal in the description
 * box's Tag. Aplicar writes the edited name into the cached channel array, sends the whole array
 * back and reloads, so the Tag is the state linking the two handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using NetSDK;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
namespace Rennerio.WindowsForms.V2.Imagens.Movimentacoes
{
    public partial class frmNInfoDVR : Form
    {
        /// <summary>
        /// pIDLogin must already be a valid session for pDVR; the form never logs in itself, and
        /// every NETGetDevConfig and NETSetDevConfig call reuses this handle.
        /// </summary>
        public frmNInfoDVR(Rennerio.Classes.PRT_DVRDTO pDVR, int pIDLogin)
        {
            InitializeComponent();
            IDLogin = pIDLogin;
            DVRSelecionado = pDVR;

            // A null Tag means no channel is selected, which makes cbtnAplicar_Click do nothing
            // until a row is double-clicked.
            this.ctxtDescricaoCanal.Tag = null;
        }

        private void frmNInfoDVR_Load(object sender, EventArgs e)
        {
            Carregar();
        }

        private void Carregar()
        {
            if (NETClient.NETGetDevConfig(IDLogin, ref AtributosConfigSistema))
            {
                this.SetDadosDevice();

                // When the read succeeds but returns a default-constructed struct, the device tab
                // is still filled but the channel read and grid rebuild are skipped.
                if (AtributosConfigSistema.Equals(new NETDEV_SYSTEM_ATTR_CFG()) == false)
                {
                    // The grid is detached before the list is cleared and rebound only after it is
                    // refilled, so a reload after Aplicar rebuilds the rows from fresh device
                    // data.
                    gcCanais.DataSource = null;
                    Canais.Clear();

                    // One entry per video input, e.g. byVideoCaptureNum 8 gives 8 channel structs
                    // for the SDK to fill; this array is later edited and sent back by
                    // cbtnAplicar_Click.
                    AtributosConfigCanais = new NETDEV_CHANNEL_CFG[AtributosConfigSistema.byVideoCaptureNum];

                    if (NETClient.NETGetDevConfig(IDLogin, ref AtributosConfigCanais))
                    {
                        for (int i = 0; i < AtributosConfigSistema.byVideoCaptureNum; i++)
                        {
                            var item = new Canal();
                            // Numbers are 1-based for display; cbtnAplicar_Click subtracts 1, so
                            // channel 3 maps back to AtributosConfigCanais[2].
                            item.Numero = i + 1;
                            item.Descricao = NETClient.NETByteArrayToString(AtributosConfigCanais[i].szChannelName);
                            Canais.Add(item);

                        }

                        gcCanais.DataSource = Canais;
                        gvCanais.BestFitColumns();
                    }
                    else
                        XtraMessageBox.Show(NETClient.LastOperationInfo.errMessage, "Atenção");
                }
            }
            else
                XtraMessageBox.Show(NETClient.LastOperationInfo.errMessage, "Atenção");

            // Runs even when the system read failed, so the network tab can still be filled on its
            // own.
            if (NETClient.NETGetDevConfig(IDLogin, ref AtributosConfigNetwork))
                this.SetDadosNetwork();
            else
                XtraMessageBox.Show(NETClient.LastOperationInfo.errMessage, "Atenção");
        }

        private void SetDadosDevice()
        {
            try
            {
                txtDeviceType1.Text = AtributosConfigSistema.DevType();

                txtDeviceType2.Text = "";

                // Unlike the helper used for txtDeviceType1, this casts every byte of szDevType to
                // a char across the full array length.
                for (int i = 0; i < AtributosConfigSistema.szDevType.Length; i++)
                {
                    txtDeviceType2.Text += ((char)AtributosConfigSistema.szDevType[i]).ToString();
                }

                txtSerialNumber.Text = AtributosConfigSistema.DevSerialNo();

                txtVideoInputNumber.Text = AtributosConfigSistema.byVideoCaptureNum.ToString("D");

                txtAudioInputNumber.Text = AtributosConfigSistema.byAudioCaptureNum.ToString("D");

                txtAlarmeInputNumber.Text = AtributosConfigSistema.byAlarmInNum.ToString("D");

                txtAlarmeOutputNumber.Text = AtributosConfigSistema.byAlarmOutNum.ToString("D");

                txtNetworkPortIndex.Text = AtributosConfigSistema.byNetIONum.ToString("D");

                txtUSBNumber.Text = AtributosConfigSistema.byUsbIONum.ToString("D");

                txtIDENumber.Text = AtributosConfigSistema.byIdeIONum.ToString("D");

                txtRS232Number.Text = AtributosConfigSistema.byComIONum.ToString("D");

                txtParallelPortIndex.Text = AtributosConfigSistema.byLPTIONum.ToString("D");

                txtIntercomInputNumber.Text = AtributosConfigSistema.byTalkInChanNum.ToString("D");

                txtIntercomOutputNumber.Text = AtributosConfigSistema.byTalkOutChanNum.ToString("D");

                txtDecoderChannelNumber.Text = AtributosConfigSistema.byDecodeChanNum.ToString();

                txtIDEControllerNumber.Text = AtributosConfigSistema.byIdeControlNum.ToString();

                txtIDEControlType.Text = AtributosConfigSistema.byIdeControlType.ToString();

                txtVGANumber.Text = AtributosConfigSistema.byVgaIONum.ToString();

                txtDeviceNumber.Text = AtributosConfigSistema.wDevNo.ToString();

                txtRecordPackLength.Text = AtributosConfigSistema.byRecordLen.ToString();

                txtIndexInicialCanal.Text = AtributosConfigSistema.byStartChanNo.ToString();

                txtSoftwareVersion.Text = "Software version number:" + NETClient.NETUInt32ToString(AtributosConfigSistema.stVersion.dwSoftwareVersion, "V1.V2")
                + "; SoftwareBuildData:" + NETClient.NETUInt32ToString(AtributosConfigSistema.stVersion.dwSoftwareBuildDate, "yyyy/m/d");

                // Device codes are used directly as combo indexes, so the item order set in the
                // designer must match them, e.g. byVideoStandard 1 selects "NTSC".
                cbxHDDOver.SelectedIndex = (int)AtributosConfigSistema.byOverWrite;

                cbxVideoFormat.SelectedIndex = (int)AtributosConfigSistema.byVideoStandard;

                cbxStandardTime.SelectedIndex = (int)AtributosConfigSistema.byTimeFmt;

                cbxDataFormat.SelectedIndex = (int)AtributosConfigSistema.byDateFormat;

                cbxSeparadorData.SelectedIndex = (int)AtributosConfigSistema.byDateSprtr;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void SetDadosNetwork()
        {
            try
            {
                ntxtDeviceName.Text = NETClient.NETByteArrayToString(AtributosConfigNetwork.sDevName);

                ntxtTCPCount.Text = AtributosConfigNetwork.wTcpMaxConnectNum.ToString();

                ntxtPortaTCP.Text = AtributosConfigNetwork.wTcpPort.ToString();

                ntxtPortaUDP.Text = AtributosConfigNetwork.wUdpPort.ToString();

                ntxtPortaHttp.Text = AtributosConfigNetwork.wHttpPort.ToString();

                ntxtPortaHttps.Text = AtributosConfigNetwork.wHttpsPort.ToString();

                ntxtPortaSSL.Text = AtributosConfigNetwork.wSslPort.ToString();

                // Only the first ethernet entry is shown.
                ethernet = AtributosConfigNetwork.stEtherNet.FirstOrDefault();

                ntxtIPAddress.Text = NETClient.NETByteArrayToString(ethernet.sDevIPAddr);
                
                ntxtSubMask.Text = NETClient.NETByteArrayToString(ethernet.sDevIPMask);

                ntxtGateway.Text = NETClient.NETByteArrayToString(ethernet.sGatewayIP);

                // dwNetInterface indexes the six interface-type items in the order the designer
                // lists them.
                ncbxInterfaceType.SelectedIndex = (int)ethernet.dwNetInterface;

                ntxtMAC.Text = NETClient.NETByteArrayToString(ethernet.byMACAddr);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
            }
        }

        private void gvCanais_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle >= 0)
            {
                // Only a left double-click on a data row selects a channel; negative handles, such
                // as the auto-filter row, are ignored.
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    var canais = (Canal)gvCanais.GetRow(e.RowHandle);

                    this.ctxtDescricaoCanal.Text = canais.Descricao;

                    // The Canal object kept here tells cbtnAplicar_Click which array slot to
                    // overwrite.
                    this.ctxtDescricaoCanal.Tag = canais;
                }
            }
        }

        private void cbtnAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ctxtDescricaoCanal.Tag != null)
                {
                    var index = ((Canal)this.ctxtDescricaoCanal.Tag).Numero - 1;

                    // Only the selected channel's name is changed in the cached array; all other
                    // entries keep the values from the last read.
                    NETClient.NETStringToByteArry(this.ctxtDescricaoCanal.Text, ref AtributosConfigCanais[index].szChannelName);

                    // The complete channel array is sent to the device, not just the edited entry.
                    if (NETClient.NETSetDevConfig(IDLogin, this.AtributosConfigCanais))
                    {
                        XtraMessageBox.Show("Salvo com sucesso!", "Atenção");

                        // Reloading refreshes all tabs and rebuilds the grid from what the device
                        // now reports.
                        this.Carregar();
                    }
                    else
                        XtraMessageBox.Show("Erro ao salvar!" + Environment.NewLine + NETClient.LastOperationInfo.errMessage, "Atenção");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }

            // The selection is cleared on success, failure or exception alike, so another
            // double-click is needed before the next Aplicar.
            this.ctxtDescricaoCanal.Tag = null;
            this.ctxtDescricaoCanal.Text = "";
        }
    }
}

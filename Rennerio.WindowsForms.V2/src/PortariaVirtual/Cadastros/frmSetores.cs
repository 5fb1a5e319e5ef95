/*
 * Runs the sector registration screen for one client and implements ISetoresView, handing itself
 * to a SetoresNegocios instance in the constructor. The form and that object exchange data through
 * the view properties: Setor and Imagem are rebuilt from the controls on each read, while
 * ListaSetores, ListaCameras and ListaAcionadores rebind the grid and lookups when set. Load
 * clears the editor and then asks the business object for the three lists. Double-clicking a grid
 * row loads that sector into the editor, and the Cancelado flag from the second constructor turns
 * off saving, deleting and photo loading.
 */
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utils;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ZXing;
using ZXing.Common;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmSetores : Form, ISetoresView
    {
        /// <summary>
        /// Created in the constructor with this form as its view, so it exists before Load or any
        /// property setter that calls it.
        /// </summary>
        SetoresNegocios _negocios;
        /// <summary>
        /// Record being edited; null means a new sector, and the Setor getter keeps whatever Codigo
        /// the last assigned record carried.
        /// </summary>
        PRT_SetoresDTO _setor;
        PRT_ImagemDTO _imagem;

        int _codigoCliente;
        /// <summary>
        /// Set once by the constructor and copied into every Setor and Imagem the getters build.
        /// </summary>
        public int CodigoCliente
        {
            get
            {
                return _codigoCliente;
            }
            set
            {
                _codigoCliente = value;
            }
        }

        public PRT_SetoresDTO Setor
        {
            // Each read refills the DTO from the controls. A blank acionador becomes 0 and a
            // missing image code 0. Reading Imagem here also refreshes its bytes from the picture
            // box Tag.
            get
            {
                _setor = _setor ?? new PRT_SetoresDTO();
                _setor.CodigoCliente = CodigoCliente;
                _setor.Descricao     = txtDescricao.Text.Trim();
                _setor.NumeroSetor   = txtOrdem.Text.Trim();
                _setor.TokenEntrada  = txtTokenEntrada.Text.Trim();
                _setor.TokenSaida    = txtTokenSaida.Text.Trim();
                _setor.CodigoCamera  = (int)luCameras.EditValue;
                _setor.CodigoAcionador = luAcionadores.EditValue != null ? (int)luAcionadores.EditValue : 0;
                _setor.CodigoImagem    = _imagem != null ? Imagem.Codigo : 0;

                return _setor;
            }
            set
            {
                // _setor keeps the raw value, so passing null makes the next get start a new DTO.
                // Only the display uses the empty fallback, which clears every field.
                _setor = value;
                value = value ?? new PRT_SetoresDTO();
                txtDescricao.Text    = value.Descricao;
                txtOrdem.Text        = value.NumeroSetor;
                txtTokenEntrada.Text = value.TokenEntrada;
                txtTokenSaida.Text   = value.TokenSaida;
                luCameras.EditValue  = value.CodigoCamera;

                // Cleared first so a code of 0 shows the NullText prompt. Setting a value raises
                // luAcionadores_EditValueChanged, which also calls GerarQRCode.
                luAcionadores.EditValue = null;
                if (value.CodigoAcionador > 0) 
                    luAcionadores.EditValue = value.CodigoAcionador;
                
                Imagem = null;
                if (value.CodigoImagem > 0)
                    Imagem = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);
                
                if (value.CodigoAcionador > 0)
                    GerarQRCode(value.CodigoAcionador.ToString());

                btnSalvar.Text    = value.Codigo > 0 ? "ATUALIZAR" : "SALVAR";
                btnExcluir.Enabled = value.Codigo > 0 && !Cancelado;
                // A token button is enabled only when the token equals the empty string; a null
                // token leaves it disabled.
                btnGerarTokenEntrada.Enabled = value.TokenEntrada == "";
                btnGerarTokenSaida.Enabled   = value.TokenSaida == "";
            }
        }

        public List<PRT_SetoresDTO> ListaSetores
        {
            // The grid source is replaced, then BestFitColumns sizes the visible columns to the
            // new rows.
            set
            {
                BSSetoresDTO.Clear();
                BSSetoresDTO.DataSource = value;
                gvSetores.BestFitColumns();
            }
        }

        public List<PRT_CameraRTSPDTO> ListaCameras
        {
            // Feeds luCameras through BSCameraDTO; BSCamerasDTO is chained to the same source.
            set
            {
                BSCameraDTO.Clear();
                BSCameraDTO.DataSource = value;
            }
        }

        public PRT_ImagemDTO Imagem
        {
            // pbxImagem.Tag holds the picture as a Base64 string. Decoding it on every read picks
            // up a photo chosen in btnCarregarFoto, and a null Tag gives null bytes.
            get
            {
                _imagem = _imagem ?? new PRT_ImagemDTO();
                _imagem.CodigoCliente = CodigoCliente;
                _imagem.Imagem = null;
                if (pbxImagem.Tag != null)
                    _imagem.Imagem = Convert.FromBase64String(pbxImagem.Tag.ToString());
                
                return _imagem;
            }
            set
            {
                // The picture and Tag are cleared before loading, so assigning null leaves an
                // empty box.
                _imagem = value;
                pbxImagem.Image = null;
                pbxImagem.Tag   = null;
                if (value != null)
                {
                    pbxImagem.Image = UtilClasses.ConverteArrayEmImagem(value.Imagem);
                    pbxImagem.Tag = Convert.ToBase64String(value.Imagem);
                }
            }
        }

        /// <summary>
        /// Set only by the second constructor. Load reads it to disable three buttons, and the
        /// Setor setter keeps delete disabled.
        /// </summary>
        bool Cancelado = false;

        public List<PRT_AcionadorDTO> ListaAcionadores
        { 
            set
            {
                BSAcionadorDTO.Clear();
                BSAcionadorDTO.DataSource = value;
            }
        }

        #region QRCode
        /// <summary>
        /// QR writer settings: a 512 by 512 image with margin 2, assigned in GerarQRCode.
        /// </summary>
        BarcodeWriter BarCodeW = new BarcodeWriter();
        ZXing.Common.EncodingOptions EncodingO = new EncodingOptions 
        { 
            Width  = 512, 
            Height = 512, 
            Margin = 2 
        };
        #endregion

        public frmSetores(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios    = new SetoresNegocios(this);
            CodigoCliente = pCodigoCliente;
            // Fills the order combo with 301 entries, "00" through "300", because the format pads
            // to two digits (7 gives "07"). Text entry is disabled, so NumeroSetor is always one
            // of these.
            txtOrdem.Properties.Items.Clear();
            for (var i = 0; i < 301; i++)
            {
                txtOrdem.Properties.Items.Add(i.ToString("00"));
            }
        }

        public frmSetores(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            Cancelado = pCancelado;
        }

        private void frmSetores_Load(object sender, EventArgs e)
        {
            // Clears the editor before the lists arrive. With an empty DTO no image lookup is
            // made.
            Setor = null;
            _negocios.RetornaListaSetoresPorCliente();
            _negocios.RetornaListaAcionadoresPorCliente();

            _negocios.RetornaListaCamerasPorCliente();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnExcluir.Enabled = false;
                btnCarregarFoto.Enabled = false;
            }

         }

        private void btnCarregarFoto_Click(object sender, EventArgs e)
        {
            // On OK the dialog's Imagem string goes to both Image and Tag. The Imagem getter
            // decodes the Tag with Convert.FromBase64String, so that string must be Base64.
            using (frmSelecionaCapturaFoto frmSelecionaCapturaFoto = new frmSelecionaCapturaFoto(CodigoCliente))
            {
                if (frmSelecionaCapturaFoto.ShowDialog() == DialogResult.OK)
                {
                    pbxImagem.Image = UtilForms.ConvertStringInImage(frmSelecionaCapturaFoto.Imagem);
                    pbxImagem.Tag = frmSelecionaCapturaFoto.Imagem;
                    pbxImagem.Refresh();
                }
            } 
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // A description that is blank after trimming stops the save and puts focus back in the
            // field.
            if (txtDescricao.Text.Trim().Length <= 0)
            {
                XtraMessageBox.Show("Preencha a descrição.", "Atenção");
                txtDescricao.Focus();
                return;
            }
          
            // The result flag only selects which message box is shown.
            bool retorno = _negocios.SalvarOuAtualiarSetores();
            if (retorno)
            {
                XtraMessageBox.Show("Salvo com sucesso", "Sucesso");
            }
            else
            {
                XtraMessageBox.Show("Erro ao salvar", "Atenção");
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Resets the editor to a new, empty sector.
            Setor = null;
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            bool retorno = _negocios.ExcluirSetores();
            if (retorno)
            {
                XtraMessageBox.Show("Excluido com sucesso!", "Atenção");
            }
            else
            {
                XtraMessageBox.Show("Erro ao excluir", "Atenção");
            }
        }

        private void gvSetores_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles, such as the auto filter row's, are not data rows and are
                // skipped. Only a left double-click loads the row.
                if (e.RowHandle >= 0)
                {
                    var d_Setor = (PRT_SetoresDTO)gvSetores.GetRow(e.RowHandle);
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Setor = d_Setor;
                        // Setor is read back through its getter, which now reflects the controls
                        // just filled.
                        btnGerarTokenEntrada.Enabled = (Setor.TokenEntrada == "") ;
                        btnGerarTokenSaida.Enabled   = (Setor.TokenSaida == "");

                    }
                   
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and also logged through the business object.
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
            }
            
            
        }

        private void btnBaixarQRCode_Click(object sender, EventArgs e)
        {
            ImageFormat formato = ImageFormat.Png;

            sfdQR.FileName = txtDescricao.Text;
            if (sfdQR.ShowDialog() == DialogResult.OK)
            {
                string ext = Path.GetExtension(sfdQR.FileName);
                // The extension comparison is case-sensitive: ".jpg" gives Jpeg and ".bmp" gives
                // Bmp, and anything else, ".JPG" included, stays Png.
                switch (ext)
                {
                    case ".jpg": formato = ImageFormat.Jpeg; break;
                    case ".bmp": formato = ImageFormat.Bmp; break;
                }
            }
        }

        public void GerarQRCode(string pTexto)
        {
            try
            {
               
                // The text is JSON-serialized first, so it gains quotes before encoding. For "5":
                // JSON "\"5\"", UTF-8 bytes 22 35 22 (hex), Base64 "IjUi".
                string jsonString = JsonConvert.SerializeObject(pTexto);
                byte[] jsonBytes = Encoding.UTF8.GetBytes(jsonString);
                string pvTexto = Convert.ToBase64String(jsonBytes);
        

                BarCodeW.Options = EncodingO;
                BarCodeW.Format = BarcodeFormat.QR_CODE;
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);
                XtraMessageBox.Show(ex.Message);
            }
            
        }

        private void luAcionadores_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared lookup gives null and is skipped. The cast relies on the Codigo value
            // member being an int.
            if (luAcionadores.EditValue != null)
            {
                int Codigo = (int)luAcionadores.EditValue;
                GerarQRCode(Codigo.ToString());
            }
        }

        private string GerarToken(int pLength = 16)
        {
            try
            {
                // Format "N" yields 32 hex digits with no hyphens. A length under 32 keeps that
                // many leading characters (default 16), and 32 or more returns all 32. A negative
                // length makes Substring throw, which is logged, and the method returns "".
                var pvToken = Guid.NewGuid().ToString("N");
                if (pLength < 32)
                    pvToken  = pvToken.Substring(0, pLength);

                return pvToken;
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex);

            }

            return "";
        }

        private void btnGerarTokenEntrada_Click(object sender, EventArgs e)
        {
            // The getter reads the text box just filled, so a non-empty token disables the button
            // again.
            txtTokenEntrada.Text = GerarToken();
            btnGerarTokenEntrada.Enabled = Setor.TokenEntrada == "";
        }

        private void btnGerarTokenSaida_Click(object sender, EventArgs e)
        {
            txtTokenSaida.Text = GerarToken();
            btnGerarTokenSaida.Enabled = Setor.TokenSaida == "";
        }
    }
}

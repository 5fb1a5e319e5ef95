/*
 * A person/face screen that, once shown, reconciles the stored person records with the current
 * resident, employee and authorised-person lists, then lets the user assign a route to one person
 * and run face detection on the stored photos of selected people. The Shown handler runs the sync,
 * which creates, updates or deletes person records and reloads the grid, and only then enables the
 * editing panel, the grid and the validate button. Double-clicking a row pushes that record
 * through the Pessoa setter into the read-only fields, photo and route lookup, and the save button
 * writes the chosen route back into that same object. The form cannot be closed until the sync has
 * ended.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.Componentes;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Emgu.CV;
using Emgu.CV.Structure;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    public partial class frmPessoa : AuditoriaForm, IPessoaView
    {
        #region Construtores
        /// <summary>
        /// Business object built with this form as its view; the form calls it for every load and
        /// save and reads the server host and port from its Parametro when building photo URLs.
        /// </summary>
        private PessoaNegocios _negocios;
        public frmPessoa(int pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new PessoaNegocios(this);
            this.CodigoCliente = pCodigoCliente;
        }

        /// <summary>
        /// Chains to the main constructor, so the business object and client code are set before
        /// Cancelado; when Cancelado is true, Load disables saving and validation and Shown keeps
        /// validation disabled.
        /// </summary>
        public frmPessoa(int pCodigoCliente, bool pCancelado) : this(pCodigoCliente)
        {
            this.Cancelado = pCancelado;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Propriedade que coleta as informações da tela
        /// </summary>
        private PRT_PessoaDTO _pessoa = null;
        public PRT_PessoaDTO Pessoa
        {
            get
            {
                // Created on demand so that a save works before any row has been opened.
                if (_pessoa == null)
                    _pessoa = new PRT_PessoaDTO();

                // Read from the lookup on every get, so callers always see the route currently
                // chosen on screen; no selection gives 0.
                _pessoa.CodigoRota = luRota.EditValue != null ? (int)luRota.EditValue : 0;

                return _pessoa;
            }
            set
            {
                // The incoming reference is stored as is; when it is a grid row, route edits made
                // later through _pessoa change that row object too.
                _pessoa = value;

                // A null value still clears the fields by showing an empty DTO, while _pessoa
                // stays null.
                if (value == null)
                    value = new PRT_PessoaDTO();

                txtNome.Text = value.Nome;
                txtCelular1.Text = value.Celular;
                txtTipo.Text = value.TipoReferencia;

                // Cleared first so a person with no route (CodigoRota 0) shows the lookup's null
                // text rather than the route of the person shown before.
                luRota.EditValue = null;
                if (value.CodigoRota > 0)
                    luRota.EditValue = value.CodigoRota;

                // A route above 0 means the record already has one, so the button offers an update
                // instead of a first save.
                btnSalvar.Text = value.CodigoRota > 0 ? "ATUALIZAR" : "SALVAR";

                // The PictureBox loads the photo from the Web API using this URL; for example
                // CodigoImagem 15 ends the path with /FileImage/15/P.
                pbxImagem.ImageLocation = string.Format("http://{0}:{1}/WebAPI/User/FileImage/{2}/P", _negocios.Parametro.HostServidor, _negocios.Parametro.PortaServidorWebAPI, value.CodigoImagem);
            }
        }


        public List<PRT_PessoaDTO> ListaPessoas { get; set; }

        public List<PRO_RotaUniversalDTO> ListaRotas { get; set; }

        public PRT_ResidenteDTO Residente { get; set; }

        public PRT_FuncionarioDTO Funcionario { get; set; }

        public PRT_AutorizadoDTO Autorizado { get; set; }
        #endregion

        #region Metodos Principais        
        private void CarregarListaRotas()
        {
            // The route list is then read from ListaRotas, and the lookup is rebound to it.
            _negocios.RetornaListaRotasporCliente();

            BSRotaUniversalDTO.Clear();
            BSRotaUniversalDTO.DataSource = ListaRotas;
        }

        public void CarregaListaPessoas()
        {
            // The person list is then read from ListaPessoas; BestFitColumns is needed because the
            // grid view has ColumnAutoWidth off.
            _negocios.RetornaListaPessoas();
            BSPessoaDTO.Clear();
            BSPessoaDTO.DataSource = ListaPessoas;
            gvPessoas.BestFitColumns();
        }
        #endregion

        #region Eventos Form
        private void frmPessoa_Load(object sender, EventArgs e)
        {
            // Clears the detail fields and the photo URL before the first load.
            this.Pessoa = null;

            CarregarListaRotas();

            if (Cancelado)
            {
                btnSalvar.Enabled = false;
                btnValidarFaciais.Enabled = false;
            }
        }

        private async void frmPessoa_Shown(object sender, EventArgs e)
        {
            // Returns control to the message loop so the form can paint before the long sync
            // starts on the UI thread.
            await System.Threading.Tasks.Task.Yield();

            // The result decides whether the panel, the grid and the validate button become
            // usable; after a failed sync they stay disabled.
            finalizouProcesso = await this.SincronizaDadosCadastrados();

            pnlPrincipal.Enabled = finalizouProcesso;
            gpcPessoas.Enabled = finalizouProcesso;  
            btnValidarFaciais.Enabled = finalizouProcesso && !Cancelado;

            // Set to true even after a failure so that FormClosing stops blocking the close.
            finalizouProcesso = true;
        }

        /// <summary>
        /// Runs on the UI thread and writes the person records in three passes (residents,
        /// employees, authorised people), then deletes every person record no pass has claimed. A
        /// record is matched by the key TipoReferencia + "-" + CodigoReferencia; for example
        /// resident Codigo 42 matches the persons whose key is "RESIDENTE-42". Returns true after
        /// reloading the grid, or false after logging any exception.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> SincronizaDadosCadastrados()
        {
            try
            {
                // Refreshes ListaPessoas, which is then used as the starting set of unclaimed
                // records.
                _negocios.RetornaListaPessoas();

                var listaResidentes = _negocios.RetornaListaResidentes();
                // A null list from the business layer is treated as empty, so that pass does
                // nothing.
                if (listaResidentes == null)
                    listaResidentes = new List<PRT_ResidenteDTO>();

                var listaFuncionarios = _negocios.RetornaListaFuncionarios();
                if (listaFuncionarios == null)
                    listaFuncionarios = new List<PRT_FuncionarioDTO>();

                var listaAutorizados = _negocios.RetornaListaAutorizados();
                if (listaAutorizados == null)
                    listaAutorizados = new List<PRT_AutorizadoDTO>();

                // Working set of records not yet matched to a source entry; whatever is left after
                // the three passes is deleted.
                var pessoasFantasmas = this.ListaPessoas;

                // One progress step per source entry; for example 3 residents, 2 employees and 0
                // authorised people give a maximum of 5.
                int totalItens = listaResidentes.Count + listaFuncionarios.Count + listaAutorizados.Count;

                pgrSincronismo.Properties.Maximum = totalItens;
                pgrSincronismo.Position = 0;

                foreach (var item in listaResidentes)
                {
                    // Every person with this key is updated, so duplicated person records all
                    // receive the same data.
                    var lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "RESIDENTE" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (var itemU in lista)
                        {
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "RESIDENTE";
                            itemU.Nome = item.Nome;
                            itemU.Celular = item.CelularUm;

                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            itemU.CodigoUnidade = item.CodigoUnidade;
                            itemU.CPF = item.CPF;
                            itemU.DataNascimento = item.DataNascimento;

                            // A route already set on the person (non-zero) wins over the source's
                            // route, which keeps routes chosen on this screen through later syncs.
                            if (itemU.CodigoRota == 0)
                                itemU.CodigoRota = item.CodigoRota;

                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        // No person record has this key yet, so one is created carrying the
                        // source's route.
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "RESIDENTE";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.CelularUm;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CodigoUnidade = item.CodigoUnidade;
                        pessoa.DataNascimento = item.DataNascimento;
                        pessoa.CPF = item.CPF;
                        pessoa.CodigoRota = item.CodigoRota;

                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }

                    // Drops the matched key from the working set; if a source list repeats a
                    // Codigo, the second entry finds no match and goes to the create branch.
                    pessoasFantasmas = pessoasFantasmas.Where
                        (w => w.TipoReferencia + "-" + w.CodigoReferencia != "RESIDENTE" + "-" + item.Codigo).ToList();

                    pgrSincronismo.Position++;
                    // The short await lets the message loop repaint the progress bar between
                    // entries.
                    await System.Threading.Tasks.Task.Delay(10);
                }

                // Same matching as residents but with the "FUNCIONARIO" prefix; DataNascimento is
                // not copied in this pass.
                foreach (var item in listaFuncionarios)
                {
                    var lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "FUNCIONARIO" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (var itemU in lista)
                        {
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "FUNCIONARIO";
                            itemU.Nome = item.Nome;
                            itemU.Celular = item.CelularUm;
                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            itemU.CPF = item.CPF;
                            itemU.CodigoUnidade = item.CodigoUnidade;

                            if (itemU.CodigoRota == 0)
                                itemU.CodigoRota = item.CodigoRota;

                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "FUNCIONARIO";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.CelularUm;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CodigoUnidade = item.CodigoUnidade;
                        pessoa.CPF = item.CPF;
                        pessoa.CodigoRota = item.CodigoRota;

                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }

                    pessoasFantasmas = pessoasFantasmas.Where
                        (w => w.TipoReferencia + "-" + w.CodigoReferencia != "FUNCIONARIO" + "-" + item.Codigo).ToList();

                    pgrSincronismo.Position++;
                    await System.Threading.Tasks.Task.Delay(10);
                }

                // Same matching with the "AUTORIZADO" prefix; the phone comes from Celular, and a
                // missing CodigoUnidade becomes 0.
                foreach (var item in listaAutorizados)
                {
                    var lista = pessoasFantasmas.Where(w => w.TipoReferencia + "-" + w.CodigoReferencia == "AUTORIZADO" + "-" + item.Codigo).ToList();
                    if (lista != null && lista.Count > 0)
                    {
                        foreach (var itemU in lista)
                        {
                            itemU.CodigoReferencia = item.Codigo;
                            itemU.TipoReferencia = "AUTORIZADO";
                            itemU.Nome = item.Nome;
                            itemU.Celular = item.Celular;
                            itemU.CodigoImagem = item.CodigoImagem;
                            itemU.CodigoCliente = item.CodigoCliente;
                            itemU.Unidade = item.NumeroApartamento;
                            itemU.CPF = item.CPF;
                            itemU.CodigoUnidade = item.CodigoUnidade.HasValue ? item.CodigoUnidade.Value : 0; ;

                            if (itemU.CodigoRota == 0)
                                itemU.CodigoRota = item.CodigoRota;

                            _negocios.SalvarOuAtualizarPessoas(itemU);
                        }
                    }
                    else
                    {
                        PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                        pessoa.CodigoReferencia = item.Codigo;
                        pessoa.TipoReferencia = "AUTORIZADO";
                        pessoa.Nome = item.Nome;
                        pessoa.Celular = item.Celular;
                        pessoa.CodigoImagem = item.CodigoImagem;
                        pessoa.CodigoCliente = item.CodigoCliente;
                        pessoa.Unidade = item.NumeroApartamento;
                        pessoa.CPF = item.CPF;
                        pessoa.CodigoUnidade = item.CodigoUnidade.HasValue ? item.CodigoUnidade.Value : 0;
                        pessoa.CodigoRota = item.CodigoRota;

                        _negocios.SalvarOuAtualizarPessoas(pessoa);
                    }

                    pessoasFantasmas = pessoasFantasmas.Where
                        (w => w.TipoReferencia + "-" + w.CodigoReferencia != "AUTORIZADO" + "-" + item.Codigo).ToList();

                    pgrSincronismo.Position++;
                    await System.Threading.Tasks.Task.Delay(10);
                }

                // Records still here matched no resident, employee or authorised entry, so they
                // are deleted.
                foreach (var item in pessoasFantasmas)
                {
                    _negocios.ExcluirPessoa(item);
                }

                // Rebinds the grid only after all writes and deletes, so it shows the reconciled
                // list.
                CarregaListaPessoas();

                return true;
            }
            catch (Exception ex)
            {
                // The error is logged and execution falls through to return false.
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, true);
            }
            return false;
        }

        private void gvPessoas_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // Negative handles (such as the auto-filter row) carry no DTO and are ignored.
                if (e.RowHandle >= 0)
                {
                    PRT_PessoaDTO row = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);

                    // Only a left double-click loads the person; single clicks just select the
                    // row.
                    if (e.Button == System.Windows.Forms.MouseButtons.Left && e.Clicks == 2)
                    {
                        this.Pessoa = row;
                        // The route list is reloaded each time a person is opened.
                        CarregarListaRotas();
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, true);
            }
        }

        private void gpcPessoas_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            try
            {
                // The caption must match the header button added in the designer ("IMPRIMIR").
                if (e.Button.Properties.Caption == "IMPRIMIR")
                    gcPessoas.ShowPrintPreview();
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, false);
            }
        }

        /// <summary>
        /// Set only by the two-argument constructor and read by Load and Shown.
        /// </summary>
        bool Cancelado = false;
        /// <summary>
        /// Stays false while the first sync runs, which makes FormClosing cancel any close request
        /// until Shown finishes.
        /// </summary>
        bool finalizouProcesso = false;
        private void frmPessoa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(finalizouProcesso)            
                e.Cancel = false;            
            else            
                e.Cancel = true;            
        }

        private void gvPessoas_RowStyle(object sender, RowStyleEventArgs e)
        {
            try
            {
                // Colours match the legend labels under the grid: no image (CodigoImagem 0 or
                // less) is sky blue, an image not yet validated is salmon, and a validated image
                // is green.
                if (e.RowHandle >= 0)
                {
                    PRT_PessoaDTO pessoaDTO = (PRT_PessoaDTO)gvPessoas.GetRow(e.RowHandle);
                    if (pessoaDTO != null)
                    {
                        if (pessoaDTO.CodigoImagem <= 0)
                        {
                            e.Appearance.BackColor = Color.LightSkyBlue;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (pessoaDTO.CodigoImagem > 0 && !pessoaDTO.ValidadoFacial)
                        {
                            e.Appearance.BackColor = Color.LightSalmon;
                            e.Appearance.ForeColor = Color.Black;
                        }
                        else if (pessoaDTO.CodigoImagem > 0 && pessoaDTO.ValidadoFacial)
                        {
                            e.Appearance.BackColor = Color.LightGreen;
                            e.Appearance.ForeColor = Color.Black;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, false);
            }
        }
        #endregion

        #region Metodo Testes
        private async void btnValidarFaciais_Click(object sender, EventArgs e)
        {
            try
            {
                // Handles of the rows ticked in the grid's checkbox column.
                var rSelect = gvPessoas.GetSelectedRows();
                if (rSelect != null && rSelect.Length > 0)
                {
                    var total = rSelect.Count();
                    // One progress step per selected row, skipped rows included, so the bar always
                    // reaches its maximum.
                    pgrValidaFacial.Properties.Maximum = total;
                    pgrValidaFacial.Position = 0;

                    for (int i = 0; i < total; i++)
                    {
                        PRT_PessoaDTO pessoa = (PRT_PessoaDTO)gvPessoas.GetRow(rSelect[i]);
                        // Rows without an image are skipped; the person flag and the image's Rosto
                        // flag are both set from the same detection result and saved together.
                        if(pessoa != null && pessoa.CodigoImagem > 0)
                        {
                            var imgDTO = _negocios.RetornaImagePorCodigo(pessoa.CodigoImagem);
                            if (imgDTO != null)
                            {
                                pessoa.ValidadoFacial = ValidaFaceInImage(imgDTO);
                                _negocios.SalvarOuAtualizarPessoas(pessoa);

                                imgDTO.Rosto = pessoa.ValidadoFacial;
                                _negocios.SalvarOuAtualizarImage(imgDTO);
                            }
                            // Lets the UI repaint between detections, as the loop runs on the UI
                            // thread.
                            await System.Threading.Tasks.Task.Delay(10);
                        }
                        pgrValidaFacial.Position++;
                    }
                }
                // Reloads and clears the selection even when nothing was selected.
                this.CarregaListaPessoas();
                gvPessoas.ClearSelection();
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, true);
            }
        }

        /// <summary>
        /// Returns true only when at least one frontal face is found; a null or empty byte array,
        /// or any exception (which is logged), gives false.
        /// </summary>
        private bool ValidaFaceInImage(PRT_ImagemDTO pImageDTO)
        {
            bool retorno = false;
            try
            {
                if(pImageDTO.Imagem != null && pImageDTO.Imagem.Length > 0)
                {
                    // The bytes are turned into a Bitmap and then a grayscale Emgu image, the form
                    // the Haar cascade works on.
                    var img = ((System.Drawing.Bitmap)UtilClasses.ConverteArrayEmImagem(pImageDTO.Imagem)).ToImage<Gray, byte>();
                    // The cascade file is loaded by relative path on each call, so it must sit in
                    // the process working directory, and the classifier is disposed after each
                    // image.
                    using (CascadeClassifier faceCascadeClassifier = new CascadeClassifier(@"haarcascade_frontalface_default.xml"))
                    {
                        // scaleFactor 1.2 grows the search window by 20% at each scale,
                        // minNeighbors 5 keeps only regions found by at least five overlapping
                        // candidates, and minSize drops faces smaller than 20x20 pixels.
                        var faces = faceCascadeClassifier.DetectMultiScale(image: img,
                            scaleFactor: 1.2,
                            minNeighbors: 5,
                            minSize: new System.Drawing.Size(20, 20));

                        if (faces != null && faces.Count() > 0)
                            retorno = true;
                    }
                }                
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, true);
            }
            return retorno;
        }
        #endregion

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if(luRota != null)
                {
                    // Takes the route from the lookup into the loaded person; no selection stores
                    // 0.
                    _pessoa.CodigoRota = luRota.EditValue != null ? (int)luRota.EditValue : 0;

                    var pessoaSalvar = _pessoa;
                    // The boolean result picks the success or the failure audit entry; both record
                    // the same person object.
                    if (_negocios.SalvarOuAtualizarPessoas(_pessoa))
                        salvarAuditoriaSalvar(pessoaSalvar, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), true);
                    else
                        salvarAuditoriaSalvarErro(pessoaSalvar, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), true);
                }
                else
                {
                    // Logs a fixed message when the lookup reference is null.
                    AuditoriaErroFormat("Erro ao salvar!", string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), "Erro ao salvar!", true);
                }
            }
            catch (Exception ex)
            {
                AuditoriaErroFormat(ex.Message, string.Format(ResourceStrings.Tela_PortariaVirtual_Cadastros_Pessoa, CodigoCliente), ex, true);
            }
        }

        private void BSRotaUniversalDTO_CurrentChanged(object sender, EventArgs e)
        {
        }
    }
}

/*
 * Edits employees' probation periods: an employee lookup, a start date and two deadline dates,
 * plus a read-only grid of saved periods with a right-click delete. The form is the view for
 * PrazoExperienciaNegocios. The business object pushes data in through the ListaPrazoExperiencia
 * and PrazoExperiencia setters, and the PrazoExperiencia getter builds a new DTO from the controls
 * on save. pCodigo links a loaded row to the next save: a grid double-click sets it, the getter
 * reads it, and clearing resets it. Changing the chosen employee asks the business object to
 * reload that employee's data.
 */
using Rennerio.Classes;
using Rennerio.Negocios.RecursosHumanos.Cadastros;
using Rennerio.View.RecursosHumanos.Cadastros;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    /// <summary>
    /// Probation-period form. It implements IPrazoExperienciaView, so PrazoExperienciaNegocios
    /// reads and writes the screen only through the two view properties.
    /// </summary>
    public class frmPrazoExperiencia : Form, IPrazoExperienciaView
    {
        /// <summary>
        /// Created once in the constructor and used by every handler for reads, saves, deletes and
        /// the server clock.
        /// </summary>
        private PrazoExperienciaNegocios _negocios;
        private DateEdit dtPrimeiroPrazo;
        private DateEdit dtInicio;
        private DateEdit dtSegundoPrazo;
        private Label lblSegundoPrazo;
        private SimpleButton btnCadastrar;
        private Label lblPrimeiroPrazo;
        private Label lblCodigoFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colSegundoPrazo;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimeiroPrazo;
        private DevExpress.XtraGrid.Columns.GridColumn colInicio;
        /// <summary>
        /// Editor for the grid's Funcionario column. Its items pair each employee Codigo with
        /// NomeFuncionario, so the column can show a name for a stored code.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit ricCodigoFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoFuncionario;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoExperiencia;
        private GridView gvPrazoExperiencia;
        private DevExpress.XtraGrid.GridControl gcPrazoExperiencia;
        private TableLayoutPanel tlpPrincipal;
        private GroupControl gcPrazoExperienciaCadastrar;
        private Label lblInicio;
        /// <summary>
        /// Feeds the grid. The designer points it at the DTO type, so the columns bind by property
        /// name before any list arrives.
        /// </summary>
        private BindingSource BSPrazoExperienciaDTO;
        /// <summary>
        /// Feeds luCodigoFuncionario. Its ValueMember is Codigo, so the lookup's EditValue is an
        /// employee code rather than a name.
        /// </summary>
        private BindingSource BSFuncionarioDTO;
        private LookUpEdit luCodigoFuncionario;
        private ContextMenuStrip cmsPrazoDeExperiencia;
        private ToolStripMenuItem tsmExcluir;
        private SimpleButton btnLimpar;
        /// <summary>
        /// Codigo of the record now in the editors. It starts at 0, is set by the PrazoExperiencia
        /// setter, and goes into every DTO the getter builds.
        /// </summary>
        private int pCodigo = 0;
        private IContainer components = null;

        /// <summary>
        /// The business object is built after InitializeComponent because it receives this view and
        /// may set the properties, which use the controls.
        /// </summary>
        public frmPrazoExperiencia()
        {
            InitializeComponent();
            _negocios = new PrazoExperienciaNegocios(this);
        }

        /// <summary>
        /// Write-only. The business object calls it to give the form the list of periods to show.
        /// </summary>
        public List<RH_PrazoExperienciaDTO> ListaPrazoExperiencia
        {
            // Each set also adds the employees to ricCodigoFuncionario, so the grid's Funcionario
            // column can show names for the stored CodigoFuncionario codes.
            set
            {
                var retorno = _negocios.RetornarTodosFuncionario();

                if (retorno != null && retorno.Count > 0)
                {
                    foreach (var item in retorno)
                        ricCodigoFuncionario.Items.Add(item.Codigo, item.NomeFuncionario);
                }

                BSPrazoExperienciaDTO.Clear();
                // Rebinding refreshes the grid, whose columns read Codigo, CodigoFuncionario,
                // Inicio, PrimeiroPrazo and SegundoPrazo from each DTO.
                BSPrazoExperienciaDTO.DataSource = value;
            }
        }

        public RH_PrazoExperienciaDTO PrazoExperiencia
        {
            get
            {
                var retorno = new RH_PrazoExperienciaDTO();
                retorno.Codigo = pCodigo;
                // This expects an employee to be selected, because a null EditValue would throw
                // here. When no employees exist, the Load handler disables the save button for
                // this reason.
                retorno.CodigoFuncionario = int.Parse(luCodigoFuncionario.EditValue.ToString());
                // Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of
                // throwing, so an empty date editor yields that value.
                retorno.Inicio = Convert.ToDateTime(dtInicio.EditValue);
                retorno.PrimeiroPrazo = Convert.ToDateTime(dtPrimeiroPrazo.EditValue);
                retorno.SegundoPrazo = Convert.ToDateTime(dtSegundoPrazo.EditValue);

                return retorno;
            }

            set
            {
                // Null clears the form. pCodigo drops to 0 and the dates get DateTime's default
                // value. The employee lookup keeps its current choice.
                if (value == null)
                    value = new RH_PrazoExperienciaDTO();
                else
                    luCodigoFuncionario.EditValue = value.CodigoFuncionario;

                pCodigo = value.Codigo;
                dtInicio.EditValue = value.Inicio;
                dtPrimeiroPrazo.EditValue = value.PrimeiroPrazo;
                dtSegundoPrazo.EditValue = value.SegundoPrazo;
            }
        }

        private void btnCadastrar_Click(object sender, EventArgs e)
        {
            // The DTO is rebuilt from the controls on every click, and pCodigo supplies the code
            // of any row loaded earlier.
            if (_negocios.GravarPrazoExperiencia(PrazoExperiencia))
            {
                // The editors keep their values after a save, so clicking again submits the same
                // DTO with the same pCodigo.
                MessageBox.Show("SALVO COM SUCESSO.", "SUCESSO");
            }
            else
                MessageBox.Show("NÃO FOI POSSIVEL SALVAR.", "FALHA");
        }

        private void frmPrazoExperiencia_Load(object sender, EventArgs e)
        {
            // With no employees the lookup stays empty and shows its NullText. Saving is then
            // disabled.
            var retorno = _negocios.RetornarTodosFuncionario();

            if (retorno != null && retorno.Count > 0)
            {
                foreach (var item in retorno)
                    ricCodigoFuncionario.Items.Add(item.Codigo, item.NomeFuncionario);

                // The lookup needs its rows bound before ItemIndex can select one.
                BSFuncionarioDTO.DataSource = retorno;
                // Selecting index 0 makes the lookup's EditValue the first employee's Codigo, the
                // ValueMember.
                luCodigoFuncionario.ItemIndex = 0;
                // Loads data for the first employee's code right away, to match the preselected
                // lookup entry.
                _negocios.RetornarListaAusenciasPorAno(Convert.ToInt32(retorno[0].Codigo));
            }
            else
                btnCadastrar.Enabled = false;

            // The dates start from the database server's clock, not the workstation's, so every
            // client sees the same "today".
            var dataHoraServidor = _negocios.DataHoraBanco();

            dtInicio.EditValue = dataHoraServidor;
            dtPrimeiroPrazo.EditValue = dataHoraServidor;
            dtSegundoPrazo.EditValue = dataHoraServidor;
        }

        /// <summary>
        /// EditValue holds the chosen employee's Codigo. If it is null, Convert.ToInt32 gives 0,
        /// and that code is passed on.
        /// </summary>
        private void luCodigoFuncionario_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Every change of employee reloads that employee's data through the business
                // object.
                _negocios.RetornarListaAusenciasPorAno(Convert.ToInt32(luCodigoFuncionario.EditValue));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void gvPrazoExperiencia_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                // RowClickEventArgs is passed as mouse arguments, so Clicks and Button can be read
                // from it.
                MouseEventArgs me = (MouseEventArgs)e;

                // Control.MousePosition is in screen coordinates, which
                // ContextMenuStrip.Show(Point) expects, so the menu opens at the cursor.
                if (me.Clicks == 1 && me.Button == MouseButtons.Right)
                    cmsPrazoDeExperiencia.Show(Control.MousePosition);

                // The focused row is the DTO bound through BSPrazoExperienciaDTO. Loading it
                // carries its Codigo into pCodigo for the next save.
                if (me.Clicks == 2 && me.Button == MouseButtons.Left)
                    PrazoExperiencia = (RH_PrazoExperienciaDTO)gvPrazoExperiencia.GetFocusedRow();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This deletes whichever row is focused, which is the row under the right-click that
        /// opened the menu.
        /// </summary>
        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                var prazoExperiencia = (RH_PrazoExperienciaDTO)gvPrazoExperiencia.GetFocusedRow();
                // The business object decides the outcome. The form only reports the boolean
                // result and does not change the grid itself.
                if (_negocios.ExcluirPrazoDeExperiencia(prazoExperiencia))
                    MessageBox.Show("PRAZO DE EXPERIENCIA EXCLUÍDO COM SUCESSO!", "SUCESSO");
                else
                    MessageBox.Show("NÃO FOI POSSIVEL EXCLUIR PRAZO DE EXPERIENCIA", "ERRO");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The form is cleared first, and then the default dates are replaced with the server time
        /// so the editors never show the DateTime default.
        /// </summary>
        private void btnLimpar_Click(object sender, EventArgs e)
        {
            PrazoExperiencia = null;

            // The server clock is read again, so a cleared form shows the current time rather than
            // the time the form loaded.
            var dataHoraServidor = _negocios.DataHoraBanco();

            dtInicio.EditValue = dataHoraServidor;
            dtPrimeiroPrazo.EditValue = dataHoraServidor;
            dtSegundoPrazo.EditValue = dataHoraServidor;
        }

        /// <summary>
        /// The components container owns both BindingSources and the context menu, so disposing it
        /// releases them along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires the controls. Grid columns bind by FieldName to the DTO properties, and
        /// in the lookup only the NomeFuncionario column is shown. The grid view is read-only, so
        /// rows are loaded or deleted only through the click handlers and the menu. Every event
        /// handler is attached here, so a renamed handler must be changed here as well.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPrazoExperiencia));
            dtPrimeiroPrazo = new DateEdit();
            dtInicio = new DateEdit();
            dtSegundoPrazo = new DateEdit();
            lblSegundoPrazo = new Label();
            btnCadastrar = new SimpleButton();
            lblPrimeiroPrazo = new Label();
            lblCodigoFuncionario = new Label();
            colSegundoPrazo = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrimeiroPrazo = new DevExpress.XtraGrid.Columns.GridColumn();
            colInicio = new DevExpress.XtraGrid.Columns.GridColumn();
            ricCodigoFuncionario = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            colCodigoFuncionario = new DevExpress.XtraGrid.Columns.GridColumn();
            colCodigoExperiencia = new DevExpress.XtraGrid.Columns.GridColumn();
            gvPrazoExperiencia = new GridView();
            gcPrazoExperiencia = new DevExpress.XtraGrid.GridControl();
            BSPrazoExperienciaDTO = new BindingSource(components);
            tlpPrincipal = new TableLayoutPanel();
            btnLimpar = new SimpleButton();
            gcPrazoExperienciaCadastrar = new GroupControl();
            luCodigoFuncionario = new LookUpEdit();
            BSFuncionarioDTO = new BindingSource(components);
            lblInicio = new Label();
            cmsPrazoDeExperiencia = new ContextMenuStrip(components);
            tsmExcluir = new ToolStripMenuItem();
            ((ISupportInitialize)dtPrimeiroPrazo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtPrimeiroPrazo.Properties).BeginInit();
            ((ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtInicio.Properties).BeginInit();
            ((ISupportInitialize)dtSegundoPrazo.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtSegundoPrazo.Properties).BeginInit();
            ((ISupportInitialize)ricCodigoFuncionario).BeginInit();
            ((ISupportInitialize)gvPrazoExperiencia).BeginInit();
            ((ISupportInitialize)gcPrazoExperiencia).BeginInit();
            ((ISupportInitialize)BSPrazoExperienciaDTO).BeginInit();
            tlpPrincipal.SuspendLayout();
            ((ISupportInitialize)gcPrazoExperienciaCadastrar).BeginInit();
            gcPrazoExperienciaCadastrar.SuspendLayout();
            ((ISupportInitialize)luCodigoFuncionario.Properties).BeginInit();
            ((ISupportInitialize)BSFuncionarioDTO).BeginInit();
            cmsPrazoDeExperiencia.SuspendLayout();
            SuspendLayout();
            // 
            // dtPrimeiroPrazo
            // 
            dtPrimeiroPrazo.EditValue = null;
            dtPrimeiroPrazo.Location = new Point(295, 54);
            dtPrimeiroPrazo.Name = "dtPrimeiroPrazo";
            dtPrimeiroPrazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtPrimeiroPrazo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtPrimeiroPrazo.Size = new Size(100, 20);
            dtPrimeiroPrazo.TabIndex = 13;
            // 
            // dtInicio
            // 
            dtInicio.EditValue = null;
            dtInicio.Location = new Point(103, 54);
            dtInicio.Name = "dtInicio";
            dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtInicio.Size = new Size(100, 20);
            dtInicio.TabIndex = 12;
            // 
            // dtSegundoPrazo
            // 
            dtSegundoPrazo.EditValue = null;
            dtSegundoPrazo.Location = new Point(490, 54);
            dtSegundoPrazo.Name = "dtSegundoPrazo";
            dtSegundoPrazo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtSegundoPrazo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtSegundoPrazo.Size = new Size(110, 20);
            dtSegundoPrazo.TabIndex = 11;
            // 
            // lblSegundoPrazo
            // 
            lblSegundoPrazo.AutoSize = true;
            lblSegundoPrazo.Location = new Point(401, 57);
            lblSegundoPrazo.Name = "lblSegundoPrazo";
            lblSegundoPrazo.Size = new Size(83, 13);
            lblSegundoPrazo.TabIndex = 7;
            lblSegundoPrazo.Text = "Segundo Prazo:";
            // 
            // btnCadastrar
            // 
            btnCadastrar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btnCadastrar.Location = new Point(373, 349);
            btnCadastrar.LookAndFeel.SkinName = "DevExpress Dark Style";
            btnCadastrar.Name = "btnCadastrar";
            btnCadastrar.Size = new Size(172, 32);
            btnCadastrar.TabIndex = 6;
            btnCadastrar.Text = "SALVAR";
            btnCadastrar.Click += new EventHandler(btnCadastrar_Click);
            // 
            // lblPrimeiroPrazo
            // 
            lblPrimeiroPrazo.AutoSize = true;
            lblPrimeiroPrazo.Location = new Point(210, 57);
            lblPrimeiroPrazo.Name = "lblPrimeiroPrazo";
            lblPrimeiroPrazo.Size = new Size(79, 13);
            lblPrimeiroPrazo.TabIndex = 4;
            lblPrimeiroPrazo.Text = "Primeiro Prazo:";
            // 
            // lblCodigoFuncionario
            // 
            lblCodigoFuncionario.AutoSize = true;
            lblCodigoFuncionario.Location = new Point(18, 26);
            lblCodigoFuncionario.Name = "lblCodigoFuncionario";
            lblCodigoFuncionario.Size = new Size(66, 13);
            lblCodigoFuncionario.TabIndex = 0;
            lblCodigoFuncionario.Text = "Funcionario:";
            // 
            // colSegundoPrazo
            // 
            colSegundoPrazo.DisplayFormat.FormatString = "d";
            colSegundoPrazo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colSegundoPrazo.FieldName = "SegundoPrazo";
            colSegundoPrazo.Name = "colSegundoPrazo";
            colSegundoPrazo.Visible = true;
            colSegundoPrazo.VisibleIndex = 4;
            colSegundoPrazo.Width = 92;
            // 
            // colPrimeiroPrazo
            // 
            colPrimeiroPrazo.DisplayFormat.FormatString = "d";
            colPrimeiroPrazo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPrimeiroPrazo.FieldName = "PrimeiroPrazo";
            colPrimeiroPrazo.Name = "colPrimeiroPrazo";
            colPrimeiroPrazo.Visible = true;
            colPrimeiroPrazo.VisibleIndex = 3;
            colPrimeiroPrazo.Width = 81;
            // 
            // colInicio
            // 
            colInicio.DisplayFormat.FormatString = "d";
            colInicio.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInicio.FieldName = "Inicio";
            colInicio.Name = "colInicio";
            colInicio.Visible = true;
            colInicio.VisibleIndex = 2;
            // 
            // ricCodigoFuncionario
            // 
            ricCodigoFuncionario.AutoHeight = false;
            ricCodigoFuncionario.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ricCodigoFuncionario.Name = "ricCodigoFuncionario";
            // 
            // colCodigoFuncionario
            // 
            colCodigoFuncionario.Caption = "Funcionario";
            colCodigoFuncionario.ColumnEdit = ricCodigoFuncionario;
            colCodigoFuncionario.FieldName = "CodigoFuncionario";
            colCodigoFuncionario.Name = "colCodigoFuncionario";
            colCodigoFuncionario.Visible = true;
            colCodigoFuncionario.VisibleIndex = 1;
            colCodigoFuncionario.Width = 103;
            // 
            // colCodigoExperiencia
            // 
            colCodigoExperiencia.FieldName = "Codigo";
            colCodigoExperiencia.Name = "colCodigoExperiencia";
            colCodigoExperiencia.Visible = true;
            colCodigoExperiencia.VisibleIndex = 0;
            colCodigoExperiencia.Width = 103;
            // 
            // gvPrazoExperiencia
            // 
            gvPrazoExperiencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colCodigoExperiencia,
                colCodigoFuncionario,
                colInicio,
                colPrimeiroPrazo,
                colSegundoPrazo});
            gvPrazoExperiencia.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            gvPrazoExperiencia.GridControl = gcPrazoExperiencia;
            gvPrazoExperiencia.Name = "gvPrazoExperiencia";
            gvPrazoExperiencia.OptionsBehavior.Editable = false;
            gvPrazoExperiencia.OptionsBehavior.ReadOnly = true;
            gvPrazoExperiencia.OptionsDetail.EnableMasterViewMode = false;
            gvPrazoExperiencia.OptionsSelection.EnableAppearanceFocusedCell = false;
            gvPrazoExperiencia.OptionsSelection.UseIndicatorForSelection = false;
            gvPrazoExperiencia.OptionsView.ColumnAutoWidth = false;
            gvPrazoExperiencia.OptionsView.RowAutoHeight = true;
            gvPrazoExperiencia.OptionsView.ShowFooter = true;
            gvPrazoExperiencia.OptionsView.ShowGroupPanel = false;
            gvPrazoExperiencia.OptionsView.ShowViewCaption = true;
            gvPrazoExperiencia.ViewCaption = "LISTA DE PRAZO DE EXPERIÊNCIA";
            gvPrazoExperiencia.RowClick += new RowClickEventHandler(gvPrazoExperiencia_RowClick);
            // 
            // gcPrazoExperiencia
            // 
            tlpPrincipal.SetColumnSpan(gcPrazoExperiencia, 2);
            gcPrazoExperiencia.DataSource = BSPrazoExperienciaDTO;
            gcPrazoExperiencia.Dock = DockStyle.Fill;
            gcPrazoExperiencia.Location = new Point(3, 96);
            gcPrazoExperiencia.LookAndFeel.SkinName = "DevExpress Dark Style";
            gcPrazoExperiencia.MainView = gvPrazoExperiencia;
            gcPrazoExperiencia.Name = "gcPrazoExperiencia";
            gcPrazoExperiencia.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                ricCodigoFuncionario});
            gcPrazoExperiencia.Size = new Size(607, 247);
            gcPrazoExperiencia.TabIndex = 0;
            gcPrazoExperiencia.ViewCollection.AddRange(new BaseView[] {
                gvPrazoExperiencia});
            // 
            // BSPrazoExperienciaDTO
            // 
            BSPrazoExperienciaDTO.DataSource = typeof(RH_PrazoExperienciaDTO);
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpPrincipal.BackColor = Color.Transparent;
            tlpPrincipal.ColumnCount = 2;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.Controls.Add(btnLimpar, 0, 2);
            tlpPrincipal.Controls.Add(gcPrazoExperiencia, 0, 1);
            tlpPrincipal.Controls.Add(gcPrazoExperienciaCadastrar, 0, 0);
            tlpPrincipal.Controls.Add(btnCadastrar, 1, 2);
            tlpPrincipal.Location = new Point(12, 12);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 3;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 26.92308F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 73.07692F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 37F));
            tlpPrincipal.Size = new Size(613, 384);
            tlpPrincipal.TabIndex = 1;
            // 
            // btnLimpar
            // 
            btnLimpar.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            btnLimpar.Location = new Point(67, 349);
            btnLimpar.LookAndFeel.SkinName = "DevExpress Dark Style";
            btnLimpar.Name = "btnLimpar";
            btnLimpar.Size = new Size(172, 32);
            btnLimpar.TabIndex = 7;
            btnLimpar.Text = "LIMPAR";
            btnLimpar.Click += new EventHandler(btnLimpar_Click);
            // 
            // gcPrazoExperienciaCadastrar
            // 
            tlpPrincipal.SetColumnSpan(gcPrazoExperienciaCadastrar, 2);
            gcPrazoExperienciaCadastrar.Controls.Add(luCodigoFuncionario);
            gcPrazoExperienciaCadastrar.Controls.Add(dtPrimeiroPrazo);
            gcPrazoExperienciaCadastrar.Controls.Add(dtInicio);
            gcPrazoExperienciaCadastrar.Controls.Add(dtSegundoPrazo);
            gcPrazoExperienciaCadastrar.Controls.Add(lblSegundoPrazo);
            gcPrazoExperienciaCadastrar.Controls.Add(lblPrimeiroPrazo);
            gcPrazoExperienciaCadastrar.Controls.Add(lblInicio);
            gcPrazoExperienciaCadastrar.Controls.Add(lblCodigoFuncionario);
            gcPrazoExperienciaCadastrar.Dock = DockStyle.Fill;
            gcPrazoExperienciaCadastrar.Location = new Point(3, 3);
            gcPrazoExperienciaCadastrar.Name = "gcPrazoExperienciaCadastrar";
            gcPrazoExperienciaCadastrar.Size = new Size(607, 87);
            gcPrazoExperienciaCadastrar.TabIndex = 1;
            // 
            // luCodigoFuncionario
            // 
            luCodigoFuncionario.Location = new Point(103, 23);
            luCodigoFuncionario.Name = "luCodigoFuncionario";
            luCodigoFuncionario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luCodigoFuncionario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", "Codigo", 56, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFuncionario", "Nome Funcionario", 95, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DataNascimento", "Data Nascimento", 91, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RG", "RG", 24, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CPF", "CPF", 29, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Admissao", "Admissao", 55, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Demissao", "Demissao", 55, DevExpress.Utils.FormatType.DateTime, "dd/MM/yyyy", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoSetorEmpresa", "Codigo Setor Empresa", 116, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cargo", "Cargo", 39, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodigoService", "Codigo Service", 81, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValorAlimentacao", "Valor Alimentacao", 95, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ValorTransporte", "Valor Transporte", 90, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PlanoSaude", "Plano Saude", 69, DevExpress.Utils.FormatType.Numeric, "", false, DevExpress.Utils.HorzAlignment.Far),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SeguroDeVida", "Seguro De Vida", 83, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Banco", "Banco", 39, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Agencia", "Agencia", 48, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Conta", "Conta", 39, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CEP", "CEP", 29, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UF", "UF", 23, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cidade", "Cidade", 43, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bairro", "Bairro", 38, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Logradouro", "Logradouro", 65, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Numero", "Numero", 47, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Telefone1", "Telefone1", 58, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Telefone2", "Telefone2", 58, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Celular1", "Celular1", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Celular2", "Celular2", 49, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Near)});
            luCodigoFuncionario.Properties.DataSource = BSFuncionarioDTO;
            luCodigoFuncionario.Properties.DisplayMember = "NomeFuncionario";
            luCodigoFuncionario.Properties.NullText = "Não tem funcionario cadastrado!";
            luCodigoFuncionario.Properties.ShowFooter = false;
            luCodigoFuncionario.Properties.ShowHeader = false;
            luCodigoFuncionario.Properties.ValueMember = "Codigo";
            luCodigoFuncionario.Size = new Size(305, 20);
            luCodigoFuncionario.TabIndex = 14;
            luCodigoFuncionario.EditValueChanged += new EventHandler(luCodigoFuncionario_EditValueChanged);
            // 
            // BSFuncionarioDTO
            // 
            BSFuncionarioDTO.DataSource = typeof(RH_FuncionarioDTO);
            // 
            // lblInicio
            // 
            lblInicio.AutoSize = true;
            lblInicio.Location = new Point(18, 57);
            lblInicio.Name = "lblInicio";
            lblInicio.Size = new Size(34, 13);
            lblInicio.TabIndex = 2;
            lblInicio.Text = "Incio:";
            // 
            // cmsPrazoDeExperiencia
            // 
            cmsPrazoDeExperiencia.BackColor = Color.FromArgb(86, 86, 86);
            cmsPrazoDeExperiencia.Items.AddRange(new ToolStripItem[] {
                tsmExcluir});
            cmsPrazoDeExperiencia.Name = "cmsPrazoDeExperiencia";
            cmsPrazoDeExperiencia.ShowImageMargin = false;
            cmsPrazoDeExperiencia.Size = new Size(95, 26);
            // 
            // tsmExcluir
            // 
            tsmExcluir.Name = "tsmExcluir";
            tsmExcluir.Size = new Size(94, 22);
            tsmExcluir.Text = "EXCLUIR";
            tsmExcluir.Click += new EventHandler(tsmExcluir_Click);
            // 
            // frmPrazoExperiencia
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Properties.Resources.BackGround1920x1080;
            ClientSize = new Size(637, 408);
            Controls.Add(tlpPrincipal);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmPrazoExperiencia";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "PRAZO DE EXPERIÊNCIA";
            Load += new EventHandler(frmPrazoExperiencia_Load);
            ((ISupportInitialize)dtPrimeiroPrazo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtPrimeiroPrazo.Properties).EndInit();
            ((ISupportInitialize)dtInicio.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtInicio.Properties).EndInit();
            ((ISupportInitialize)dtSegundoPrazo.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtSegundoPrazo.Properties).EndInit();
            ((ISupportInitialize)ricCodigoFuncionario).EndInit();
            ((ISupportInitialize)gvPrazoExperiencia).EndInit();
            ((ISupportInitialize)gcPrazoExperiencia).EndInit();
            ((ISupportInitialize)BSPrazoExperienciaDTO).EndInit();
            tlpPrincipal.ResumeLayout(false);
            ((ISupportInitialize)gcPrazoExperienciaCadastrar).EndInit();
            gcPrazoExperienciaCadastrar.ResumeLayout(false);
            gcPrazoExperienciaCadastrar.PerformLayout();
            ((ISupportInitialize)luCodigoFuncionario.Properties).EndInit();
            ((ISupportInitialize)BSFuncionarioDTO).EndInit();
            cmsPrazoDeExperiencia.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

/*
 * Declares the state of frmTelaPrincipal, a partial Form that implements ITelaPrincipalView. It
 * holds a SoundPlayer, a frmPhone, a TelaPrincipalNegocios instance, lists of PRT_ApartamentoDTO,
 * PRT_InformacaoClienteDTO and PRO_PassagemDTO, the EventoPV being consulted, two Thread fields,
 * an API token read from the environment, and the controls the form shows. Grids appear as a
 * GridControl field beside a GridView field, with GridColumn fields and BindingSource fields close
 * by, but no declaration here links a source to a grid, so the names alone prove no binding. Apart
 * from TokenAPI, no field has an initializer, so each reference starts null until assigned.
 */
using DevExpress.XtraSplashScreen;
using System.Collections.Generic;
using System.IO.Compression;
using System.Media;
using System.Net.Http;
using System.Threading;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Framework.Auxiliares;
using Rennerio.Negocios.Monitoramento.Movimentacoes;
using Rennerio.SoftPhone;
using Rennerio.Zeus;
using Rennerio.View.Monitoramento;
using Rennerio.View.Monitoramento.Movimentacoes;
using NetSDKCS;
using NReco.VideoConverter;
using System.Net.NetworkInformation;
using System.Security.Policy;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using Rennerio.Negocios;
using RestSharp;
using Newtonsoft.Json;
using RestSharp.Authenticators;

namespace Rennerio.WindowsForms.Monitoramento.Movimentacoes
{
    public partial class frmTelaPrincipal : Form, ITelaPrincipalView
    {
        /// <summary>
        /// SoundPlayer is a Component and so IDisposable. If this field is replaced without
        /// disposing the old instance, its stream is released only by the finalizer. Play returns
        /// at once and plays on another thread. PlaySync and PlayLooping differ: PlaySync blocks
        /// the caller until the sound ends, which freezes the form when called from the UI thread.
        /// </summary>
        System.Media.SoundPlayer sp;
        /// <summary>
        /// As a public field, any code holding this form can read or replace it directly. There is
        /// no property setter to run checks or notify on change. It is null until assigned.
        /// </summary>
        public frmPhone _softPhone;
        /// <summary>
        /// As a public field, this can be replaced from outside the form without notice. Callers
        /// must not assume it keeps the same instance for the form's lifetime.
        /// </summary>
        public TelaPrincipalNegocios _negocios;
        /// <summary>
        /// This is a reference field, so it starts as null rather than an empty list. Anything that
        /// reads it before it is first assigned must handle null.
        /// </summary>
        List<PRT_ApartamentoDTO> _apts;
        /// <summary>
        /// This field also starts as null until assigned, so readers must handle null.
        /// </summary>
        List<PRT_InformacaoClienteDTO> _info;
        /// <summary>
        /// This field holds null until an event is stored in it. Code that uses it must not assume
        /// an event is present.
        /// </summary>
        private EventoPV eventoConsulta;
        /// <summary>
        /// As a static readonly field, this is read once, when the class is first initialized, and
        /// is shared by every instance of the form. A change to the environment variable after that
        /// point is not seen until the process restarts. GetEnvironmentVariable returns null when
        /// the variable is not defined for the process, and the null-coalescing operator then
        /// supplies the literal on the right. The field cannot be reassigned after initialization,
        /// so any code that needs a different token must read the environment itself.
        /// </summary>
        private static readonly string TokenAPI = System.Environment.GetEnvironmentVariable("RENNERIO_API_TOKEN") ?? "YOUR_API_TOKEN";
        /// <summary>
        /// Code on this thread must not touch the controls declared in this class directly.
        /// WinForms controls belong to the thread that created their handle, so updates go through
        /// Invoke or BeginInvoke. Under the debugger, a direct cross-thread access throws
        /// InvalidOperationException. The field is null until a Thread is assigned. If IsBackground
        /// is left false, the thread keeps the process alive after this form closes.
        /// </summary>
        Thread thAtualizacao;
        /// <summary>
        /// The cross-thread rule for thAtualizacao applies here too. This is a separate Thread
        /// object, so starting, stopping or joining one of the two never affects the other. Check
        /// it for null before calling Join or similar on it.
        /// </summary>
        Thread thSocket;
        /// <summary>
        /// This field also starts as null until assigned, so readers must handle null.
        /// </summary>
        List<PRO_PassagemDTO> listaAcessos;

        /// <summary>
        /// A TableLayoutPanel places each child in a cell given by its row and column, and sizes
        /// the cells by its row and column styles. A child added without a cell position goes into
        /// the next free cell, so the order in which controls are added affects the layout.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        /// <summary>
        /// The GridControl hosts the data and the GridView displays it. DataSource is set on the
        /// control, while focus, selection and row events come from the view. Code that reads the
        /// focused row must ask gvFila, not gcFila.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcFila;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFila;
        /// <summary>
        /// This grid and its view are separate objects from gcFila and gvFila. Focusing, sorting or
        /// filtering rows here leaves the other two grids unchanged, even when all three show the
        /// same row type.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcAtendendo;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAtendendo;
        /// <summary>
        /// The same control and view split applies to this third grid. Row handles from one view
        /// mean nothing in another view, so a handle taken from gvFila must never be passed to
        /// gvObservacao.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcObservacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gvObservacao;
        /// <summary>
        /// A GroupControl is a captioned container. Hiding or disabling it hides or disables every
        /// child control with it, without changing each child's own Visible or Enabled value.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpcRecados;
        /// <summary>
        /// An XtraTabControl shows only its SelectedTabPage. Controls on other pages stay members
        /// of the form while hidden, so their values persist across tab switches.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcDetalhes;
        private DevExpress.XtraTab.XtraTabPage xtpInicio;
        private DevExpress.XtraTab.XtraTabPage xtpCadastros;
        /// <summary>
        /// Nested TableLayoutPanels each size their own cells, so a change of row or column style
        /// here affects only this panel's children.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpDetalhes;
        /// <summary>
        /// The event and client group controls are siblings. Each one owns the controls placed
        /// inside it, and moving a control between them changes its Parent.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpcEvento;
        private DevExpress.XtraEditors.GroupControl gpcCliente;
        /// <summary>
        /// This panel is a separate layout container from tlpDetalhes. Its cells are sized
        /// independently.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tlpDetalhesLOG;
        /// <summary>
        /// A second tab control, separate from xtcDetalhes. Its SelectedTabPage changes on its own
        /// and does not follow the other tab control.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcDestalhesETC;
        private DevExpress.XtraTab.XtraTabPage xtpAcionadores;
        private DevExpress.XtraTab.XtraTabPage xtpInformacoes;
        private DevExpress.XtraTab.XtraTabPage xtpHistorico;
        /// <summary>
        /// SimpleButton raises Click only while it is both Enabled and Visible. Disabling it is
        /// enough to stop the handler from running.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.TableLayoutPanel tlpCliente;
        /// <summary>
        /// There are four of these buttons, the same count as the TelefonePrincipal columns in each
        /// event column group, numbered 1 to 4 in both places.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnTelPrincipal1;
        private DevExpress.XtraEditors.SimpleButton btnTelPrincipal2;
        private DevExpress.XtraEditors.SimpleButton btnTelPrincipal3;
        private DevExpress.XtraEditors.SimpleButton btnTelPrincipal4;
        /// <summary>
        /// Assigning a new DataSource to a BindingSource raises a list reset and moves Position
        /// back to the first item. Any control bound to it then loses its current row unless that
        /// row is restored afterwards. An empty list leaves Position at -1 and Current null.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEventoPVFila;
        /// <summary>
        /// The event columns form three groups over the same field names. One group has no suffix,
        /// one ends in 2 and one ends in 1. A column added under one name pattern does not appear
        /// in the other groups on its own.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEvento;
        /// <summary>
        /// A GridColumn reads its cells from the row property named by its FieldName, not from the
        /// field's own name. Renaming a property on the bound type therefore needs the matching
        /// FieldName changed too.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colCor;
        /// <summary>
        /// C# names are case-sensitive, so colinfoLOG and colInfoLOG3 are distinct fields, each
        /// with its own FieldName and owning view.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colinfoLOG;
        /// <summary>
        /// The field name is kept exactly as declared. Other members may refer to it by this
        /// spelling, so correcting it means renaming every reference too.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteCodigoNomeFantisia;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteContraSenha;
        /// <summary>
        /// These four phone columns correspond to TelefonePrincipal2, 3 and 4 below. All four exist
        /// again under the suffixes 2 and 1 in the other two groups.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal3;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal4;
        /// <summary>
        /// Date and time columns format their display through DisplayFormat. The underlying cell
        /// value keeps its full precision whatever the format shows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTitulo;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoPlacaLeitor;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoSetorApartamentoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTipoSerialBateria;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNomeLayoutDGuard;
        /// <summary>
        /// The Observacao, Notas and Politica columns here match by count the three memo editors
        /// and the three tab pages xtpObs, xtpNotas and xtpPoliticas.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNotas;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClientePolitica;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoOBS;
        /// <summary>
        /// The reset and Position rules noted on BSEventoPVFila apply here too. Reading Current
        /// while the list is empty yields null.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEventoPVAtendendo;
        /// <summary>
        /// The reset and Position rules noted on BSEventoPVFila apply here too. Reading Current
        /// while the list is empty yields null.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEventoPVObs;
        /// <summary>
        /// The group with suffix 2 starts here. Like the unsuffixed group and the group with suffix
        /// 1, it has 23 columns in the same order, so a column added to one group needs adding at
        /// the same position in the others.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEvento2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente2;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento2;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo2;
        private DevExpress.XtraGrid.Columns.GridColumn colCor2;
        private DevExpress.XtraGrid.Columns.GridColumn colinfoLOG2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteCodigoNomeFantisia2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteEndereco2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteContraSenha2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal12;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal22;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal32;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal42;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTitulo2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoDataHora2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoPlacaLeitor2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoSetorApartamentoResponsavel2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTipoSerialBateria2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNomeLayoutDGuard2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteObservacao2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNotas2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClientePolitica2;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoOBS2;
        /// <summary>
        /// The group with suffix 1 starts here, with 23 columns mirroring the order of the other
        /// two groups.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEvento1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCor1;
        private DevExpress.XtraGrid.Columns.GridColumn colinfoLOG1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteCodigoNomeFantisia1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteEndereco1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteContraSenha1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal11;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal21;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal31;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteTelefonePrincipal41;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTitulo1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoDataHora1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoPlacaLeitor1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoSetorApartamentoResponsavel1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoTipoSerialBateria1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNomeLayoutDGuard1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteObservacao1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClienteNotas1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoClientePolitica1;
        private DevExpress.XtraGrid.Columns.GridColumn colEventoOBS1;
        /// <summary>
        /// A repository item is an in-place editor definition that more than one column can use.
        /// Changing its properties affects every column it is assigned to, not just one.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemItemObs;
        /// <summary>
        /// The memo repository items for Fila and Atendendo are separate objects from
        /// repositoryItemItemObs. Each is shared only by the columns assigned to it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemItemFila;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemItemAtendendo;
        /// <summary>
        /// A WinForms Label shows whatever Text was last assigned to it. It does not refresh on its
        /// own when the grid's focused row changes.
        /// </summary>
        private System.Windows.Forms.Label lblEventoClienteCodigoNomeFantisia;
        private System.Windows.Forms.TableLayoutPanel tlpEventos;
        private System.Windows.Forms.Label lblEventoTitulo;
        private System.Windows.Forms.Label lblEventoPlacaLeitor;
        private System.Windows.Forms.Label lblEventoSetorApartamentoResponsavel;
        private System.Windows.Forms.Label lblEventoTipoSerialBateria;
        private DevExpress.XtraEditors.GroupControl gpcFoto;
        /// <summary>
        /// These are three independent MemoEdit controls. Each keeps its own EditValue, so setting
        /// one leaves the other two unchanged.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit mmeObservacao;
        private DevExpress.XtraEditors.MemoEdit mmeNotas;
        private DevExpress.XtraEditors.MemoEdit mmePolitica;
        private System.Windows.Forms.TableLayoutPanel tlpCadastradosPrincipal;
        private DevExpress.XtraEditors.GroupControl gpcUnidade;
        /// <summary>
        /// These plain WinForms TextBox fields hold text only. Any conversion to numbers or other
        /// types is left to the code that reads them.
        /// </summary>
        private System.Windows.Forms.TextBox txtApContraSenha;
        private System.Windows.Forms.TextBox txtApSenhaDeltaOmega;
        private System.Windows.Forms.TextBox txtApObservacoes;
        /// <summary>
        /// The actuator grid follows the same split: GridControl for the data, GridView for focus
        /// and row events. BSAcionadorDTO is declared near it, but no binding is shown here.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcAcionadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAcionadores;
        private System.Windows.Forms.BindingSource BSAcionadorDTO;
        /// <summary>
        /// A RadioGroup's EditValue is the Value of the checked item. SelectedIndex is -1 while no
        /// item is checked.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgLayoutSelecionado;
        /// <summary>
        /// This tab control is nested inside the unit area and is separate from xtcDetalhes and
        /// xtcHistorico. Each keeps its own selected page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtcApartamento;
        private DevExpress.XtraTab.XtraTabPage xtpVeiculos;
        private DevExpress.XtraGrid.GridControl gcVeiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVeiculos;
        private System.Windows.Forms.TableLayoutPanel tlpInformacoes;
        private DevExpress.XtraEditors.GroupControl gpcCorpoDiretivo;
        /// <summary>
        /// These four buttons match by count the four phone columns of the client information grid:
        /// colTelefoneUm, colTelefoneDois, colCelularUm and colCelularDois.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btniCelular2;
        private DevExpress.XtraEditors.SimpleButton btniTelefone2;
        private DevExpress.XtraEditors.SimpleButton btniCelular1;
        private DevExpress.XtraEditors.SimpleButton btniTelefone1;
        /// <summary>
        /// GridView keeps its own focused row handle. After the data source is reset, the handle
        /// points to a row position, not to the same record as before.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcInformacoesCliente;
        private DevExpress.XtraGrid.Views.Grid.GridView gvInformacoesCliente;
        private DevExpress.XtraTab.XtraTabControl xtcHistorico;
        private DevExpress.XtraTab.XtraTabPage xtpHistoricoEventos;
        private System.Windows.Forms.TableLayoutPanel tlpHistoricoEvento;
        private DevExpress.XtraEditors.SimpleButton btnCarregarEventos;
        /// <summary>
        /// The event history grid uses its own view. Its columns from colCodigo3 to
        /// colTipoDispositivo are the only GridColumn fields declared here with a DataHoraChegada
        /// or DataHoraFechamento name.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcHistoricoEventos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistoricoEventos;
        /// <summary>
        /// These checked combo repository items follow the same sharing rule as the memo repository
        /// items. A change to one affects every column that uses it.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemEventoContactID;
        /// <summary>
        /// By default, a RepositoryItemCheckedComboBoxEdit stores its EditValue as a single string
        /// of the checked values joined by SeparatorChar, not as a list. Filtering on several
        /// values means splitting that string.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemEventoUsuario;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemEventoPlaca;
        /// <summary>
        /// The access history tab sits beside the event history tab inside xtcHistorico. Selecting
        /// one of them hides the other.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpHistoricoAcessos;
        private System.Windows.Forms.TableLayoutPanel tlpHistoricoAcesso;
        private DevExpress.XtraEditors.SimpleButton btnCarregarAcessos;
        /// <summary>
        /// gvHistoricoAcessos is the view whose focus and filter apply to this access grid.
        /// BSPassagemDTO and its 12 columns from colCodigo1 to colDescricaoEquipamento are declared
        /// further down.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcHistoricoAcessos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvHistoricoAcessos;
        /// <summary>
        /// This checked combo item is separate from repositoryItemEventoPlaca, so the access grid
        /// and the event grid each keep their own plate list.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemAcessosPlaca;
        private System.Windows.Forms.TableLayoutPanel tlpRecados;
        /// <summary>
        /// The message grid's rows come through BSRecadoDTO. Its eight columns run from colCodigo2
        /// to colSemPrazo.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcRecados;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRecados;
        /// <summary>
        /// Moving Position here changes Current for every control bound to this source at once.
        /// </summary>
        private System.Windows.Forms.BindingSource BSRecadoDTO;
        /// <summary>
        /// These column fields carry numeric suffixes so that their names stay unique. The suffix
        /// alone says nothing about the property a column shows, which is set by FieldName.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente5;
        private DevExpress.XtraGrid.Columns.GridColumn colTitulo3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCriacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRecado;
        private DevExpress.XtraGrid.Columns.GridColumn colFinalizado;
        private DevExpress.XtraGrid.Columns.GridColumn colSemPrazo;
        /// <summary>
        /// A ContextMenuStrip opens only when assigned to a control's ContextMenuStrip property or
        /// when shown by code. Declaring it attaches it to nothing.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsManutencao;
        private System.Windows.Forms.ToolStripMenuItem tmsManutencao;
        /// <summary>
        /// This BindingSource is separate from the three EventoPV sources. Moving its Position
        /// never changes the Fila, Atendendo or Obs grids.
        /// </summary>
        private System.Windows.Forms.BindingSource BSEventoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente8;
        private DevExpress.XtraGrid.Columns.GridColumn colContactID;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colInfoLOG3;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraGerouEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraChegada;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAtendimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraFechamento;
        /// <summary>
        /// The 22 event history columns, from colCodigo3 to colTipoDispositivo, include
        /// colCodigoPlaca1 and colNumeroLeitora. A new property on the bound row type needs its own
        /// column here to appear in the grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPlaca1;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroLeitora;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSetor;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusLigacao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueado;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacoes;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento5;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colBateriaDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colResponsavelDispositivo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDispositivo;
        private Rennerio.Framework.Auxiliares.MdiClientPanel mdiTelefones;
        /// <summary>
        /// A memo repository item shows multi-line text inside a cell. Row height grows only when
        /// the view's RowAutoHeight is enabled, otherwise long text is clipped.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemLOG;
        /// <summary>
        /// The phone grid's nine columns, from colCodigoTelefone to colTelefoneConcat, are declared
        /// further down, along with repositoryItemButtonTelefone.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcTelefones;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTelefones;
        private System.Windows.Forms.BindingSource BSTelefonesDTO;
        /// <summary>
        /// PictureBox does not dispose the Image it held when a new one is assigned. Each replaced
        /// bitmap keeps its GDI+ resources until collected, so dispose the previous Image when
        /// changing it repeatedly.
        /// </summary>
        private System.Windows.Forms.PictureBox pbxFoto;
        /// <summary>
        /// The 12 passage columns run from colCodigo1 to colDescricaoEquipamento. The listaAcessos
        /// field above holds the same element type, PRO_PassagemDTO.
        /// </summary>
        private System.Windows.Forms.BindingSource BSPassagemDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo1;
        private DevExpress.XtraGrid.Columns.GridColumn colEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colModo;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colInformacaoEvento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente6;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento3;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoEquipamento;
        /// <summary>
        /// These eight CheckEdits cover Segunda through Domingo plus Feriado. Each one keeps its
        /// own state, so code that reads the days must check all eight.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl ilblPeriodo;
        /// <summary>
        /// A CheckEdit exposes Checked as a bool. When AllowGrayed is on, CheckState can also be
        /// Indeterminate, which Checked reports as false.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioFeriado;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioDomingo;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioSabado;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioSexta;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioQuinta;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioQuarta;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioTerca;
        private DevExpress.XtraEditors.CheckEdit ickFuncionarioSegunda;
        private DevExpress.XtraEditors.LabelControl aflblDiasDaSemana;
        /// <summary>
        /// These two CheckEdits are independent of the eight day boxes above. Setting one never
        /// changes the others.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ickTemAcesso;
        private DevExpress.XtraEditors.CheckEdit ickPermiteEntrada3;
        /// <summary>
        /// The i prefix groups this editor with the other i-prefixed labels and checks by name
        /// only. Nothing in these declarations links them.
        /// </summary>
        private System.Windows.Forms.TextBox itxtObs;
        private DevExpress.XtraEditors.LabelControl lblInfoObs;
        private System.Windows.Forms.TableLayoutPanel tlpParametros;
        private DevExpress.XtraEditors.LabelControl lblTipoSaida;
        private DevExpress.XtraEditors.LabelControl lblTipoPortaria;
        private DevExpress.XtraEditors.LabelControl lblGrupo;
        /// <summary>
        /// A NavigationFrame shows only its SelectedPage. Pages that are not selected stay created
        /// but hidden. Controls on a hidden page keep their values when the operator switches away
        /// and back, unless code clears them.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationFrame nfPrincipal;
        private DevExpress.XtraBars.Navigation.NavigationPage npLog;
        private DevExpress.XtraEditors.GroupControl gpcLOG;
        /// <summary>
        /// A TextBox's MaxLength limits only what the user types. Text assigned in code can be
        /// longer, so large log text set in code is not cut off by that limit.
        /// </summary>
        private System.Windows.Forms.TextBox txtLOGEvento;
        /// <summary>
        /// Each of these BindingSources keeps its own list and Position. Sharing a row type does
        /// not share the current item between them.
        /// </summary>
        private System.Windows.Forms.BindingSource BSCategoriaEventosDTO;
        private System.Windows.Forms.BindingSource BSApartamentoDTOAtendimento;
        private System.Windows.Forms.BindingSource BSVisitanteDTO;
        /// <summary>
        /// The visitor grid's columns include gridColumn14 through gridColumn19. These generic
        /// names say nothing about the property shown, so read their FieldName before changing
        /// them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcVisitantes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitantes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colMarcaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colModeloVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colPlacaVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCorVeiculo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCNPJEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn colCEP;
        private DevExpress.XtraGrid.Columns.GridColumn colUF;
        private DevExpress.XtraGrid.Columns.GridColumn colCidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBairro;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colContatoEmpresa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colPermitido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn colLiberadoPor;
        /// <summary>
        /// A MenuStrip raises Click for its ToolStripMenuItems on the UI thread, so those handlers
        /// may touch controls directly. They also block the form while they run.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuPrincipal;
        private System.Windows.Forms.ToolStripMenuItem tsmAlterarSenha;
        private System.Windows.Forms.ToolStripMenuItem tsmLogoff;
        /// <summary>
        /// gridColumn20 sits apart from the visitor columns and near repositoryItemCategoria. Its
        /// FieldName and owning view must be checked before it is used.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCategoria;
        /// <summary>
        /// A GridColumn belongs to at most one view's Columns collection. These 14 columns, from
        /// colCodigo to colHabilitaAppVisitante, serve only the view that holds them.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo;
        private DevExpress.XtraGrid.Columns.GridColumn colHost;
        private DevExpress.XtraGrid.Columns.GridColumn colPorta;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        private DevExpress.XtraGrid.Columns.GridColumn colEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn colRele;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoEquipamento;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colHabilitaAppVisitante;
        /// <summary>
        /// xtcObsNotasPolitica has three page fields, xtpObs, xtpNotas and xtpPoliticas, matching
        /// the three MemoEdits mmeObservacao, mmeNotas and mmePolitica.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpInfo;
        private DevExpress.XtraTab.XtraTabControl xtcObsNotasPolitica;
        private DevExpress.XtraTab.XtraTabPage xtpObs;
        private DevExpress.XtraTab.XtraTabPage xtpNotas;
        private DevExpress.XtraTab.XtraTabPage xtpPoliticas;
        /// <summary>
        /// The visits grid pairs with BSVisitasDTO and nine columns, from colCodigo4 to
        /// colDataHoraExpiracao.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtpVisitas;
        private DevExpress.XtraGrid.GridControl gcVisitas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVisitas;
        private DevExpress.XtraBars.Navigation.NavigationPage npVisitante;
        private System.Windows.Forms.BindingSource BSVisitasDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo4;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoVisitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente9;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento6;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao2;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDeVisita;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitaRealizada;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraExpiracao;
        private System.Windows.Forms.TableLayoutPanel tlpVisitas;
        /// <summary>
        /// Three column and repository-item pairs follow: TipoDoc, Doc and Nome. Each column needs
        /// its own item assigned as ColumnEdit for the checked combo to show.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colVisitanteTipoDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemVisitanteTipoDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitanteDoc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemVisitanteNDoc;
        private DevExpress.XtraGrid.Columns.GridColumn colVisitanteNome;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemVisitanteNome;
        /// <summary>
        /// PanelControl is a plain container. Hiding it hides its children along with it.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlDadosVisitaAtiva;
        private System.Windows.Forms.TableLayoutPanel tlpEventoVisita;
        private DevExpress.XtraEditors.PanelControl pnlProrrogaVisita;
        private System.Windows.Forms.TableLayoutPanel tlpDadosVisitante;
        /// <summary>
        /// These seven LabelControls show visit data as text. Each keeps its last assigned Text
        /// until code sets it again. The field name lblDadosVisitantesObservacap is used as
        /// declared.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesLocal;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesDataHora;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesDataHoraExpiracao;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesTipoEDocumento;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesObservacap;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesNomeVisitante;
        private DevExpress.XtraEditors.LabelControl lblDadosVisitantesTipoDeVisita;
        /// <summary>
        /// The six event-extension buttons and the six visit-extension buttons below cover the same
        /// steps: 30 minutes and 1, 3, 6, 9 and 12 hours. A new step needs a button in each set.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento30Minutos;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento1Hora;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento3Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento6Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento9Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarEvento12Horas;
        /// <summary>
        /// The visit-extension buttons mirror the event-extension steps of 30 minutes and 1, 3, 6,
        /// 9 and 12 hours.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita12Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita9Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita30Minutos;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita1Hora;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita3Horas;
        private DevExpress.XtraEditors.SimpleButton btnProrrogarVisita6Horas;
        /// <summary>
        /// This button is separate from the six visit-extension buttons. It has its own Click
        /// handler slot.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDarBaixaVisita;
        private System.Windows.Forms.TableLayoutPanel tlpDadosDaVisita;
        /// <summary>
        /// lblLinhaUm, lblLinhaDois and lblLinhaTres are separate labels, and lblClienteStatus is a
        /// fourth. Nothing in these declarations orders or links them.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblLinhaUm;
        private DevExpress.XtraEditors.LabelControl lblLinhaDois;
        private DevExpress.XtraEditors.LabelControl lblLinhaTres;
        private DevExpress.XtraEditors.LabelControl lblClienteStatus;
        /// <summary>
        /// A NavigationPage shows only when its frame selects it. Eight NavigationPage fields are
        /// declared in this class.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPage npAutoAtendimento;
        private System.Windows.Forms.TableLayoutPanel tlpAutoAtendimento;
        /// <summary>
        /// Four event buttons here match four NavigationPages, four panels, four Voltar, four
        /// Adicionar, four Limpar and four Excluir buttons, and four PessoasUnidade BindingSources.
        /// The Visitante, Prestador, Entregador and MoradorOutros sets use the prefixes v, p, e and
        /// mo, except that the Visitante back button is btnVoltarEventoVisitante.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnEventoMoradorOutros;
        private DevExpress.XtraEditors.SimpleButton btnEventoEntregador;
        private DevExpress.XtraEditors.SimpleButton btnEventoPrestador;
        private DevExpress.XtraEditors.SimpleButton btnEventoVisitante;
        private DevExpress.XtraBars.Navigation.NavigationPage npEventoVisitante;
        private System.Windows.Forms.TableLayoutPanel tlpEventoVisitante;
        private DevExpress.XtraEditors.SimpleButton btnVoltarEventoVisitante;
        private DevExpress.XtraBars.Navigation.NavigationPage npEventoPrestador;
        private DevExpress.XtraBars.Navigation.NavigationPage npEventoEntregador;
        private DevExpress.XtraBars.Navigation.NavigationPage npEventoMoradorOutros;
        private DevExpress.XtraEditors.PanelControl pnlVisitante;
        /// <summary>
        /// A LookUpEdit's EditValue is the ValueMember field of the chosen row, not the row object.
        /// GetSelectedDataRow returns the row, and it returns null when nothing is chosen.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit vluDestino;
        private DevExpress.XtraEditors.LabelControl lblVDestinoVisita;
        private DevExpress.XtraEditors.LabelControl lblVObservacoes;
        private DevExpress.XtraEditors.LabelControl lblVLiberadoPor;
        /// <summary>
        /// A TextEdit's EditValue is an object and can be null. Its Text is always a string, so
        /// compare through Text when null must not reach string code.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit vtxtNomeVisitante;
        private DevExpress.XtraEditors.LabelControl lblVNomeVisitante;
        private System.Windows.Forms.TableLayoutPanel tlpPrestador;
        private DevExpress.XtraEditors.SimpleButton pbtnVoltar;
        private DevExpress.XtraEditors.PanelControl pnlPrestador;
        private DevExpress.XtraEditors.LabelControl lblPObservacao;
        private DevExpress.XtraEditors.LabelControl lblPMotivoPrestacao;
        private DevExpress.XtraEditors.TextEdit ptxtMotivo;
        private DevExpress.XtraEditors.LabelControl lblPTempoEstimado;
        /// <summary>
        /// By default, a ComboBoxEdit accepts typed text that is not in Properties.Items. Its
        /// EditValue can therefore be a value outside the listed times unless TextEditStyle is set
        /// to DisableTextEditor.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit pcbxTempoEstimado;
        /// <summary>
        /// The document-type combo for Prestador has a counterpart, vcbxTipoDocumento. Items added
        /// to one are not added to the other.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit pcbxTipoDocumento;
        private DevExpress.XtraEditors.TextEdit ptxtDocumento;
        private DevExpress.XtraEditors.LabelControl lblPDocumento;
        private DevExpress.XtraEditors.LabelControl lblPLiberadoPor;
        private DevExpress.XtraEditors.TextEdit ptxtNomeVisitante;
        private DevExpress.XtraEditors.LabelControl lblPNomePretador;
        /// <summary>
        /// This lookup is separate from vluDestino, eluDestino and moluDestino. Each one needs its
        /// own DataSource and ValueMember.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit pluDestinoVisita;
        private DevExpress.XtraEditors.LabelControl lblPDestinoVisita;
        private System.Windows.Forms.TableLayoutPanel tlpEntregador;
        private DevExpress.XtraEditors.SimpleButton ebtnVoltar;
        private DevExpress.XtraEditors.PanelControl pnlEntregador;
        private DevExpress.XtraEditors.LabelControl lblEObservacao;
        private DevExpress.XtraEditors.LabelControl lblELiberadoPor;
        private DevExpress.XtraEditors.LabelControl lblEOrigemEntrega;
        private DevExpress.XtraEditors.LookUpEdit eluDestino;
        private DevExpress.XtraEditors.LabelControl lblEDestinoEntrega;
        private System.Windows.Forms.TableLayoutPanel tlpMoradorOutros;
        private DevExpress.XtraEditors.SimpleButton mobtnVoltar;
        private DevExpress.XtraEditors.PanelControl pnlMoradorOutros;
        private DevExpress.XtraEditors.LabelControl lblObservacoes;
        private DevExpress.XtraEditors.TextEdit motxtObservacoes;
        private DevExpress.XtraEditors.LabelControl lblONome;
        /// <summary>
        /// The four Adicionar buttons are separate controls. Enabling or disabling one leaves the
        /// other three unchanged.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton vbtnAdicionar;
        private DevExpress.XtraEditors.SimpleButton pbtnAdicionar;
        private DevExpress.XtraEditors.SimpleButton ebtnAdicionar;
        private DevExpress.XtraEditors.SimpleButton mobtnAdicionar;
        /// <summary>
        /// btnAtendidos, npAtendidos and abtnVoltar are the only fields here with the Atendidos
        /// name or the a prefix.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnAtendidos;
        private DevExpress.XtraBars.Navigation.NavigationPage npAtendidos;
        private System.Windows.Forms.TableLayoutPanel tlpAdicionados;
        private DevExpress.XtraEditors.SimpleButton abtnVoltar;
        /// <summary>
        /// The four Limpar buttons sit alongside the Adicionar buttons above. Clearing one set's
        /// editors does not affect the other sets' editors.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton pbtnLimpar;
        private DevExpress.XtraEditors.SimpleButton vbtnLimpar;
        private DevExpress.XtraEditors.SimpleButton ebtnLimpar;
        private DevExpress.XtraEditors.SimpleButton mobtnLimpar;
        /// <summary>
        /// The note on pbxFoto about disposing the previous Image applies to this PictureBox too.
        /// </summary>
        private System.Windows.Forms.PictureBox ppbxFotoVisitante;
        /// <summary>
        /// The note on pbxFoto about disposing the previous Image applies to this PictureBox too.
        /// </summary>
        private System.Windows.Forms.PictureBox vapbxFoto;
        /// <summary>
        /// The Visitante document controls mirror pcbxTipoDocumento and ptxtDocumento. Each is an
        /// independent editor with its own items and value.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl vlblTipoDocumento;
        private DevExpress.XtraEditors.ComboBoxEdit vcbxTipoDocumento;
        private DevExpress.XtraEditors.TextEdit vtxtDocumento;
        /// <summary>
        /// The note on pbxFoto about disposing the previous Image applies to this PictureBox too.
        /// </summary>
        private System.Windows.Forms.PictureBox vpbxVisitante;
        /// <summary>
        /// This is a ToolStripMenuItem. Its Checked state does not toggle on click unless
        /// CheckOnClick is set.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmPausa;
        /// <summary>
        /// vcbxTempoEstimado mirrors pcbxTempoEstimado, and the same free-text rule for
        /// ComboBoxEdit applies.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl vlblTempoEstimado;
        private DevExpress.XtraEditors.ComboBoxEdit vcbxTempoEstimado;
        private DevExpress.XtraEditors.SimpleButton mbtnReconhecimentoFacial;
        private System.Windows.Forms.ToolStripMenuItem tsmRelatorios;
        private System.Windows.Forms.ToolStripMenuItem tsmProcedimentosMural;
        private System.Windows.Forms.ToolStripMenuItem tsmBuscarCliente;
        /// <summary>
        /// These five SimpleButtons are independent. Each one raises only its own Click event.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnArmarios;
        private DevExpress.XtraEditors.SimpleButton btnMuralCliente;
        private DevExpress.XtraEditors.SimpleButton btnReservasEventos;
        private DevExpress.XtraEditors.SimpleButton btnGerarX12;
        private DevExpress.XtraEditors.SimpleButton btnCadastro;
        private DevExpress.XtraTab.XtraTabPage xtpPessoas;
        /// <summary>
        /// The unit people grid pairs with BSPessoasUnidadeDTO and 45 columns, from colCodigoPessoa
        /// to colImagem. A GridColumn with Visible false stays in the view's Columns and can still
        /// be read or shown by code.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcUnidadePessoas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidadePessoas;
        private System.Windows.Forms.BindingSource BSPessoasUnidadeDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente10;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colNome2;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoReferencia1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colDataBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivoBloqueio;
        private DevExpress.XtraGrid.Columns.GridColumn colAdministrador;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPadrao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco;
        private DevExpress.XtraGrid.Columns.GridColumn colUnidade;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular1;
        private DevExpress.XtraGrid.Columns.GridColumn colToken;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFacebook;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTelegram;
        private DevExpress.XtraGrid.Columns.GridColumn colBloqueioChatBot;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusAcesso;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimento;
        private DevExpress.XtraGrid.Columns.GridColumn colCPF2;
        private DevExpress.XtraGrid.Columns.GridColumn colRG2;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone1;
        private DevExpress.XtraGrid.Columns.GridColumn colCelular2;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta1;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta2;
        private DevExpress.XtraGrid.Columns.GridColumn colPergunta3;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta1;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta2;
        private DevExpress.XtraGrid.Columns.GridColumn colResposta3;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteTerceiros;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado2;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao3;
        private DevExpress.XtraGrid.Columns.GridColumn colValidadoFacial;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem;
        /// <summary>
        /// These three LabelControls match by count the three TextBoxes txtApObservacoes,
        /// txtApContraSenha and txtApSenhaDeltaOmega.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblUnidadeObservacoes;
        private DevExpress.XtraEditors.LabelControl lblUnidadeContraSenha;
        private DevExpress.XtraEditors.LabelControl lblUnidadeSenha;
        private System.Windows.Forms.TableLayoutPanel tlpUnidadePessoas;
        /// <summary>
        /// BSVeiculoDTO is declared with 14 vehicle columns, from colCodigo5 to colImagem1.
        /// gcVeiculos and gvVeiculos appear earlier in the class.
        /// </summary>
        private System.Windows.Forms.BindingSource BSVeiculoDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo5;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente4;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento4;
        private DevExpress.XtraGrid.Columns.GridColumn colPlaca;
        private DevExpress.XtraGrid.Columns.GridColumn colMarca;
        private DevExpress.XtraGrid.Columns.GridColumn colModelo1;
        private DevExpress.XtraGrid.Columns.GridColumn colCor3;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoUnidade1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoRota1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeInicial1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataValidadeFinal1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoPessoa1;
        private DevExpress.XtraGrid.Columns.GridColumn colImagem1;
        /// <summary>
        /// ButtonClick on a repository button editor is raised by the in-place editor of the row
        /// being edited. Read the row from the owning view's focused row rather than expecting it
        /// in the event arguments.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButton;
        /// <summary>
        /// The phone columns end with colTelefoneConcat, which is the only column here whose name
        /// suggests a combined phone value. Read its FieldName before relying on that.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente7;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento7;
        private DevExpress.XtraGrid.Columns.GridColumn colOrdem1;
        private DevExpress.XtraGrid.Columns.GridColumn colRamalLocal;
        private System.Windows.Forms.TableLayoutPanel tlpAcionadoresTelefones;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneConcat;
        /// <summary>
        /// This button repository item is a separate object from repositoryItemButton. Handlers
        /// attached to one never fire for columns that use the other.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonTelefone;
        private DevExpress.XtraEditors.LabelControl lblEventoClienteEndereco;
        private DevExpress.XtraEditors.LabelControl lblEventoClienteContraSenha;
        /// <summary>
        /// RepositoryItemRichTextEdit reads the cell value in the format set by its DocumentFormat.
        /// Plain text shown through an RTF format, or the reverse, does not render as intended.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRecado;
        /// <summary>
        /// lblCDEmail and lblCDNome, and the later lbliEmail, lbliNome and lbliFuncao, are five
        /// distinct labels. Setting one never updates another.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblCDEmail;
        private DevExpress.XtraEditors.LabelControl lblCDNome;
        private System.Windows.Forms.TableLayoutPanel tlpFichaCorpoDiretivo;
        private DevExpress.XtraEditors.LabelControl lbliEmail;
        private DevExpress.XtraEditors.LabelControl lbliNome;
        private DevExpress.XtraEditors.LabelControl lbliFuncao;
        /// <summary>
        /// BSInformacaoClienteDTO is declared with 17 columns, from colCodigo6 to colObservacao1.
        /// The _info field holds the related PRT_InformacaoClienteDTO list type.
        /// </summary>
        private System.Windows.Forms.BindingSource BSInformacaoClienteDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo6;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente11;
        private DevExpress.XtraGrid.Columns.GridColumn colNome;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneUm;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneDois;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularUm;
        private DevExpress.XtraGrid.Columns.GridColumn colCelularDois;
        private DevExpress.XtraGrid.Columns.GridColumn colRadioID;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncao;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colLista;
        private DevExpress.XtraGrid.Columns.GridColumn colPrioridade;
        private DevExpress.XtraGrid.Columns.GridColumn colPermiteEntradaTerceiro;
        private DevExpress.XtraGrid.Columns.GridColumn colDiasDaSemanaQueTrabalha;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodoDeTrabalho;
        private DevExpress.XtraGrid.Columns.GridColumn colTemAcessoLiberado;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao1;
        private DevExpress.XtraEditors.LabelControl lbliPeriodo;
        private DevExpress.XtraEditors.LabelControl lblePortasArmariosInteligente;
        /// <summary>
        /// This lookup's rows would come from BSPortasArmarioInteligenteDTO, declared further down,
        /// once DataSource is assigned. Until then the lookup lists nothing.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit luePortasArmarioInteligente;
        /// <summary>
        /// Despite the txt prefix, etxtLiberadoPor, vtxtLiberadoPor and ptxtLiberadoPor are
        /// LookUpEdits. Their EditValue follows LookUpEdit rules, holding the ValueMember field,
        /// not typed text.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit etxtLiberadoPor;
        private DevExpress.XtraEditors.LookUpEdit vtxtLiberadoPor;
        /// <summary>
        /// These three GroupControls are separate containers, each able to hold one of the
        /// PictureBox fields.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpcVisitanteFoto;
        private DevExpress.XtraEditors.GroupControl gpcFotoPrestador;
        private DevExpress.XtraEditors.GroupControl gpcFotoMorador;
        /// <summary>
        /// The note on pbxFoto about disposing the previous Image applies to this PictureBox too.
        /// </summary>
        private System.Windows.Forms.PictureBox mpbxImagem;
        private DevExpress.XtraEditors.LookUpEdit ptxtLiberadoPor;
        /// <summary>
        /// etxtOrigemEntrega is a LookUpEdit, and BSEmpresaDTO is the BindingSource declared beside
        /// it. Neither declaration sets the other as a source.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton ebtnEmpresa;
        private DevExpress.XtraEditors.LookUpEdit etxtOrigemEntrega;
        private System.Windows.Forms.BindingSource BSEmpresaDTO;
        /// <summary>
        /// The units grid has 23 columns, from colCodigoCliente12 to colIDUnidade, including
        /// colBloco1 and colCodigoBloco1, which are distinct from colBloco and colCodigoBloco in
        /// the people grid.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcUnidades;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUnidades;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoCliente12;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroApartamento8;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colContraSenhaDeltaOmega;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao4;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaAutoCadastro;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioApp;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaApp;
        private DevExpress.XtraGrid.Columns.GridColumn colUtilizaDispositivoPorUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioAdministrativo;
        private DevExpress.XtraGrid.Columns.GridColumn colProximaPosicaoBiometria;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colFichaRecebida;
        private DevExpress.XtraGrid.Columns.GridColumn colCPFResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefoneResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colDataNascimentoResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuarioPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colSenhaPortal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoImagem2;
        private DevExpress.XtraGrid.Columns.GridColumn colBloco1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBloco1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDUnidade;
        private System.Windows.Forms.BindingSource BSPortasArmarioInteligenteDTO;
        /// <summary>
        /// motxtNome is a LookUpEdit despite its txt prefix, so reading it yields the ValueMember
        /// field of the chosen row.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit motxtNome;
        private DevExpress.XtraEditors.SimpleButton vbtnExcluir;
        private DevExpress.XtraEditors.SimpleButton pbtnExcluir;
        private DevExpress.XtraEditors.SimpleButton ebtnExcluir;
        private DevExpress.XtraEditors.SimpleButton mobtnExcluir;
        /// <summary>
        /// Each ToolStripMenuItem raises its own Click event. Hiding the item also prevents its
        /// shortcut key from invoking it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmLiberarAtendimento;
        /// <summary>
        /// moluDestino completes the four destination lookups, alongside vluDestino,
        /// pluDestinoVisita and eluDestino.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit moluDestino;
        private DevExpress.XtraEditors.LabelControl molblDestino;
        /// <summary>
        /// These four BindingSources share one element type name but are separate objects.
        /// Filtering or repositioning one never moves the others.
        /// </summary>
        private System.Windows.Forms.BindingSource moBSPessoasUnidadeDTO;
        private System.Windows.Forms.BindingSource vBSPessoasUnidadeDTO;
        private System.Windows.Forms.BindingSource eBSPessoasUnidadeDTO;
        private System.Windows.Forms.BindingSource pBSPessoasUnidadeDTO;
        /// <summary>
        /// This button is independent of the event and visit extension buttons above.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnDespertador;
        private DevExpress.XtraTab.XtraTabPage xtpTrilha;
        private System.Windows.Forms.TableLayoutPanel tlpTrilha;
        /// <summary>
        /// A StepProgressBar shows progress across the items in its Items collection. Adding or
        /// removing items changes how many steps it displays.
        /// </summary>
        private DevExpress.XtraEditors.StepProgressBar spbTrilha;
        /// <summary>
        /// The trail grid has two columns declared, colDescricao3 and colTipo1, and BSTrilhaDTO
        /// sits beside it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcTrilhas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTrilhas;
        private System.Windows.Forms.BindingSource BSTrilhaDTO;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao3;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo1;
        /// <summary>
        /// GridView filters live on the view, through ActiveFilter, while BindingSource has its own
        /// separate Filter. Clearing one leaves the other in place.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnRemoveFiltrosAtendimento;
        /// <summary>
        /// BSFrasesDTO is one BindingSource. If it feeds more than one lookup, moving its Position
        /// changes Current for all of them.
        /// </summary>
        private System.Windows.Forms.BindingSource BSFrasesDTO;
        /// <summary>
        /// There are three Obser buttons, for Entregador, Visitante and Prestador, and three
        /// observation lookups: evluObservacoes, vluObservacoesPrestador and vluObservacoes.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnObserEntregador;
        private DevExpress.XtraEditors.LookUpEdit evluObservacoes;
        private DevExpress.XtraEditors.SimpleButton btnObserVisitante;
        private DevExpress.XtraEditors.SimpleButton btnObserPrestador;
        /// <summary>
        /// Despite the v prefix, this lookup's name ends in Prestador. Check which panel it sits in
        /// before treating it as part of the Visitante set.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit vluObservacoesPrestador;
        private DevExpress.XtraEditors.LookUpEdit vluObservacoes;

        #region [ EVENTOS ]

        #endregion
    }
}

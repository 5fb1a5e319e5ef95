using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Util;
using Rennerio.Tests.Forms;
using Rennerio.Tests.Integracoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The client dashboard's registrations: a client, then a block, a unit of that block and a
    /// resident of that unit, each through its screen; an empty required field is refused.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class CadastrosTests
    {
        [Fact]
        public void Cadastra_um_cliente_e_recusa_sem_nome_fantasia()
        {
            // Fixed client code; the finally block removes it whether or not saving succeeded.
            const int codigo = 99801;
            var dao = new PRT_ClienteDAO();
            try
            {
                using (var tela = new frmCliente())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtCodigoCliente").Text = codigo.ToString();
                    // Confirming a code that has no stored client raises no message.
                    Assert.Empty(Tela.Clicar(tela, "btnConfirmar"));
                    // Without a trade name the save is refused and nothing is written, which the
                    // next line checks by reading the code back.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    Assert.Null(dao.RetornarPorCodigo(codigo));

                    Tela.Controle<TextEdit>(tela, "txtNomeFantasia").Text = "CONDOMINIO TESTE PV";
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                }
                // Read from the database after the screen is disposed, so it shows what was stored
                // rather than what the screen held.
                Assert.Equal("CONDOMINIO TESTE PV", dao.RetornarPorCodigo(codigo).NomeFantasia);
            }
            finally
            {
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        [Fact]
        public void Abre_o_cadastro_de_um_cliente_gravado_sem_tipo_de_portaria()
        {
            const int codigo = 99808;
            var dao = new PRT_ClienteDAO();
            try
            {
                // Saved directly with no portaria type, to have a stored client that the screen
                // must still open.
                dao.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = codigo, RazaoSocial = "SEM TIPO", NomeFantasia = "SEM TIPO", TipoDePortaria = null, UtilizaFiltroAcionadorPerfil = false });
                Assert.Null(dao.RetornarPorCodigo(codigo).TipoDePortaria);
                // the dashboard's CONFIGURAÇÕES opens the client by its code; a type that is neither INTEGRAL nor COMERCIAL shows the first
                using (var tela = new frmCliente(codigo))
                {
                    tela.Show();
                    Assert.Equal("SEM TIPO", Tela.Controle<TextEdit>(tela, "txtNomeFantasia").Text);
                    // A null type falls back to index 0 of the combo.
                    Assert.Equal(0, Tela.Controle<ComboBoxEdit>(tela, "cbxTipoDePortaria").SelectedIndex);
                }
            }
            finally
            {
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        [Fact]
        public void Cadastra_uma_area_comum_e_recusa_sem_descricao()
        {
            const int cliente = 99805;
            var dao = new APT_AreaComumDAO();
            try
            {
                using (var tela = new frmAreaComum(cliente, false))
                {
                    tela.Show();
                    // An empty description is refused and writes no area, as the next line checks.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    Assert.Empty(dao.RetornaListaPorCliente(cliente));
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "SALAO DE FESTAS";
                    Tela.Controle<TextEdit>(tela, "txtHorarioInicial").Text = "08:00";
                    Tela.Clicar(tela, "btnSalvar");
                }
                var area = dao.RetornaListaPorCliente(cliente).Single();
                Assert.Equal("SALAO DE FESTAS", area.Descricao);
                // The start time is stored as the text typed.
                Assert.Equal("08:00", area.HorarioInicial);
            }
            finally
            {
                foreach (var a in dao.RetornaListaPorCliente(cliente)) dao.Excluir(a);
            }
        }

        [Fact]
        public void Cadastra_um_acionador_do_cliente()
        {
            const int cliente = 99806;
            var dao = new PRT_AcionadorDAO();
            try
            {
                using (var tela = new frmAcionadores(cliente, false))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "PORTAO SOCIAL";
                    // Index 0 of the model combo is stored as the code LINEAR, as checked below.
                    Tela.Controle<ComboBoxEdit>(tela, "cbxModelo").SelectedIndex = 0;
                    Tela.Controle<TextEdit>(tela, "txtRele").Text = "2";
                    Tela.Clicar(tela, "btnSalvar");
                    // Stored under the code the trigger route (WebAPI/Open/Acionador) switches on; a double click shows the model again.
                    Assert.Equal("LINEAR", dao.RetornaListaPorCliente(cliente).Single().Modelo);
                    var grade = Tela.Controle<GridView>(tela, "gvLista");
                    // The row-click handler is private on the base class frmCadastroDoCliente, so
                    // it is called by reflection with a two-click event on row 0, as a double
                    // click would raise it.
                    typeof(frmCadastroDoCliente).GetMethod("gvLista_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(System.Windows.Forms.MouseButtons.Left, 2, 0, 0, 0), 0) });
                    // The combo shows the long label for the stored code.
                    Assert.Equal("LINEAR - PLACA CONTROLADORA", Tela.Controle<ComboBoxEdit>(tela, "cbxModelo").Text);
                }
                var acionador = dao.RetornaListaPorCliente(cliente).Single();
                Assert.Equal("PORTAO SOCIAL", acionador.Descricao);
                // The relay typed as text is stored as the integer 2.
                Assert.Equal(2, acionador.Rele);
            }
            finally
            {
                foreach (var a in dao.RetornaListaPorCliente(cliente)) dao.Excluir(a);
            }
        }

        [Fact]
        public void Cadastra_bloco_unidade_e_residente_do_cliente()
        {
            const int cliente = 99802;
            var blocoDAO = new PRT_BlocoDAO();
            var unidadeDAO = new PRT_ApartamentoDAO();
            var residenteDAO = new PRT_ResidenteDAO();
            try
            {
                using (var tela = new frmBloco(cliente, false))
                {
                    tela.Show();
                    // The empty block name is refused and no block is stored.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    Assert.Empty(blocoDAO.RetornaListaPorCodigoCliente(cliente));
                    Tela.Controle<TextEdit>(tela, "txtBloco").Text = "BLOCO A";
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_BlocoDTO bloco = blocoDAO.RetornaListaPorCodigoCliente(cliente).Single();
                Assert.Equal("BLOCO A", bloco.Bloco);

                using (var tela = new frmUnidade(cliente))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtUnidade").Text = "101";
                    // Confirming the unit number raises no message before a block is chosen.
                    Assert.Empty(Tela.Clicar(tela, "btnConfirmar"));
                    // The block is chosen by its stored code, which becomes the unit's
                    // CodigoBloco.
                    Tela.Controle<LookUpEdit>(tela, "luBloco").EditValue = bloco.Codigo;
                    Tela.Controle<TextEdit>(tela, "txtNomeProprietario").Text = "PROPRIETARIO TESTE";
                    Tela.Clicar(tela, "btnSalvar");
                }
                PRT_ApartamentoDTO unidade = unidadeDAO.RetornarListaPorCodigoCliente(cliente).Single();
                Assert.Equal("101", unidade.NumeroApartamento);
                Assert.Equal(bloco.Codigo, unidade.CodigoBloco);

                using (var tela = new frmResidente(unidade))
                {
                    tela.Show();
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvar").Single());
                    Tela.Controle<TextEdit>(tela, "txtNome").Text = "MORADOR TESTE";
                    // Once the name is filled, the same save succeeds.
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                }
                Assert.Equal("MORADOR TESTE", residenteDAO.RetornaListaPorClienteApartamento(cliente, "101").Single().Nome);
            }
            finally
            {
                // Cleanup runs in reverse order of creation: residents, then units, then blocks.
                foreach (var r in residenteDAO.RetornaListaPorClienteApartamento(cliente, "101")) residenteDAO.Excluir(r);
                foreach (var u in unidadeDAO.RetornarListaPorCodigoCliente(cliente)) unidadeDAO.Excluir(u);
                foreach (var b in blocoDAO.RetornaListaPorCodigoCliente(cliente)) blocoDAO.Excluir(b);
            }
        }

        [Fact]
        public void Residente_perde_a_rota_desmarcada_e_a_tela_cancelada_nao_libera_excluir()
        {
            // A route cleared on a loaded resident is saved as none; a cancelled unit's screen keeps EXCLUIR off on a double click.
            var unidade = new PRT_ApartamentoDTO { CodigoCliente = 99803, NumeroApartamento = "102" };
            // Residents are read back and cleaned up by client 99803 and unit 102, the values of
            // the unit built above.
            var dao = new PRT_ResidenteDAO();
            // Mono's PictureBox refuses a photo address while the last one still loads: each step waits for it.
            void Esperar(frmResidente tela)
            {
                var foto = Tela.Controle<PictureBox>(tela, "pbxImagem");
                // Polls in steps of 10 ms, at most 1000 times (about 10 seconds), while the
                // picture box still shows its initial image; on timeout it simply returns.
                for (int i = 0; i < 1000 && ReferenceEquals(foto.Image, foto.InitialImage); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            }
            void DuploClique(frmResidente tela)
            {
                Esperar(tela);
                // Waiting before and after keeps the double click from starting or leaving behind
                // a photo load.
                Tela.Fechando(tela, () => typeof(frmResidente).GetMethod("gvResidentes_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(tela, new object[] { Tela.Controle<GridView>(tela, "gvResidentes"), new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) }));
                Esperar(tela);
            }
            try
            {
                using (var tela = new frmResidente(unidade))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNome").Text = "MORADOR ROTA";
                    // Route 3 is set on the lookup and must read back as CodigoRota 3.
                    Tela.Controle<LookUpEdit>(tela, "luRota").EditValue = 3;
                    Esperar(tela);
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                    Assert.Equal(3, dao.RetornaListaPorClienteApartamento(99803, "102").Single().CodigoRota);
                    DuploClique(tela);
                    Tela.Controle<LookUpEdit>(tela, "luRota").EditValue = null;
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvar").Single());
                }
                // Checked after the screen closes: the cleared route reads back as 0, not the
                // earlier 3.
                Assert.Equal(0, dao.RetornaListaPorClienteApartamento(99803, "102").Single().CodigoRota);
                using (var tela = new frmResidente(unidade, true))
                {
                    tela.Show();
                    DuploClique(tela);
                    // On the second screen the double click still loads the saved resident into
                    // the fields.
                    Assert.Equal("MORADOR ROTA", Tela.Controle<TextEdit>(tela, "txtNome").Text);
                    Assert.False(Tela.Controle<SimpleButton>(tela, "btnExcluir").Enabled);
                }
            }
            finally
            {
                foreach (var r in dao.RetornaListaPorClienteApartamento(99803, "102")) dao.Excluir(r);
            }
        }

        [Fact]
        public void A_coleta_ControlID_apaga_do_terminal_o_template_coletado_pelo_seu_id()
        {
            // TEMPLATE CONTROL ID of the dashboard: the terminal enrols the finger as its template 7; the screen keeps it and erases that template there.
            var pessoa = new PRT_PessoaDTO { CodigoPessoa = 99807, CodigoCliente = 99807, Nome = "MORADOR COLETA", Unidade = "101" };
            string apagado = null;
            var dao = new PRT_TemplateDAO();
            using (var terminal = new ServidorHttpTeste((pedido, corpo) =>
            {
                // Routes by path: login gives a session, enrolment state reports a finished
                // enrolment, load returns one template with id 7 for the person, and the destroy
                // body is kept for the assertions.
                switch (pedido.Url.AbsolutePath)
                {
                    case "/login.fcgi": return (200, "{\"session\":\"s1\"}", null);
                    case "/enroller_state.fcgi": return (200, "{\"enroller_state\":\"NORMAL_STATE\",\"last_enroll\":true,\"last_enroll_error\":\"UNKNOWN\"}", null);
                    case "/load_objects.fcgi": return (200, "{\"templates\":[{\"id\":7,\"user_id\":99807,\"template\":\"QUJD\"}]}", null);
                    case "/destroy_objects.fcgi": apagado = corpo; break;
                }
                // The destroy call and any other path get an empty JSON object with status 200.
                return (200, "{}", null);
            }))
            try
            {
                using (var tela = new frmTemplate(pessoa, MarcasTermBiometrico.CONTROLID))
                {
                    Tela.Fechando(tela, tela.Show);
                    Tela.Clicar(tela, "btnColetar", f =>
                    {
                        if (f is frmCBiometrico picker) { picker.TerminalSelecionado = new PRO_TerminalBiometricoDTO { CodigoCliente = 99807, HostIP = "127.0.0.1", Porta = terminal.Porta.ToString(), Usuario = "admin", Senha = "admin" }; picker.DialogResult = DialogResult.OK; }
                        return f.Text;
                    });
                }
                var onde = JObject.Parse(apagado)["where"]["templates"];
                // The erase targets the collected template by its id.
                Assert.Equal(7, (int?)onde["id"]);
                // user_id is absent from the filter, so the erase does not reach every template of
                // the user.
                Assert.Null(onde["user_id"]);
                // The collected template is stored for the person under CONTROLID.
                Assert.Equal("QUJD", dao.RetornaListaTemplatePorPessoa(99807, "101", "CONTROLID", 99807).Single().Template);
            }
            finally
            {
                foreach (var t in dao.RetornaListaTemplatePorPessoa(99807, "101", "CONTROLID", 99807)) dao.Excluir(t);
            }
        }

        [Fact]
        public void Excluir_um_controle_Intelbras_o_bloqueia_como_a_tela_avisa()
        {
            // The remote-control screen says "O controle não pode ser excluido apenas bloqueado": EXCLUIR keeps the control, blocked (status I).
            var usuario = new PRT_Int_UsuarioDTO { Codigo = 6, CodigoCliente = 99809, Numero = 4, NumeroApartamento = "101" };
            var dao = new PRT_Int_ControlesDAO();
            try
            {
                using (var tela = new frmControlesIntelbras(usuario))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtIDControle").Text = "4321";
                    Tela.Controle<TextEdit>(tela, "txtTimeSpan").Text = "7";
                    Tela.Clicar(tela, "btnSalvar");
                    // A newly saved control is active, status A.
                    Assert.Equal("A", dao.RetornaListaPorClienteUsuario(99809, 6).Single().Status);
                    var grade = Tela.Controle<GridView>(tela, "gvControles");
                    // Row 0 is focused before the double click so that the handler acts on the
                    // saved control.
                    grade.FocusedRowHandle = 0;
                    typeof(frmControlesIntelbras).GetMethod("gvControles_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) });
                    // Excluir answers its confirmation through Tela.Mensagem and ends with the
                    // notice that the control will be blocked.
                    Assert.EndsWith("Será bloqueado automatico", Tela.Clicar(tela, "btnExcluir", Tela.Mensagem).Single());
                }
                var controle = dao.RetornaListaPorClienteUsuario(99809, 6).Single();
                Assert.Equal(4321, controle.IDControle);
                // The row is kept with the same control ID and status I.
                Assert.Equal("I", controle.Status);
            }
            finally
            {
                foreach (var c in dao.RetornaListaPorClienteUsuario(99809, 6)) dao.Excluir(c);
                var relacaoDAO = new PRT_Int_RelacaoDAO();
                // Also deletes every relation row of client 99809, so that the fixed client leaves
                // nothing behind.
                foreach (var r in relacaoDAO.RetornaListaPorCliente(99809)) relacaoDAO.Excluir(r);
            }
        }
    }
}

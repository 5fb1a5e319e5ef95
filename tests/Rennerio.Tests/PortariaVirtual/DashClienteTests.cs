/*
 * Drives the client dashboard's registration screens through the Tela helper and then checks the
 * rows that their DAOs return. Every test uses its own client code in the 998xx range, so a
 * finally block can find and delete that test's rows even when an assertion fails. Each screen is
 * built, shown, filled by control name and clicked. Where no public input exists, private handlers
 * and the combo's inner text box are reached by reflection. The cancelled-client tests check that
 * child screens open with saving disabled. The guard-module test listens on a loopback port to
 * capture what an unblock sends.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The client dashboard's registrations as an operator goes on with them: the second record of
    /// a kind, an existing one edited.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class DashClienteTests
    {
        /// <summary>
        /// Two saves on the same open frmRotas must yield routes 1 and 2. The second number is
        /// chosen in cbxNumero through key events, not by assigning Text.
        /// </summary>
        [Fact]
        public void Segunda_rota_leva_o_numero_escolhido()
        {
            // No other test here uses this client code, so the cleanup deletes only this test's
            // routes.
            const int cliente = 99811;
            // It is created before the try so the finally block can use it for cleanup.
            var dao = new PRO_RotaUniversalDAO();
            try
            {
                // The screen is disposed before the DAO is queried, so the asserts read only what
                // the two saves wrote.
                using (var tela = new frmRotas(cliente))
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "MORADORES";
                    // This is the first save, with the initial number; the asserts below expect
                    // that route to carry number 1.
                    Tela.Clicar(tela, "btnSalvar");
                    // the number picked from the open list with the keyboard, as the operator does
                    var numero = Tela.Controle<ComboBoxEdit>(tela, "cbxNumero");
                    // The list has to be open for the Down key to move the highlighted entry.
                    numero.DroppedDown = true;
                    // OnKeyDown is protected on Control, so it is invoked by reflection with
                    // Keys.Down.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(numero, new object[] { new KeyEventArgs(Keys.Down) });
                    // Enter closes the list: Mono's text box of the combo gets the key press
                    var caixa = (Control)typeof(ComboBox).GetField("textbox_ctrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(numero);
                    // '\r' is the character that Enter produces in a KeyPress. It is sent to the
                    // combo's inner text box, taken from the private textbox_ctrl field.
                    typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(caixa, new object[] { new KeyPressEventArgs('\r') });
                    // This confirms that the keyboard choice took effect before the second route
                    // is saved.
                    Assert.Equal("2", numero.Text);
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "FUNCIONARIOS";
                    // The second save uses a different description, so rotas[1] can be told apart
                    // from the first route.
                    Tela.Clicar(tela, "btnSalvar");
                }
                // The routes are sorted by Codigo so that the order is fixed before NumeroRota is
                // compared and rotas[1] is read.
                var rotas = dao.RetornaListaRotaPorCliente(cliente).OrderBy(r => r.Codigo).ToList();
                // There must be exactly two routes, numbered 1 then 2; a third row or a repeated
                // number fails here.
                Assert.Equal(new[] { 1, 2 }, rotas.Select(r => r.NumeroRota));
                Assert.Equal("FUNCIONARIOS", rotas[1].Descricao);
            }
            finally
            {
                // Every route of the client is deleted whether or not the asserts passed, so a
                // rerun starts with none.
                foreach (var r in dao.RetornaListaRotaPorCliente(cliente)) dao.Excluir(r);
            }
        }

        /// <summary>
        /// A vehicle saved on one frmVeiculos for a unit must be listed when a new frmVeiculos is
        /// opened for the same unit.
        /// </summary>
        [Fact]
        public void Veiculo_da_unidade_aparece_ao_reabrir_veiculos()
        {
            var unidadeDAO = new PRT_ApartamentoDAO();
            var veiculoDAO = new PRT_VeiculoDAO();
            // GravarOuAtualizar returns the stored unit. That unit is passed to both screens and
            // deleted in the finally block.
            var unidade = unidadeDAO.GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = 99821, NumeroApartamento = "101" });
            try
            {
                // VEICULOS of the dashboard: frmVeiculos(unidade, Cancelado) of a client not cancelled, saved, closed, opened again
                for (int vez = 0; vez < 2; vez++)
                    using (var tela = new frmVeiculos(unidade, false))
                    {
                        tela.Show();
                        // This runs on the second pass only. The reopened screen's binding source
                        // must hold exactly one vehicle, with the plate saved on the first pass;
                        // Single fails on zero or two.
                        if (vez == 1) Assert.Equal("ABC1D23", Tela.Controle<BindingSource>(tela, "BSVeiculoDTO").Cast<PRT_VeiculoDTO>().Single().Placa);
                        // The plate is typed on both passes, but only the first pass saves it.
                        Tela.Controle<TextEdit>(tela, "txtPlaca").Text = "ABC1D23";
                        // The second pass closes without saving, so the Single above sees only the
                        // first save.
                        if (vez == 0) Tela.Clicar(tela, "btnSalvar");
                    }
            }
            finally
            {
                // Vehicles are found by client code 99821, the unit's client, and removed before
                // the unit itself.
                foreach (var v in veiculoDAO.RetornaListaPorCliente(99821)) veiculoDAO.Excluir(v);
                unidadeDAO.Excluir(unidade);
            }
        }

        /// <summary>
        /// From a cancelled client's dashboard, VEICULOS first asks for a unit and then opens
        /// frmVeiculos for that unit with btnSalvar disabled.
        /// </summary>
        [Fact]
        public void Veiculos_do_painel_de_cliente_cancelado_abrem_os_da_unidade_sem_salvar()
        {
            var unidadeDAO = new PRT_ApartamentoDAO();
            var unidade = unidadeDAO.GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = 99822, NumeroApartamento = "101" });
            try
            {
                // the dashboard of a cancelled client (as the console opens it), VEICULOS, unit 101 picked
                using (var painel = new WindowsForms.V2.PortariaVirtual.Movimentacoes.frmDashCliente(99822, true))
                {
                    // The callback runs for each form the click opens. It answers the unit picker
                    // with the test's unit, and it describes every form as its title, a colon and,
                    // for frmVeiculos only, btnSalvar.Enabled.
                    var abertas = Tela.Clicar(painel, "tsmVeiculos", f =>
                    {
                        // Setting DialogResult on a modal form closes it with OK, which hands the
                        // chosen unit back to the dashboard.
                        if (f is WindowsForms.V2.PortariaVirtual.Consultas.frmCApartamento picker) { picker.ApartamentoSelecionado = unidade; picker.DialogResult = DialogResult.OK; }
                        return f.Text + ":" + (f is frmVeiculos ? Tela.Controle<SimpleButton>(f, "btnSalvar").Enabled.ToString() : "");
                    });
                    // The last form opened is the unit's vehicle screen, titled with unit 101,
                    // with saving disabled ("False").
                    Assert.Equal("VEICULOS - UNIDADE: 101:False", abertas.Last());
                }
            }
            finally
            {
                // Only the unit is deleted, since this test never saves a vehicle.
                unidadeDAO.Excluir(unidade);
            }
        }

        /// <summary>
        /// frmPessoa opened for a cancelled client (second argument true) must finish its
        /// synchronisation with the people group usable but facial validation off.
        /// </summary>
        [Fact]
        public void Facial_de_cliente_cancelado_nao_valida_faciais_depois_da_sincronia()
        {
            // ACESSO > FACIAL of a cancelled client's dashboard: the people are synchronised once it is shown
            using (var tela = new frmPessoa(99823, true))
            {
                tela.Show();
                // The wait is capped at 10 seconds, so a synchronisation that never ends fails the
                // asserts instead of hanging the run.
                var relogio = System.Diagnostics.Stopwatch.StartNew();
                while (!Tela.Controle<bool>(tela, "finalizouProcesso") && relogio.ElapsedMilliseconds < 10000) Application.DoEvents();
                // Tela.Controle also reads non-control members by name, such as the
                // finalizouProcesso flag polled above. After the loop, the people group must be
                // enabled.
                Assert.True(Tela.Controle<GroupControl>(tela, "gpcPessoas").Enabled);
                // For the cancelled client, the facial validation button stays disabled even after
                // the sync.
                Assert.False(Tela.Controle<SimpleButton>(tela, "btnValidarFaciais").Enabled);
            }
        }

        /// <summary>
        /// ROTAS from a cancelled client's dashboard must open exactly one form, frmRotas, with
        /// btnSalvar disabled.
        /// </summary>
        [Fact]
        public void Rotas_do_painel_de_cliente_cancelado_abrem_sem_salvar()
        {
            // the dashboard of a cancelled client (as the console opens it), CONFIGURAÇÕES > ROTAS
            using (var painel = new WindowsForms.V2.PortariaVirtual.Movimentacoes.frmDashCliente(99824, true))
            {
                // Each form the click opens is described as its title, ':' and, for frmRotas only,
                // btnSalvar.Enabled.
                var abertas = Tela.Clicar(painel, "tsmRotas", f => f.Text + ":" + (f is frmRotas ? Tela.Controle<SimpleButton>(f, "btnSalvar").Enabled.ToString() : ""));
                // Single fails if the click opens more than one form. The expected title "ROTAS "
                // carries a trailing space before the colon.
                Assert.Equal("ROTAS :False", abertas.Single());
            }
        }

        /// <summary>
        /// Deleting a gate from frmPortao must also remove the equipment associated with it.
        /// </summary>
        [Fact]
        public void Portao_excluido_leva_os_equipamentos_associados()
        {
            var clienteDAO = new PRT_ClienteDAO();
            var portaoDAO = new PRT_PortoesDAO();
            var associaDAO = new PRT_AssociaEquipamentoPortaoDAO();
            // A client, a gate and one equipment association are created first, so the delete has
            // a child row to take with it.
            var cliente = clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = 99851, RazaoSocial = "TESTE PORTAO", NomeFantasia = "TESTE PORTAO" });
            var portao = portaoDAO.GravarOuAtualizar(new PRT_PortaoDTO { CodigoCliente = cliente.Codigo, Descricao = "PORTAO SOCIAL", Tipo = "PEDESTRE" });
            associaDAO.GravarOuAtualizar(new PRT_AssociaEquipamentoPortaoDTO { CodigoCliente = cliente.Codigo, CodigoPortao = portao.Codigo, CodigoEquipamento = 1,
                TipoEquipamento = "Linear - Modulo Guarita", Descricao = "RX PORTAO", Endereco = "1" });
            try
            {
                // CONFIGURAÇÕES > PORTÃO: the gate opened by a double click and EXCLUIR
                using (var tela = new frmPortao(cliente.Codigo, false))
                {
                    tela.Show();
                    // gvPortao_RowClick is private, so the double click is raised by invoking it
                    // with the left button, a click count of 2 and row handle 0, which is this
                    // client's only gate.
                    typeof(frmPortao).GetMethod("gvPortao_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { null, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), 0) });
                    // EXCLUIR acts on the gate that the double click loaded.
                    Tela.Clicar(tela, "btnExcluir");
                }

                // The gate list of the client must be empty after the delete.
                Assert.Empty(portaoDAO.RetornaListaPortoesPorCliente(cliente.Codigo));
                // The association must be gone too, without being deleted on its own.
                Assert.Empty(associaDAO.RetornaListaPorCliente(cliente.Codigo));
            }
            finally
            {
                // Cleanup runs associations first, then gates, then the client, undoing whatever
                // the delete left behind.
                foreach (var a in associaDAO.RetornaListaPorCliente(cliente.Codigo)) associaDAO.Excluir(a);
                foreach (var p in portaoDAO.RetornaListaPortoesPorCliente(cliente.Codigo)) portaoDAO.Excluir(p);
                clienteDAO.Excluir(cliente);
            }
        }

        /// <summary>
        /// Deleting the route that frmRotas shows must also delete that route's equipment
        /// associations.
        /// </summary>
        [Fact]
        public void Rota_excluida_leva_os_equipamentos_associados()
        {
            const int cliente = 99861;
            var rotaDAO = new PRO_RotaUniversalDAO();
            var associaDAO = new PRO_AssociaRotaEquipamentoDAO();
            // Route 1 is created so that frmRotas opens on it; its Codigo keys the association
            // below.
            var rota = rotaDAO.GravarOuAtualizar(new PRO_RotaUniversalDTO { CodigoCliente = cliente, NumeroRota = 1, Descricao = "MORADORES" });
            associaDAO.GravarOuAtualizar(new PRO_AssociaRotaEquipamentoDTO { CodigoCliente = cliente, CodigoRota = rota.Codigo, CodigoEquipamento = 1,
                TipoEquipamento = "Control ID - Terminal Biométrico", Descricao = "TERMINAL" });
            try
            {
                // CONFIGURAÇÕES > ROTAS opens on route 1; EXCLUIR
                using (var tela = new frmRotas(cliente))
                {
                    tela.Show();
                    // No route is picked first, so EXCLUIR deletes the one the screen opened on.
                    Tela.Clicar(tela, "btnExcluir");
                }

                Assert.Empty(rotaDAO.RetornaListaRotaPorCliente(cliente));
                // Looked up by client and the deleted route's code, the associations must be empty
                // too.
                Assert.Empty(associaDAO.RetornaListaPorClienteRota(cliente, rota.Codigo));
            }
            finally
            {
                // The route's associations are removed before the routes, children before their
                // parent.
                foreach (var a in associaDAO.RetornaListaPorClienteRota(cliente, rota.Codigo)) associaDAO.Excluir(a);
                foreach (var r in rotaDAO.RetornaListaRotaPorCliente(cliente)) rotaDAO.Excluir(r);
            }
        }

        /// <summary>
        /// A TAG SEM PARAR row with no vehicle must be painted orange, the same way the vehicle tag
        /// screen paints it.
        /// </summary>
        [Fact]
        public void Tag_sem_parar_sem_veiculo_e_pintada_como_na_tag_veicular()
        {
            const int cliente = 99871;
            var dispositivoDAO = new PRT_DispositivoDAO();
            // This is a "CARTÃO (VEICULAR)" device of unit 101 with no vehicle fields set.
            dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = cliente, NumeroApartamento = "101", Tipo = "CARTÃO (VEICULAR)", Marca = "S", Code = "123456" });
            try
            {
                // ACESSO > DISPOSITIVOS > TAG SEM PARAR of unit 101: its tag has no vehicle
                using (var tela = new frmDispositivoSemParar(new PRT_ApartamentoDTO { CodigoCliente = cliente, NumeroApartamento = "101" }, "TAG SEMPARAR", false))
                {
                    tela.Show();
                    // The grid control hosts a single DataGridView, which is the control that
                    // formats and paints the cells.
                    var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(tela, "gcDispositivo").Controls.OfType<DataGridView>().Single();
                    // The value is nullable, so the assert fails if formatting never reaches row
                    // 0.
                    System.Drawing.Color? fundo = null;
                    // Event handlers run in subscription order, so this handler sees the style
                    // that earlier handlers set for the first row.
                    grade.CellFormatting += (s, e) => { if (e.RowIndex == 0) fundo = e.CellStyle.BackColor; };
                    // Drawing to an off-screen bitmap makes the grid format its cells, which fires
                    // CellFormatting without any on-screen paint.
                    grade.DrawToBitmap(new System.Drawing.Bitmap(grade.Width, grade.Height), grade.ClientRectangle);
                    Assert.Equal(System.Drawing.Color.Orange, fundo);
                }
            }
            finally
            {
                foreach (var d in dispositivoDAO.RetornaListaDispositivosPorCliente(cliente)) dispositivoDAO.Excluir(d);
            }
        }

        /// <summary>
        /// Unblocking a remote control that uses the guard module must clear Bloqueado and resend
        /// the control to the module.
        /// </summary>
        [Fact]
        public void Controle_desbloqueado_volta_ao_modulo_guarita()
        {
            const int cliente = 99841;
            // Port 0 lets the OS pick a free loopback port; the module record below is pointed at
            // that port.
            var modulo = new TcpListener(IPAddress.Loopback, 0);
            modulo.Start();
            var guaritaDAO = new PRO_ModuloGuaritaDAO();
            var dispositivoDAO = new PRT_DispositivoDAO();
            var guarita = guaritaDAO.GravarOuAtualizar(new PRO_ModuloGuaritaDTO { CodigoCliente = cliente, Descricao = "GUARITA", HostIP = "127.0.0.1", ModoClient = true,
                PortaTCPUm = ((IPEndPoint)modulo.LocalEndpoint).Port.ToString() });
            // a remote control the blocking service took off the module after 90 days unused
            dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = cliente, NumeroApartamento = "101", Tipo = "CONTROLE REMOTO", Code = "1ABCDEF",
                Bloqueado = true, UtilizaModuloGuarita = true, LeitorGuarita1 = true });
            try
            {
                // ACESSO > DISPOSITIVOS > CONTROLE REMOTO > BLOQUEADOS: the row ticked, DESBLOQUEAR DISPOSITIVO
                using (var tela = new frmControlesBloqueados(cliente))
                {
                    tela.Show();
                    // Selects the first and only blocked row, so the unblock has a target.
                    Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvControlesBloqueados").SelectRow(0);
                    Tela.Clicar(tela, "btnDesbloquearDispositivo");
                }

                // The row is still returned by the blocked-controls lookup, and Single requires it
                // to be the only one, now with Bloqueado false.
                Assert.False(dispositivoDAO.RetornaListaControlesBloqueados(cliente).Single().Bloqueado);
                // The screen's connection waits in the listener's queue; accepting it here gives
                // access to everything that was sent.
                using (var conexao = modulo.AcceptTcpClient())
                using (var recebido = new System.IO.MemoryStream())
                {
                    // The 5-second cap makes a connection left open fail with a timeout instead of
                    // blocking CopyTo forever.
                    conexao.ReceiveTimeout = 5000;
                    conexao.GetStream().CopyTo(recebido); // until the screen closes its connection
                    // the last frame the module receives registers the control again (0x00), not an erase (0x04)
                    Assert.Equal(new byte[] { 0x00, 0x43, 0x00, 0x11, 0xAB, 0xCD, 0xEF }, recebido.ToArray().Skip((int)recebido.Length - 43).Take(7));
                }
            }
            finally
            {
                // The listener is stopped first, so the port is released even if a cleanup step
                // below throws.
                modulo.Stop();
                var logDAO = new ADM_LogBloqueioDipositivoDAO();
                // Log rows of this client, which the unblock may have written, are removed.
                foreach (var l in logDAO.RetornarTodos().Where(l => l.CodigoCliente == cliente)) logDAO.Excluir(l);
                // The device is found again through the blocked-controls lookup, which returned it
                // above.
                foreach (var d in dispositivoDAO.RetornaListaControlesBloqueados(cliente)) dispositivoDAO.Excluir(d);
                // The module record is deleted last, after the devices of its client.
                guaritaDAO.Excluir(guarita);
            }
        }
    }
}

/*
 * Drives the desk's WinForms and DevExpress screens end to end against the shared database and
 * checks the results both on screen and through the DAOs. Every test stores its own records under
 * a fixed client code, opens the real forms, sets named controls and invokes private row-click
 * handlers by reflection, then deletes what it made in a finally block. The helpers build on one
 * another. Cadastrar registers the client through frmCliente, and NaFila writes a waiting event.
 * Atender and NaFilaDaMesa poll gvFila for up to 20 seconds until the desk's refresh shows that
 * event. BuscarCliente and Pesquisados use a WinForms Timer to work a dialog that opens while a
 * button click has not yet returned. Because the class is in the RENNERIO_DB xUnit collection, its
 * tests run one after another rather than in parallel with other tests of that collection.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Tests.Forms;
using Rennerio.View.Monitoramento.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros.TipoAtendimento;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.PortariaVirtual
{
    /// <summary>
    /// The operator desk program 017 opens: BUSCAR CLIENTE picks a client (double click in the client list), the
    /// desk's client button opens that client's dashboard and LIGAÇÃO MANUAL opens a call event for it; a double
    /// click in FILA takes a call event, whose self-service page opens with the client's values, and a visitor added
    /// there is stored with the event; an X12 raised with the CLIENTE panel's button enters FILA drawn readable.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class TelaPrincipalTests
    {
        /// <summary>
        /// Picks a client through BUSCAR CLIENTE, then checks two things: that the client button
        /// opens that client's dashboard, and that LIGAÇÃO MANUAL stores an event for the picked
        /// client.
        /// </summary>
        [Fact]
        public void A_mesa_busca_o_cliente_abre_o_painel_dele_e_liga_para_ele()
        {
            // This code is used again in finally to find and delete the client and its events,
            // whatever point the test reached.
            const int codigo = 99811;
            var dao = new PRT_ClienteDAO();
            try
            {
                // The client is stored through the registration form before the desk is opened, so
                // the client search can list it.
                Cadastrar(codigo, "CONDOMINIO DA MESA PV");

                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    // BuscarCliente returns only after the search dialog has been worked by its
                    // timer and the click has come back.
                    BuscarCliente(mesa, codigo);
                    // After the double click in the client list, the desk's selected event carries
                    // the picked client's code.
                    Assert.Equal(codigo, mesa.EventoSelecionado.CodigoCliente);

                    // Among the strings Tela.Clicar gives back, one must start with
                    // "frmDashCliente:". That is how the test shows the client button opened the
                    // dashboard.
                    Assert.Contains(Tela.Clicar(mesa, "btnCadastro"), w => w.StartsWith("frmDashCliente:"));

                    // The manual call (LIGAÇÃO MANUAL) opens an event for the client picked.
                    Tela.Clicar(mesa, "btnLigacaoManual");
                    // The manual call must already be stored when the click returns. All events
                    // are read and one must have this client's code and ContactID "L130".
                    Assert.Contains(new PRT_EventoDAO().RetornarTodos(), w => w.CodigoCliente == codigo && w.ContactID == "L130");
                }
            }
            finally
            {
                // Deletes every event of the client, including the one the manual call created,
                // before the client itself is removed.
                foreach (var e in new PRT_EventoDAO().RetornarTodos().Where(w => w.CodigoCliente == codigo)) new PRT_EventoDAO().Excluir(e);
                // The lookup may return null when registration never stored the client. The check
                // lets cleanup finish in that case.
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        /// <summary>
        /// Stores two extensions through the dashboard's RAMAIS form, then checks how the desk's
        /// phone list shows them.
        /// </summary>
        [Fact]
        public void A_lista_de_telefones_da_mesa_mostra_numero_e_descricao()
        {
            // This code is also used by the units test. Each test deletes its client in finally
            // before the next one registers it.
            const int codigo = 99814;
            var dao = new PRT_ClienteDAO();
            var telefoneDAO = new PRT_TelefonesDAO();
            try
            {
                Cadastrar(codigo, "CONDOMINIO DOS RAMAIS PV");
                // the dashboard's RAMAIS, as the operator fills it
                using (var ramais = new frmRamais(codigo))
                {
                    ramais.Show();
                    // Each pair is number then description. The same two text boxes are filled and
                    // saved once per extension.
                    foreach (var ramal in new[] { new[] { "1133330299", "PORTARIA GUARITA" }, new[] { "2001", "RAMAL MESA" } })
                    {
                        Tela.Controle<TextEdit>(ramais, "txtNumero").Text = ramal[0];
                        Tela.Controle<TextEdit>(ramais, "txtDescricao").Text = ramal[1];
                        Tela.Clicar(ramais, "btnSalvar");
                    }
                }
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    BuscarCliente(mesa, codigo);
                    // The rows are read from the single DataGridView inside gcTelefones. Single
                    // throws if that grid holds none or more than one.
                    var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(mesa, "gcTelefones").Controls.OfType<DataGridView>().Single();
                    // Each row's first cell must read "(number) description", so "2001" with
                    // "RAMAL MESA" gives "(2001) RAMAL MESA". The texts are sorted first because
                    // the grid's row order is not what is checked.
                    Assert.Equal(new[] { "(1133330299) PORTARIA GUARITA", "(2001) RAMAL MESA" },
                        grade.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).OrderBy(t => t));
                }
            }
            finally
            {
                // Removes the extensions saved through frmRamais before the client is deleted.
                foreach (var t in telefoneDAO.RetornaTelefonesPorCliente(codigo)) telefoneDAO.Excluir(t);
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        /// <summary>
        /// Takes a queued call with a double click in FILA, checks the page that opens, and stores
        /// a visitor approved by a resident.
        /// </summary>
        [Fact]
        public void A_mesa_atende_a_ligacao_da_fila_e_guarda_o_visitante()
        {
            // Client code shared by setup, the assertions and cleanup.
            const int codigo = 99812;
            var eventoDAO = new PRT_EventoDAO();
            var visitanteDAO = new PRT_VisitanteDAO();
            var dao = new PRT_ClienteDAO();
            var residenteDAO = new PRT_ResidenteDAO();
            // Stays null if setup fails before the event is written, which tells the finally block
            // to skip the event's cleanup.
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA FILA PV");
                // A resident in apartment 101 whose name is later picked in PERMITIDO POR and
                // expected in the stored visitor's LiberadoPor.
                residenteDAO.GravarOuAtualizar(new PRT_ResidenteDTO { CodigoCliente = codigo, NumeroApartamento = "101", Nome = "MORADORA DA FILA PV" });
                // A call raised for the client, waiting in the queue; its number column is NULL.
                evento = eventoDAO.GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "L110", StatusEvento = "A", NumeroTelefone = null,
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);

                // The desk is opened after the event is stored, so the queue's own refresh has to
                // bring the row in.
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    // FILA's DevExpress view. Its rows are EventoPV objects.
                    var fila = Tela.Controle<GridView>(mesa, "gvFila");
                    var relogio = Stopwatch.StartNew();
                    // Gives the row handle whose CodigoEvento matches the stored event, or -1 when
                    // no row matches. It is evaluated again on every call, so it sees rows added
                    // by later refreshes.
                    Func<int> linha = () => Enumerable.Range(0, fila.RowCount).Where(h => ((EventoPV)fila.GetRow(h)).CodigoEvento == evento.Codigo).DefaultIfEmpty(-1).First();
                    // Waits up to 20 seconds. Application.DoEvents lets the desk's refresh run on
                    // this thread between 20 ms sleeps. If time runs out, the click below is sent
                    // with handle -1.
                    while (linha() < 0 && relogio.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // Calls the private gv_RowClick handler directly with a left button and two
                    // clicks. Unlike Atender, this sends only the double-click event.
                    typeof(frmTelaPrincipal).GetMethod("gv_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(mesa, new object[] { fila, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), linha()) });

                    // Taking the call moves the selected event to status "T".
                    Assert.Equal("T", mesa.EventoSelecionado.StatusEvento);
                    // The self-service page must be the frame's selected page, compared by
                    // reference.
                    Assert.Same(Tela.Controle<object>(mesa, "npAutoAtendimento"), Tela.Controle<DevExpress.XtraBars.Navigation.NavigationFrame>(mesa, "nfPrincipal").SelectedPage);
                    // Trimmed, because the label's text may carry padding around the client's
                    // value.
                    Assert.Equal("LIVRE", Tela.Controle<LabelControl>(mesa, "lblTipoSaida").Text.Trim());

                    // Opens the visitor page of the event being taken.
                    Tela.Clicar(mesa, "btnEventoVisitante");
                    Tela.Controle<TextEdit>(mesa, "vtxtNomeVisitante").Text = "VISITANTE DA FILA PV";
                    // PERMITIDO POR: the resident picked in the list
                    var permitidoPor = Tela.Controle<LookUpEdit>(mesa, "vtxtLiberadoPor");
                    // The lookup's items are PRT_PessoaDTO, and the resident stored above is found
                    // by name. FindIndex gives -1 if the name is absent, which leaves nothing
                    // picked.
                    permitidoPor.ItemIndex = permitidoPor.Items.Cast<PRT_PessoaDTO>().ToList().FindIndex(f => f.Nome == "MORADORA DA FILA PV");
                    // Adding the visitor must store it at once. The checks below run after the
                    // desk has been disposed.
                    Tela.Clicar(mesa, "vbtnAdicionar");
                }
                // Exactly one visitor must be linked to this event's code. Single throws on none
                // or more.
                var visitante = visitanteDAO.RetornarVisitantePorCodigoEvento(evento.Codigo).Single();
                Assert.Equal("VISITANTE DA FILA PV", visitante.NomeVisitante);
                Assert.Equal(codigo, visitante.CodigoCliente);
                // The approving resident is stored by name, not by code.
                Assert.Equal("MORADORA DA FILA PV", visitante.LiberadoPor);
            }
            finally
            {
                // The visitor rows go before the event. The event itself is removed only if it is
                // still stored.
                if (evento != null)
                {
                    foreach (var v in visitanteDAO.RetornarVisitantePorCodigoEvento(evento.Codigo)) visitanteDAO.Excluir(v);
                    var aberto = eventoDAO.RetornarPorCodigo(evento.Codigo);
                    if (aberto != null) eventoDAO.Excluir(aberto);
                }
                // Residents are found by client and apartment "101", the apartment used above.
                foreach (var r in residenteDAO.RetornaListaPorClienteApartamento(codigo, "101")) residenteDAO.Excluir(r);
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        /// <summary>
        /// Checks that the visitor page's search lists only the visitors whose name matches the
        /// text typed on that page.
        /// </summary>
        [Fact]
        public void A_pesquisa_da_pagina_do_visitante_procura_o_nome_digitado_nela()
        {
            const int codigo = 99821;
            var visitanteDAO = new PRT_VisitanteDAO();
            PRT_EventoDTO evento = null;
            string[] listados = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA PESQUISA PV");
                // Two visitors of the client with no event link. Only one of them contains
                // "CARLOS".
                foreach (var nome in new[] { "CARLOS DA PESQUISA PV", "ANA DA PESQUISA PV" })
                    visitanteDAO.GravarOuAtualizar(new PRT_VisitanteDTO { CodigoCliente = codigo, NomeVisitante = nome, TipoVisitante = "VISITANTE" });
                // A waiting call for the client, taken below so the visitor page belongs to an
                // event.
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoVisitante");
                    // Partial text. The expected result shows the search matches part of a name.
                    Tela.Controle<TextEdit>(mesa, "vtxtNomeVisitante").Text = "CARLOS";
                    // Pesquisados clicks the page's search button and copies the names the search
                    // form lists.
                    listados = Pesquisados(mesa, "vbtnPesquisar");
                }
                // Checked after the desk is disposed. listados was filled while the search form
                // was open.
                Assert.Equal(new[] { "CARLOS DA PESQUISA PV" }, listados);
            }
            finally
            {
                foreach (var v in visitanteDAO.RetornarTodos().Where(w => w.CodigoCliente == codigo)) visitanteDAO.Excluir(v);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Raises an X12 with the CLIENTE panel's button and checks that its FILA row is drawn with
        /// distinct text and background colours at the view's row height.
        /// </summary>
        [Fact]
        public void O_X12_da_mesa_entra_na_fila_legivel_com_o_cliente()
        {
            const int codigo = 99813;
            var dao = new PRT_ClienteDAO();
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO X12 PV");
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    BuscarCliente(mesa, codigo);
                    // The desk creates this event itself, so the test does not know its code.
                    Tela.Clicar(mesa, "btnGerarX12");

                    // X12 has no ADM_ContactID row here: the queue row is still drawn readable (the desk writes it in white on
                    // the code's colour) and as tall as the view's RowHeight, which fits the event's line and the client's.
                    var fila = Tela.Controle<GridView>(mesa, "gvFila");
                    var relogio = Stopwatch.StartNew();
                    // The row is found by client code instead of event code, because the event was
                    // made by the desk.
                    Func<int> linha = () => Enumerable.Range(0, fila.RowCount).Where(h => ((EventoPV)fila.GetRow(h)).CodigoCliente == codigo).DefaultIfEmpty(-1).First();
                    while (linha() < 0 && relogio.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                    // Captured once, so the formatting handler compares against a fixed handle.
                    int x12 = linha();
                    // The queue's rows are drawn by the DataGridView inside gcFila. Single
                    // requires exactly one there.
                    var grade = Tela.Controle<DevExpress.XtraGrid.GridControl>(mesa, "gcFila").Controls.OfType<DataGridView>().Single();
                    DataGridViewCellStyle estilo = null;
                    // Keeps the cell style given to the X12 row while the grid formats its cells.
                    grade.CellFormatting += (s, e) => { if (e.RowIndex == x12) estilo = e.CellStyle; };
                    // Drawing the grid to a bitmap raises CellFormatting for the visible rows. If
                    // no cell of the X12 row is formatted, estilo stays null and the next line
                    // throws.
                    grade.DrawToBitmap(new System.Drawing.Bitmap(grade.Width, grade.Height), grade.ClientRectangle);
                    // Readable here means the background and text colours differ when compared as
                    // ARGB values.
                    Assert.NotEqual(estilo.BackColor.ToArgb(), estilo.ForeColor.ToArgb());
                    // The grid row's height must match the DevExpress view's RowHeight.
                    Assert.Equal(fila.RowHeight, grade.Rows[x12].Height);
                }
            }
            finally
            {
                foreach (var e in new PRT_EventoDAO().RetornarTodos().Where(w => w.CodigoCliente == codigo)) new PRT_EventoDAO().Excluir(e);
                var cliente = dao.RetornarPorCodigo(codigo);
                if (cliente != null) dao.Excluir(cliente);
            }
        }

        /// <summary>
        /// Takes a queued call and checks the unit list loaded for the attended event.
        /// </summary>
        [Fact]
        public void O_duplo_clique_na_fila_carrega_as_unidades_do_evento_atendido()
        {
            const int codigo = 99814;
            var apartamentoDAO = new PRT_ApartamentoDAO();
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DAS UNIDADES PV");
                // Two apartments stored for the client, "101" and "202".
                foreach (var numero in new[] { "101", "202" }) apartamentoDAO.GravarOuAtualizar(new PRT_ApartamentoDTO { CodigoCliente = codigo, NumeroApartamento = numero });
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    // The units bound for the attended event, read from the form's BindingSource.
                    var unidades = Tela.Controle<BindingSource>(mesa, "BSApartamentoDTOAtendimento").List.Cast<PRT_ApartamentoDTO>();
                    // "CONDOMINIO" comes first even though the test stored only 101 and 202, so
                    // the list holds an entry beyond the stored apartments, ahead of them.
                    Assert.Equal(new[] { "CONDOMINIO", "101", "202" }, unidades.Select(s => s.NumeroApartamento));
                }
            }
            finally
            {
                // Apartments are removed before Limpar deletes the event and the client.
                foreach (var a in apartamentoDAO.RetornarListaPorCodigoCliente(codigo)) apartamentoDAO.Excluir(a);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Adds a vehicle from the visitor page, checks that it becomes the picked vehicle, and
        /// checks that it is stored with the visitor.
        /// </summary>
        [Fact]
        public void O_veiculo_cadastrado_na_mesa_fica_escolhido_e_vai_com_o_visitante()
        {
            const int codigo = 99815;
            var veiculoDAO = new PRT_VeiculoDAO();
            var visitanteDAO = new PRT_VisitanteDAO();
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO VEICULO PV");
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoVisitante");
                    // frmVeiculos as the operator fills it; "Deseja utilizar esse veículo para o visitante?" answered Yes.
                    var relogio = new Timer { Interval = 300 };
                    // On every tick it answers an open "Atenção!" dialog with Yes. It fills
                    // frmVeiculos only when no question is showing and the plate is still empty,
                    // so the fields are typed once.
                    relogio.Tick += (s, e) =>
                    {
                        // Only a modal form titled "Atenção!" counts as the question.
                        var pergunta = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Text == "Atenção!");
                        var cadastro = Application.OpenForms.OfType<frmVeiculos>().FirstOrDefault();
                        // Setting DialogResult on a modal form closes it, which answers the
                        // question.
                        if (pergunta != null) pergunta.DialogResult = DialogResult.Yes;
                        // An empty plate means the vehicle form has not been filled yet. Once it
                        // has been, later ticks do nothing but answer the question.
                        if (cadastro == null || pergunta != null || Tela.Controle<TextEdit>(cadastro, "txtPlaca").Text.Length > 0) return;
                        // The plate, make and colour typed here are the values expected later on
                        // the stored visitor.
                        Tela.Controle<TextEdit>(cadastro, "txtPlaca").Text = "ABC1D23";
                        Tela.Controle<TextEdit>(cadastro, "txtMarca").Text = "FIAT";
                        Tela.Controle<TextEdit>(cadastro, "txtCor").Text = "BRANCO";
                        // SALVAR is clicked after the tick returns (Mono raises no tick of a busy timer).
                        cadastro.BeginInvoke((Action)(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(Tela.Controle<SimpleButton>(cadastro, "btnSalvar"), new object[] { EventArgs.Empty })));
                    };
                    // Started before the click, because frmVeiculos opens while PerformClick has
                    // not returned and only the timer can reach it.
                    relogio.Start();
                    Tela.Controle<SimpleButton>(mesa, "btnAddVeiculo").PerformClick();
                    // Stopped so no tick runs once the vehicle form is gone.
                    relogio.Stop();
                    // The saved plate is the picked value of the visitor's vehicle lookup.
                    Assert.Equal("ABC1D23", Tela.Controle<LookUpEdit>(mesa, "luVeiculosVisitante").EditValue);

                    Tela.Controle<TextEdit>(mesa, "vtxtNomeVisitante").Text = "VISITANTE DE CARRO PV";
                    // Adding the visitor stores the picked vehicle's data with it.
                    Tela.Clicar(mesa, "vbtnAdicionar");
                }
                var visitante = visitanteDAO.RetornarVisitantePorCodigoEvento(evento.Codigo).Single();
                // Plate, make and colour are compared in that order on the stored visitor.
                Assert.Equal(new[] { "ABC1D23", "FIAT", "BRANCO" }, new[] { visitante.PlacaVeiculo, visitante.MarcaVeiculo, visitante.CorVeiculo });
            }
            finally
            {
                // Visitors go first, then the client's vehicles, then the event and the client.
                if (evento != null) foreach (var v in visitanteDAO.RetornarVisitantePorCodigoEvento(evento.Codigo)) visitanteDAO.Excluir(v);
                foreach (var v in veiculoDAO.RetornaListaPorCliente(codigo)) veiculoDAO.Excluir(v);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Clears an occupied locker door through the desk's ARMARIOS form and checks that the
        /// notify-resident button is disabled afterwards.
        /// </summary>
        [Fact]
        public void Depois_da_baixa_da_encomenda_o_aviso_ao_morador_fica_desligado()
        {
            const int codigo = 99827;
            var portaDAO = new PRT_PortasArmarioInteligenteDAO();
            var encomendaDAO = new APT_EncomendaDAO();
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA BAIXA PV");
                // A parcel for apartment 101 that the door will hold.
                var encomenda = encomendaDAO.GravarOuAtualizar(new APT_EncomendaDTO { CodigoCliente = codigo, NumeroApartamento = "101", DescricaoEncomenda = "CORREIOS PV" });
                // The door starts as OCUPADO and points at the parcel through CodigoEncomenda.
                var porta = portaDAO.GravarOuAtualizar(new PRT_PortasArmarioInteligenteDTO { CodigoCliente = codigo, Descricao = "PORTA 01", Status = "OCUPADO", CodigoEncomenda = encomenda.Codigo });
                // the desk's ARMARIOS for a client without a Norriren locker
                using (var tela = new frmEncomenda(codigo))
                {
                    tela.Show();
                    var portas = Tela.Controle<GridView>(tela, "gvPortas");
                    // A single click on the focused row. With one door stored for the client, that
                    // is the door above.
                    typeof(frmEncomenda).GetMethod("gvPortas_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { portas, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), portas.FocusedRowHandle) });
                    // With an occupied door selected, notifying the resident is allowed.
                    Assert.True(Tela.Controle<SimpleButton>(tela, "btnNotificarMorador").Enabled);

                    // Clearing the door is expected to free it in the database and disable both
                    // buttons.
                    Tela.Clicar(tela, "btnDarBaixa");

                    // Read back from the database, not from the grid.
                    Assert.Equal("LIVRE", portaDAO.RetornarPorCodigo(porta.Codigo).Status);
                    Assert.False(Tela.Controle<SimpleButton>(tela, "btnDarBaixa").Enabled);
                    Assert.False(Tela.Controle<SimpleButton>(tela, "btnNotificarMorador").Enabled);
                }
            }
            finally
            {
                // Doors first, then the client's parcels. Limpar with a null event deletes only
                // the client.
                foreach (var p in portaDAO.RetornaListaPorCodigoCliente(codigo)) portaDAO.Excluir(p);
                foreach (var e in encomendaDAO.RetornarTodos().Where(w => w.CodigoCliente == codigo)) encomendaDAO.Excluir(e);
                Limpar(codigo, null);
            }
        }

        /// <summary>
        /// Leaves a parcel at a smart-locker door from the delivery page and checks that the door
        /// becomes occupied.
        /// </summary>
        [Fact]
        public void A_encomenda_deixada_na_porta_do_armario_ocupa_a_porta()
        {
            const int codigo = 99816;
            var dao = new PRT_ClienteDAO();
            var portaDAO = new PRT_PortasArmarioInteligenteDAO();
            var encomendaDAO = new APT_EncomendaDAO();
            var empresaDAO = new PRT_EmpresaDAO();
            // Stored before the try block, so it exists for the whole test. It is deleted in
            // finally.
            var empresa = empresaDAO.GravarOuAtualizar(new PRT_EmpresaDTO { RazaoSocial = "CORREIOS PV" });
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO ARMARIO PV");
                var cliente = dao.RetornarPorCodigo(codigo);
                // The client is switched to the smart-locker mode and saved before the desk opens.
                cliente.ArmarioInteligente = true;
                dao.GravarOuAtualizar(cliente);
                // A door with no status set. The delivery is expected to mark it OCUPADO.
                var porta = portaDAO.GravarOuAtualizar(new PRT_PortasArmarioInteligenteDTO { CodigoCliente = codigo, Descricao = "PORTA 01" });
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoEntregador");
                    // The origin matches the company's RazaoSocial stored above.
                    Tela.Controle<LookUpEdit>(mesa, "etxtOrigemEntrega").EditValue = "CORREIOS PV";
                    // The door is picked by its stored code.
                    Tela.Controle<LookUpEdit>(mesa, "luePortasArmarioInteligente").EditValue = porta.Codigo;
                    Tela.Clicar(mesa, "ebtnAdicionar");
                }
                // Read back from the database after the desk has been disposed.
                Assert.Equal("OCUPADO", portaDAO.RetornarPorCodigo(porta.Codigo).Status);
            }
            finally
            {
                // For each door, a linked parcel (CodigoEncomenda above zero) is deleted before
                // the door itself.
                foreach (var p in portaDAO.RetornaListaPorCodigoCliente(codigo)) { if (p.CodigoEncomenda > 0) encomendaDAO.Excluir(encomendaDAO.RetornarPorCodigo(p.CodigoEncomenda)); portaDAO.Excluir(p); }
                // Removes any visitor rows the delivery left linked to the event.
                if (evento != null) foreach (var v in new PRT_VisitanteDAO().RetornarVisitantePorCodigoEvento(evento.Codigo)) new PRT_VisitanteDAO().Excluir(v);
                empresaDAO.Excluir(empresa);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Sets only an observation on the delivery page and checks that the text survives when
        /// TempEntregador is read and written back.
        /// </summary>
        [Fact]
        public void A_encomenda_so_com_observacao_guarda_a_observacao_quando_o_evento_volta_a_mesa()
        {
            const int codigo = 99835;
            var fraseDAO = new ADM_FraseDAO();
            // A phrase of type ENTREGADOR, the kind the delivery page's observation lookup offers.
            var frase = fraseDAO.GravarOuAtualizar(new ADM_FraseDTO { Descricao = "DEIXADO NA GUARITA PV", Tipo = "ENTREGADOR" });
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA OBSERVACAO PV");
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoEntregador");
                    // Only the observation is set. No origin or door is chosen.
                    Tela.Controle<LookUpEdit>(mesa, "evluObservacoes").EditValue = frase.Descricao;
                    // what the desk stores with the event (TempEntregador) is loaded back when the event is selected again
                    string entrega = mesa.TempEntregador;
                    // Writing the read value back reproduces what happens when the event is
                    // selected again.
                    mesa.TempEntregador = entrega;
                    // The observation text must survive that round trip.
                    Assert.Contains("DEIXADO NA GUARITA PV", mesa.TempEntregador);
                }
            }
            finally
            {
                fraseDAO.Excluir(frase);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Associates an extra extension and one gate with a zone, then checks that a call from the
        /// zone's extension shows only those phones and actuators.
        /// </summary>
        [Fact]
        public void A_ligacao_do_ramal_da_zona_mostra_os_telefones_e_acionadores_associados_a_zona()
        {
            const int codigo = 99817;
            var telefoneDAO = new PRT_TelefonesDAO();
            var acionadorDAO = new PRT_AcionadorDAO();
            var zonaDAO = new PRT_ZonaAtendimentoDAO();
            var associaDAO = new PRT_AssociaFiltroZonaDAO();
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DAS ZONAS PV");
                using (var ramais = new frmRamais(codigo))
                {
                    ramais.Show();
                    // Three extensions. Only 2001 and 2002 end up in the zone.
                    foreach (var ramal in new[] { new[] { "2001", "RAMAL BLOCO A" }, new[] { "2002", "RAMAL BLOCO A FUNDOS" }, new[] { "2003", "RAMAL BLOCO B" } })
                    {
                        Tela.Controle<TextEdit>(ramais, "txtNumero").Text = ramal[0];
                        Tela.Controle<TextEdit>(ramais, "txtDescricao").Text = ramal[1];
                        Tela.Clicar(ramais, "btnSalvar");
                    }
                }
                // Each actuator is saved through a new frmAcionadores opened for the client.
                foreach (var descricao in new[] { "PORTAO BLOCO A", "PORTAO BLOCO B" })
                    using (var acionadores = new frmAcionadores(codigo, false))
                    {
                        acionadores.Show();
                        Tela.Controle<TextEdit>(acionadores, "txtDescricao").Text = descricao;
                        // First model in the list and relay "1", values the form needs before it
                        // saves.
                        Tela.Controle<ComboBoxEdit>(acionadores, "cbxModelo").SelectedIndex = 0;
                        Tela.Controle<TextEdit>(acionadores, "txtRele").Text = "1";
                        Tela.Clicar(acionadores, "btnSalvar");
                    }
                // The zone answers the calls of extension 2001; ASSOCIAR adds the back extension and the block's gate to it.
                using (var zona = new Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros.frmZonaAtendimento(codigo))
                {
                    zona.Show();
                    Tela.Controle<TextEdit>(zona, "txtDescricao").Text = "BLOCO A";
                    // The zone answers calls from extension 2001.
                    Tela.Controle<LookUpEdit>(zona, "luRamal").EditValue = "2001";
                    Tela.Clicar(zona, "btnSalvar");
                }
                // Single: exactly one zone must exist for the client after the save.
                var zonaA = zonaDAO.RetornaListaZonasDeAtendimentoPorCliente(codigo).Single();
                using (var associa = new frmAssociaRamaisAZona(zonaA, codigo))
                {
                    associa.Show();
                    // Picks the back extension in the list of extensions still free for the zone.
                    Selecionar(Tela.Controle<GridView>(associa, "gvSelecionar"), r => ((PRT_TelefonesDTO)r).Telefone == "2002");
                    Tela.Clicar(associa, "btnEnviaSelecionado");
                }
                using (var associa = new frmAssociaAcionadorZonaAtendimento(zonaA, codigo))
                {
                    associa.Show();
                    // Only the block A gate is associated. Block B's stays out.
                    Selecionar(Tela.Controle<GridView>(associa, "gvSelecionar"), r => ((PRT_AcionadorDTO)r).Descricao == "PORTAO BLOCO A");
                    Tela.Clicar(associa, "btnEnviaSelecionado");
                }

                // The call comes from 2001, the zone's own extension.
                evento = new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "L110", StatusEvento = "A", NumeroTelefone = "2001",
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    // Sorted before comparing. 2003 must not appear, because it belongs to no
                    // zone.
                    Assert.Equal(new[] { "2001", "2002" }, Tela.Controle<BindingSource>(mesa, "BSTelefonesDTO").List.Cast<PRT_TelefonesDTO>().Select(s => s.Telefone).OrderBy(o => o));
                    // Only the gate associated with the zone is listed.
                    Assert.Equal(new[] { "PORTAO BLOCO A" }, Tela.Controle<BindingSource>(mesa, "BSAcionadorDTO").List.Cast<PRT_AcionadorDTO>().Select(s => s.Descricao));
                }
            }
            finally
            {
                // Associations are removed first, then zones, actuators and extensions, then the
                // event and the client.
                foreach (var a in associaDAO.RetornaListaTelefonesPorCliente(codigo).Concat(associaDAO.RetornaListaAcionadoresPorCliente(codigo))) associaDAO.Excluir(a);
                foreach (var z in zonaDAO.RetornaListaZonasDeAtendimentoPorCliente(codigo)) zonaDAO.Excluir(z);
                foreach (var a in acionadorDAO.RetornaListaPorCliente(codigo)) acionadorDAO.Excluir(a);
                foreach (var t in telefoneDAO.RetornaTelefonesPorCliente(codigo)) telefoneDAO.Excluir(t);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Registers a new client while the desk is open and checks that its first call enters FILA
        /// with its name.
        /// </summary>
        [Fact]
        public void A_ligacao_de_um_cliente_cadastrado_com_a_mesa_aberta_entra_na_fila_com_o_nome_dele()
        {
            // Two clients: one registered before the desk opens and one registered after.
            const int primeiro = 99818, novo = 99819;
            PRT_EventoDTO eventoPrimeiro = null, eventoNovo = null;
            try
            {
                Cadastrar(primeiro, "CONDOMINIO DE ANTES PV");
                eventoPrimeiro = NaFila(primeiro);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    // Titulo of the first client's row must contain its name.
                    Assert.Contains("CONDOMINIO DE ANTES PV", NaFilaDaMesa(mesa, eventoPrimeiro.Codigo).Titulo);

                    // A client registered while the desk is open, whose first call then arrives.
                    Cadastrar(novo, "CONDOMINIO NOVO PV");
                    eventoNovo = NaFila(novo);
                    // Null if the row is still missing after 20 seconds. The next line would then
                    // throw.
                    EventoPV linha = NaFilaDaMesa(mesa, eventoNovo.Codigo);
                    Assert.Contains("CONDOMINIO NOVO PV", linha.Titulo);
                    // Code and trade name joined by " - ", so 99819 gives "99819 - CONDOMINIO NOVO
                    // PV".
                    Assert.Equal(novo + " - CONDOMINIO NOVO PV", linha.EventoClienteCodigoNomeFantisia);
                }
            }
            finally
            {
                // Each client is cleaned with its own event. A null event skips the event step.
                Limpar(primeiro, eventoPrimeiro);
                Limpar(novo, eventoNovo);
            }
        }

        /// <summary>
        /// Checks that an event raised by a reader shows both the board's name and that reader's
        /// description.
        /// </summary>
        [Fact]
        public void O_evento_da_leitora_da_placa_mostra_a_placa_e_o_nome_da_leitora()
        {
            const int codigo = 99820;
            var placaDAO = new PRO_PlacaDAO();
            PRO_PlacaDTO placa = null;
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA PLACA PV");
                // The board describes both of its readers. Only the second one is expected on
                // screen.
                placa = placaDAO.GravarOuAtualizar(new PRO_PlacaDTO { CodigoCliente = codigo, Descricao = "PLACA PORTARIA PV", LeitorUmDescricao = "PORTAO SOCIAL", LeitorDoisDescricao = "PORTAO GARAGEM" });
                // A board's reader 2 raised the event, as the board connections record it.
                evento = new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "E130", StatusEvento = "A", NumeroTelefone = "", CodigoPlaca = placa.Codigo, NumeroLeitora = 2,
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    // NumeroLeitora 2 selects LeitorDoisDescricao. The board and reader lines are
                    // joined by a newline.
                    Assert.Equal("PLACA: PLACA PORTARIA PV\nLEITORA: PORTAO GARAGEM", Tela.Controle<Control>(mesa, "lblEventoPlacaLeitor").Text);
                }
            }
            finally
            {
                if (placa != null) placaDAO.Excluir(placa);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Types a registered document on the service-provider page and presses Enter, then checks
        /// focus and the name that is filled in.
        /// </summary>
        [Fact]
        public void O_enter_no_documento_do_prestador_passa_ao_nome_e_traz_o_terceiro_cadastrado()
        {
            const int codigo = 99822;
            var terceiroDAO = new PRT_TerceiroDAO();
            // A third party stored under CPF "99822001" before the try block. It is deleted in
            // finally.
            var terceiro = terceiroDAO.GravarOuAtualizar(new PRT_TerceiroDTO { TipoDocumento = "CPF", Documento = "99822001", Nome = "TERCEIRO DO PRESTADOR PV" });
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO PRESTADOR PV");
                evento = NaFila(codigo);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoPrestador");
                    // The document type is set before the number, matching the stored third
                    // party's CPF.
                    Tela.Controle<ComboBoxEdit>(mesa, "pcbxTipoDocumento").Text = "CPF";
                    var documento = Tela.Controle<TextEdit>(mesa, "ptxtDocumento");
                    // Focused first, so the move of focus after Enter can be seen in
                    // ActiveControl.
                    documento.Focus();
                    documento.Text = "99822001";
                    // Enter, as the operator ends the document
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(documento, new object[] { new KeyEventArgs(Keys.Return) });
                    // Lets any posted focus change and the lookup finish before the checks.
                    Application.DoEvents();
                    // Enter moves focus to the name box.
                    Assert.Same(Tela.Controle<TextEdit>(mesa, "ptxtNomeVisitante"), mesa.ActiveControl);
                    // The name comes from the third party whose type and document match.
                    Assert.Equal("TERCEIRO DO PRESTADOR PV", Tela.Controle<TextEdit>(mesa, "ptxtNomeVisitante").Text);
                }
            }
            finally
            {
                terceiroDAO.Excluir(terceiro);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Checks that the service-provider search, on a call from a mobile number, searches the
        /// call's client.
        /// </summary>
        [Fact]
        public void A_pesquisa_do_prestador_na_ligacao_de_um_celular_procura_no_cliente_da_ligacao()
        {
            const int codigo = 99823;
            var visitanteDAO = new PRT_VisitanteDAO();
            PRT_EventoDTO evento = null;
            string[] listados = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO CELULAR PV");
                // A provider visitor of this client that the search must find.
                visitanteDAO.GravarOuAtualizar(new PRT_VisitanteDTO { CodigoCliente = codigo, NomeVisitante = "JOSE DO CELULAR PV", TipoVisitante = "PRESTADOR" });
                // A call from a mobile number, as the PABX connection records it.
                evento = new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "L110", StatusEvento = "A", NumeroTelefone = "11987654321",
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    Tela.Clicar(mesa, "btnEventoPrestador");
                    // Partial name. Only the stored provider contains it.
                    Tela.Controle<TextEdit>(mesa, "ptxtNomeVisitante").Text = "JOSE";
                    // The provider page uses its own search button, pBtnPesquisar.
                    listados = Pesquisados(mesa, "pBtnPesquisar");
                }
                Assert.Equal(new[] { "JOSE DO CELULAR PV" }, listados);
            }
            finally
            {
                foreach (var v in visitanteDAO.RetornarTodos().Where(w => w.CodigoCliente == codigo)) visitanteDAO.Excluir(v);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Takes a kiosk event and checks that the AI visitor panel shows the visitor carried in
        /// the event's InfoLOG.
        /// </summary>
        [Fact]
        public void O_evento_do_totem_de_um_celular_abre_o_painel_da_IA_com_o_visitante()
        {
            const int codigo = 99824;
            PRT_EventoDTO evento = null;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DO TOTEM PV");
                // The kiosk's event as 014's Quavovio/EventoLigacao POST and PUT leave it: the totem's phone, the visitor attended.
                var visitante = new PRT_VisitanteDTO { TipoReferencia = "EVENTO IA", TipoVisitante = "VISITANTE", NomeVisitante = "VISITANTE DO TOTEM PV", Observacao = "Dest: 101 - Obj: " };
                // IA is set, with a mobile number and apartment 101.
                evento = new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "IA10", StatusEvento = "A", IA = true, NumeroTelefone = "21987654321",
                    NumeroApartamento = "101", InfoLOG = Newtonsoft.Json.JsonConvert.SerializeObject(visitante),
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    // The panel control placed on the desk.
                    var painel = Tela.Controle<Control>(mesa, "totenVisitante1");
                    // lblNome is a private field of TotenAtendimento and is read by reflection.
                    Assert.Equal("VISITANTE DO TOTEM PV", ((Control)typeof(TotenAtendimento).GetField("lblNome", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(painel)).Text);
                }
            }
            finally
            {
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Deletes an alarm from the alarm-clock form and checks both the message shown and that
        /// the alarm is gone.
        /// </summary>
        [Fact]
        public void O_despertador_da_mesa_diz_excluido_ao_excluir_o_alarme()
        {
            const int codigo = 99825;
            var dao = new PRT_DespertadorDAO();
            // Valid from today to tomorrow and stored before the try block. Cleanup deletes every
            // alarm the client still has.
            var alarme = dao.GravarOuAtualizar(new PRT_DespertadorDTO { CodigoCliente = codigo, Descricao = "RONDA PV", Hora = DateTime.Now, InicioVigencia = DateTime.Today, FimVigencia = DateTime.Today.AddDays(1), DataCadastro = DateTime.Now });
            try
            {
                // as the desk's DESPERTADOR button opens it for the event's client; the alarm double-clicked in its list
                using (var tela = new frmDespertador(codigo, (PRT_DespertadorDTO)null))
                {
                    tela.Show();
                    var grade = Tela.Controle<GridView>(tela, "gvAlarmes");
                    // First throws if the stored alarm is not in the grid.
                    int linha = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_DespertadorDTO)grade.GetRow(h)).Codigo == alarme.Codigo);
                    // A double click on the alarm's row selects it for deletion.
                    typeof(frmDespertador).GetMethod("gvAlarmes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), linha) });
                    // With Tela.Mensagem, Tela.Clicar gives back the message shown, as title and
                    // text joined by ":". Exactly this one is expected.
                    Assert.Equal(new[] { "Atenção:Excluído com successo." }, Tela.Clicar(tela, "btnExcluir", Tela.Mensagem));
                }
                // Null from the lookup means the alarm was deleted.
                Assert.Null(dao.RetornarPorCodigo(alarme.Codigo));
            }
            finally
            {
                foreach (var restante in dao.RetornaListaPorCliente(codigo)) dao.Excluir(restante);
            }
        }

        /// <summary>
        /// Opens an employee's record from the desk's people list and checks the workday boxes and
        /// the address label.
        /// </summary>
        [Fact]
        public void A_ficha_do_funcionario_aberta_na_mesa_mostra_os_dias_e_o_endereco_dele_habilitados()
        {
            const int codigo = 99826;
            var funcionarioDAO = new PRT_FuncionarioDAO();
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA FICHA PV");
                // Works Monday and Wednesday. Tuesday must appear unchecked.
                funcionarioDAO.GravarOuAtualizar(new PRT_FuncionarioDTO { CodigoCliente = codigo, NumeroApartamento = "101", Nome = "FUNCIONARIA DA FICHA PV",
                    DiasDaSemanaQueTrabalha = "SEG;QUA", Endereco = "RUA DAS FLORES 10" });
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    BuscarCliente(mesa, codigo);
                    // PESSOAS: the employee's row double-clicked opens frmFichaPessoa
                    var pessoas = Tela.Controle<GridView>(mesa, "gvUnidadePessoas");
                    // First throws if the employee is not listed for the picked client.
                    int linha = Enumerable.Range(0, pessoas.RowCount).First(h => ((PRT_PessoaDTO)pessoas.GetRow(h)).Nome == "FUNCIONARIA DA FICHA PV");
                    // Tela.Fechando runs the double click and maps the form that opens to a text
                    // built from each workday box's Checked and Enabled values and the address
                    // label's Enabled value.
                    var ficha = Tela.Fechando(mesa, () => typeof(frmTelaPrincipal).GetMethod("gvUnidadePessoas_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(mesa, new object[] { pessoas, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), linha) }),
                        f => string.Join(" ", new[] { "ckFichaSeg", "ckFichaTer", "ckFichaQua" }.Select(c => c + ":" + Tela.Controle<CheckEdit>(f, c).Checked + "/" + Tela.Controle<CheckEdit>(f, c).Enabled))
                            + " lblFichaEndereco:" + Tela.Controle<LabelControl>(f, "lblFichaEndereco").Enabled);
                    // Monday and Wednesday checked, Tuesday not, and every box and the address
                    // label enabled.
                    Assert.Equal(new[] { "ckFichaSeg:True/True ckFichaTer:False/True ckFichaQua:True/True lblFichaEndereco:True" }, ficha);
                }
            }
            finally
            {
                foreach (var f in funcionarioDAO.RetornaListaPorClienteApartamento(codigo, "101")) funcionarioDAO.Excluir(f);
                Limpar(codigo, null);
            }
        }

        /// <summary>
        /// Closes a patrol event, first cancelling the category dialog and then picking a category,
        /// and checks the closed record and its summary.
        /// </summary>
        [Fact]
        public void A_ronda_fecha_so_com_a_categoria_escolhida_e_o_resumo_uma_vez()
        {
            const int codigo = 99828;
            PRT_EventoDTO evento = null;
            var categoriaDAO = new ADM_CategoriaEventosDAO();
            var visitanteDAO = new PRT_VisitanteDAO();
            var fechadoDAO = new PRT_EventoFechadoDAO();
            // Stored before the try block so the close dialog can list it. It is deleted in
            // finally.
            var categoria = categoriaDAO.GravarOuAtualizar(new ADM_CategoriaEventosDTO { Descricao = "RONDA SEM ALTERACAO PV", Pontuacao = 1 });
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA RONDA PV");
                evento = new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = codigo, ContactID = "R100", StatusEvento = "A", NumeroTelefone = "",
                    DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
                // Two visitors linked to the event through TipoReferencia "EVENTO" and
                // CodigoReferencia.
                foreach (var nome in new[] { "VIGIA UM PV", "VIGIA DOIS PV" })
                    visitanteDAO.GravarOuAtualizar(new PRT_VisitanteDTO { CodigoCliente = codigo, NomeVisitante = nome, TipoVisitante = "VISITANTE", TipoReferencia = "EVENTO", CodigoReferencia = evento.Codigo });
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    Atender(mesa, evento.Codigo);
                    // FECHAR confirmed, the category dialog cancelled: the round stays open.
                    Tela.Clicar(mesa, "btnFechar", f => { if (!(f is frmFecharEvento)) f.DialogResult = DialogResult.Yes; return f.Text; });
                    // The open event must still be stored.
                    Assert.NotNull(new PRT_EventoDAO().RetornarPorCodigo(evento.Codigo));
                    // FECHAR again with a category picked.
                    Tela.Clicar(mesa, "btnFechar", f =>
                    {
                        if (f is frmFecharEvento)
                        {
                            // The category grid of the close dialog.
                            var lista = Tela.Controle<GridView>(f, "gvLista");
                            // First throws if the category stored above is not listed.
                            lista.FocusedRowHandle = Enumerable.Range(0, lista.RowCount).First(h => (string)lista.GetRowCellValue(h, "Descricao") == "RONDA SEM ALTERACAO PV");
                            // The private OnClick of btnFinalizar is invoked by reflection, as if
                            // clicked with the row focused.
                            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Tela.Controle<Control>(f, "btnFinalizar"), new object[] { EventArgs.Empty });
                        }
                        else f.DialogResult = DialogResult.Yes;
                        // Tela.Clicar receives each form's title.
                        return f.Text;
                    });
                }
                // Closed events from the day before to the day after, for this client. Exactly one
                // must come from this open event.
                var fechado = fechadoDAO.RetornaListaEventosPorDataECodigo(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), codigo).Single(w => w.CodigoEventoAberto == evento.Codigo);
                Assert.Equal("RONDA SEM ALTERACAO PV", fechado.CategoriaEvento);
                // Splitting on the phrase and skipping the first piece leaves one piece per
                // occurrence. For example "a Atividade Suspeita b" leaves one piece, so the phrase
                // must appear exactly once.
                Assert.Single(fechado.InfoLOG.Split(new[] { "Atividade Suspeita" }, StringSplitOptions.None).Skip(1));
            }
            finally
            {
                // Closed records use the same date window as the query above.
                foreach (var f in fechadoDAO.RetornaListaEventosPorDataECodigo(DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1), codigo)) fechadoDAO.Excluir(f);
                foreach (var v in visitanteDAO.RetornarTodos().Where(w => w.CodigoCliente == codigo)) visitanteDAO.Excluir(v);
                categoriaDAO.Excluir(categoria);
                Limpar(codigo, evento);
            }
        }

        /// <summary>
        /// Checks that a resident notification cannot be sent when the destination is CONDOMINIO.
        /// </summary>
        [Fact]
        public void A_notificacao_ao_morador_nao_sai_com_destino_CONDOMINIO()
        {
            const int codigo = 99829;
            try
            {
                Cadastrar(codigo, "CONDOMINIO DA NOTIFICACAO PV");
                using (var mesa = new frmTelaPrincipal())
                {
                    mesa.Show();
                    BuscarCliente(mesa, codigo);
                    // CONDOMINIO is set as the destination.
                    Tela.Controle<LookUpEdit>(mesa, "vluDestino").EditValue = "CONDOMINIO";
                    Tela.Controle<TextEdit>(mesa, "vtxtNomeVisitante").Text = "VISITANTE DA NOTIFICACAO PV";
                    // The notify button is disabled with that destination.
                    Assert.False(Tela.Controle<SimpleButton>(mesa, "vbtnEnviarNotificMorador").Enabled);
                    // no confirmation, so nothing is sent for the building as a whole
                    Assert.Empty(Tela.Clicar(mesa, "vbtnEnviarNotificMorador"));
                }
            }
            finally
            {
                Limpar(codigo, null);
            }
        }

        /// <summary>The names the page's search button lists in frmCVisitante, which is then closed.</summary>
        private static string[] Pesquisados(frmTelaPrincipal pMesa, string pBotao)
        {
            // Stays null if the search form never opens, and the caller gets null.
            string[] listados = null;
            // Fires every 300 ms while the search button's click has not returned.
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                var pesquisa = Application.OpenForms.OfType<frmCVisitante>().FirstOrDefault();
                // Waits for the next tick until the search form is open.
                if (pesquisa == null) return;
                // Stopped before reading, so a second tick cannot read or close the form again.
                relogio.Stop();
                // Names are copied while the form is still open, from the BindingSource behind its
                // list.
                listados = Tela.Controle<BindingSource>(pesquisa, "BSVisitanteDTO").List.Cast<PRT_VisitanteDTO>().Select(v => v.NomeVisitante).ToArray();
                // Closing the form lets the button's click return.
                pesquisa.Close();
            };
            relogio.Start();
            Tela.Controle<SimpleButton>(pMesa, pBotao).PerformClick();
            // Stopped again in case the form never opened and the timer is still running.
            relogio.Stop();
            return listados;
        }

        /// <summary>The event's row in FILA, once the desk's refresh shows it.</summary>
        private static EventoPV NaFilaDaMesa(frmTelaPrincipal pMesa, int pCodigoEvento)
        {
            // Polls FILA until the event's row appears or 20 seconds pass, and returns null on
            // timeout.
            var fila = Tela.Controle<GridView>(pMesa, "gvFila");
            var relogio = Stopwatch.StartNew();
            // Re-reads every row on each call, so rows added by a refresh are seen.
            Func<EventoPV> linha = () => Enumerable.Range(0, fila.RowCount).Select(h => (EventoPV)fila.GetRow(h)).FirstOrDefault(f => f.CodigoEvento == pCodigoEvento);
            while (linha() == null && relogio.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return linha();
        }

        /// <summary>The operator clicks the row that matches in the list of those still free to associate.</summary>
        private static void Selecionar(GridView pGrade, Func<object, bool> pLinha)
        {
            // First throws when no row matches. The focused row is then also added to the
            // selection.
            pGrade.FocusedRowHandle = Enumerable.Range(0, pGrade.RowCount).First(h => pLinha(pGrade.GetRow(h)));
            pGrade.SelectRow(pGrade.FocusedRowHandle);
        }

        /// <summary>A call raised for the client, waiting in FILA.</summary>
        private static PRT_EventoDTO NaFila(int pCodigo)
        {
            // A call with status "A", ContactID "L110", an empty number and every timestamp set to
            // now. The stored DTO is returned, and its Codigo is what later lookups use.
            return new PRT_EventoDAO().GravarOuAtualizar(new PRT_EventoDTO { CodigoCliente = pCodigo, ContactID = "L110", StatusEvento = "A", NumeroTelefone = "",
                DataHoraChegada = DateTime.Now, DataHoraAtendimento = DateTime.Now, DataHoraGerouEvento = DateTime.Now, DataHoraFechamento = DateTime.Now }, "", false);
        }

        /// <summary>The event's row double-clicked in FILA: RowClick with Clicks 1, then Clicks 2, as DevExpress raises them.</summary>
        private static void Atender(frmTelaPrincipal pMesa, int pCodigoEvento)
        {
            // Waits up to 20 seconds for the event's row. On timeout the handle is -1.
            var fila = Tela.Controle<GridView>(pMesa, "gvFila");
            var relogio = Stopwatch.StartNew();
            Func<int> linha = () => Enumerable.Range(0, fila.RowCount).Where(h => ((EventoPV)fila.GetRow(h)).CodigoEvento == pCodigoEvento).DefaultIfEmpty(-1).First();
            while (linha() < 0 && relogio.ElapsedMilliseconds < 20000) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            int handle = linha();
            // Sends RowClick with one click, then with two clicks, in that order.
            foreach (int cliques in new[] { 1, 2 })
                typeof(frmTelaPrincipal).GetMethod("gv_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(pMesa, new object[] { fila, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, cliques, 0, 0, 0), handle) });
        }

        /// <summary>
        /// Deletes the event only if it is still stored, then the client only if it exists. A null
        /// event skips straight to the client.
        /// </summary>
        private static void Limpar(int pCodigo, PRT_EventoDTO pEvento)
        {
            var aberto = pEvento == null ? null : new PRT_EventoDAO().RetornarPorCodigo(pEvento.Codigo);
            if (aberto != null) new PRT_EventoDAO().Excluir(aberto);
            var cliente = new PRT_ClienteDAO().RetornarPorCodigo(pCodigo);
            if (cliente != null) new PRT_ClienteDAO().Excluir(cliente);
        }

        /// <summary>BUSCAR CLIENTE as the operator uses it: the client's row double-clicked in the list.</summary>
        private static void BuscarCliente(frmTelaPrincipal pMesa, int pCodigo)
        {
            // Fires every 300 ms while BUSCAR CLIENTE's click has not returned.
            var relogio = new Timer { Interval = 300 };
            relogio.Tick += (s, e) =>
            {
                var lista = Application.OpenForms.OfType<frmCCliente>().FirstOrDefault();
                // Waits until the client list is open.
                if (lista == null) return;
                // Stopped before the row is picked, so the double click is sent once.
                relogio.Stop();
                var grade = Tela.Controle<GridView>(lista, "gvClientes");
                // First throws if the client is not in the list.
                grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((PRT_ClienteDTO)grade.GetRow(h)).Codigo == pCodigo);
                // The private gvClientes_RowClick is invoked by reflection with two clicks on the
                // focused row.
                typeof(frmCCliente).GetMethod("gvClientes_RowClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(lista, new object[] { grade, new RowClickEventArgs(new DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
            };
            relogio.Start();
            // The menu click does not return until the client list has been handled.
            Tela.Controle<ToolStripMenuItem>(pMesa, "tsmBuscarCliente").PerformClick();
            relogio.Stop();
        }

        /// <summary>The client registration as the operator fills it: code, then the trade name.</summary>
        private static void Cadastrar(int pCodigo, string pNome)
        {
            // Disposing the form after the save closes it before the caller goes on.
            using (var cadastro = new frmCliente())
            {
                cadastro.Show();
                Tela.Controle<TextEdit>(cadastro, "txtCodigoCliente").Text = pCodigo.ToString();
                // Confirmed after the code is typed and before the name is typed.
                Tela.Clicar(cadastro, "btnConfirmar");
                Tela.Controle<TextEdit>(cadastro, "txtNomeFantasia").Text = pNome;
                // Saves the client with its code and trade name.
                Tela.Clicar(cadastro, "btnSalvar");
            }
        }
    }
}

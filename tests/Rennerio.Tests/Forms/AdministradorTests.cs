/*
 * Drives the administrator module's Windows Forms screens through the Tela helper, then checks
 * what reached the database through the DAOs. Each screen is shown, its controls are set by name,
 * and its buttons or menu items are clicked; the strings the clicks return are compared with
 * expected endings or texts. Grid row clicks are simulated by invoking the form's private RowClick
 * handler through reflection, with a left-button event whose click count is 2. Tests that write
 * rows remove them in finally, so a failed assertion still cleans up. Tests that set the static
 * Logado user and permission list reset both to null afterwards.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.WindowsForms.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Administrador.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>ADMINISTRADOR: its menus open the registration screens; a profile and a user of that profile are
    /// registered; a user saved from the name box keeps the profile shown; a group is saved at the position chosen;
    /// a screen permission is set for a profile; the importer saves the lines of a file.</summary>
    [Collection("RENNERIO_DB")]
    public class AdministradorTests
    {
        [Fact]
        public void Os_menus_de_cadastro_abrem_suas_telas()
        {
            using (var tela = new frmTelaPrincipal())
            {
                tela.Show();
                // Each menu click returns strings; the test only needs the opened screen's entry
                // among them.
                Assert.Contains("frmUsuario:USUÁRIO", Tela.Clicar(tela, "tsmUsuario"));
                Assert.Contains("frmContactID:CONTACT ID", Tela.Clicar(tela, "tsmContact"));
                Assert.Contains("frmMural:MURAL", Tela.Clicar(tela, "tsmMuralADM"));
                Tela.Clicar(tela, "tsmPerfil");
                // For PERFIL the test looks for a frmPerfil among the MDI children instead of
                // checking a returned string.
                Assert.Contains(tela.MdiChildren, f => f is frmPerfil);
            }
        }

        [Fact]
        public void Cadastra_um_perfil_e_um_usuario_desse_perfil()
        {
            // The same constants are used to create the rows and to find them again for cleanup.
            const string descricao = "PERFIL TESTE TELA", nome = "TESTE.USUARIO.TELA";
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var usuarioDAO = new ADM_UsuarioDAO();
            try
            {
                using (var tela = new frmPerfil())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = descricao;
                    // Single requires the save to produce exactly one string, and its ending must
                    // be SUCESSO.
                    Assert.EndsWith(":SUCESSO", Tela.Clicar(tela, "btnSalvar").Single());
                }
                // The profile's generated code is only known by reading it back by description.
                var perfil = perfilDAO.RetornarTodos().Single(p => p.Descricao == descricao);

                using (var tela = new frmUsuario())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNomeUsuario").Text = nome;
                    Tela.Controle<TextEdit>(tela, "txtNomeCompleto").Text = "USUARIO DE TESTE";
                    Tela.Controle<TextEdit>(tela, "txtSenha").Text = "senha123";
                    // The lookup takes the profile's code as its EditValue, not its description.
                    Tela.Controle<LookUpEdit>(tela, "luPerfilUsuario").EditValue = perfil.Codigo;
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvarUsuario").Single());
                }
                // ValidarUsuarioSenha is used here as a lookup by user name. The cleanup and the
                // deletion test rely on it returning null when no such user exists.
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                Assert.Equal(perfil.Codigo, usuario.CodigoPerfil);
                Assert.Equal("USUARIO DE TESTE", usuario.NomeCompleto);
            }
            finally
            {
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                if (usuario != null) usuarioDAO.Excluir(usuario);
                // Every profile with this description is deleted, including any left behind by an
                // earlier failed run.
                foreach (var perfil in perfilDAO.RetornarTodos().Where(p => p.Descricao == descricao))
                    perfilDAO.Excluir(perfil);
            }
        }

        [Fact]
        public void Depois_de_excluir_o_usuario_aberto_o_SALVAR_nao_o_cadastra_de_novo()
        {
            const string nome = "TESTE.USUARIO.EXCLUIDO";
            var usuarioDAO = new ADM_UsuarioDAO();
            try
            {
                using (var tela = new frmUsuario())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtNomeUsuario").Text = nome;
                    Tela.Controle<TextEdit>(tela, "txtNomeCompleto").Text = "USUARIO EXCLUIDO";
                    Tela.Controle<TextEdit>(tela, "txtSenha").Text = "senha123";
                    // Tela.Mensagem makes the click return the message box text, here the save
                    // confirmation.
                    Assert.Equal(new[] { "Atenção:Salvo com sucesso!" }, Tela.Clicar(tela, "btnSalvarUsuario", Tela.Mensagem));

                    var grade = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvUsuarios");
                    // First throws if the saved user is not in the grid, which fails the test
                    // before the delete is tried.
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((ADM_UsuarioDTO)grade.GetRow(h)).NomeUsuario == nome);
                    // Invoking the private handler loads the chosen row into the editor, as a
                    // click on the grid would.
                    typeof(frmUsuario).GetMethod("gvUsuarios_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
                    Assert.Equal(new[] { "Atenção:Excluido com sucesso." }, Tela.Clicar(tela, "tsmUsuarioExcluir", Tela.Mensagem));

                    // the deleted user is no longer in the editor, so SALVAR has nothing to save
                    Assert.Equal(new[] { "Atenção:Não é permitido salvar sem informação!" }, Tela.Clicar(tela, "btnSalvarUsuario", Tela.Mensagem));
                }
                // The user must be gone from the database, so the second SALVAR did not recreate
                // it.
                Assert.Null(usuarioDAO.ValidarUsuarioSenha(nome));
            }
            finally
            {
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                if (usuario != null) usuarioDAO.Excluir(usuario);
            }
        }

        [Fact]
        public void Um_usuario_salvo_direto_do_nome_fica_com_o_perfil_mostrado()
        {
            const string nome = "TESTE.PERFIL.MOSTRADO";
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var usuarioDAO = new ADM_UsuarioDAO();
            var perfil = perfilDAO.GravarOuAtualizar(new ADM_PerfilUsuarioDTO { Descricao = "PERFIL TESTE MOSTRADO" });
            try
            {
                using (var tela = new frmUsuario())
                {
                    tela.Show();
                    // The profile the lookup shows before anything is typed is the one the saved
                    // user must receive.
                    var perfilMostrado = Tela.Controle<LookUpEdit>(tela, "luPerfilUsuario").EditValue;
                    var txtNome = Tela.Controle<TextEdit>(tela, "txtNomeUsuario");
                    // Giving the name box focus first means that moving the focus to the button
                    // below makes it lose focus, as a real click would.
                    tela.ActiveControl = txtNome;
                    txtNome.Text = nome;
                    // The click on SALVAR takes the focus from the name box before it saves.
                    tela.ActiveControl = Tela.Controle<Control>(tela, "btnSalvarUsuario");
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvarUsuario").Single());
                    Assert.NotEqual(0, usuarioDAO.ValidarUsuarioSenha(nome).CodigoPerfil);
                    // The saved user's profile must be non-zero and equal to the one that was
                    // shown.
                    Assert.Equal(perfilMostrado, usuarioDAO.ValidarUsuarioSenha(nome).CodigoPerfil);
                }
            }
            finally
            {
                var usuario = usuarioDAO.ValidarUsuarioSenha(nome);
                if (usuario != null) usuarioDAO.Excluir(usuario);
                // The user is removed before the profile it was saved with.
                perfilDAO.Excluir(perfil);
            }
        }

        [Fact]
        public void Grava_o_grupo_de_monitoramento_na_posicao_escolhida()
        {
            var grupoDAO = new ADM_GrupoMonitoramentoDAO();
            try
            {
                using (var tela = new frmGrupoMonitoramento())
                {
                    tela.Show();
                    // Position "02" must produce a group whose Codigo is 2, as the checks below
                    // expect.
                    Tela.Controle<ComboBoxEdit>(tela, "cbxPosicao").EditValue = "02";
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "GRUPO DOIS";
                    Assert.EndsWith(":Sucesso", Tela.Clicar(tela, "btnSalvarGrupoMonitoramento").Single());
                    // The form's BindingSource must already hold the new group after the save,
                    // without reopening the screen.
                    Assert.Contains(Tela.Controle<BindingSource>(tela, "BSGrupoMonitoramentoDTO").Cast<ADM_GrupoMonitoramentoDTO>(), g => g.Codigo == 2 && g.Descricao == "GRUPO DOIS");
                }
                Assert.Equal("GRUPO DOIS", grupoDAO.RetornarPorCodigo(2).Descricao);
            }
            finally
            {
                // Cleanup deletes every group returned by RetornarTodos, not only the one saved
                // here.
                foreach (var grupo in grupoDAO.RetornarTodos()) grupoDAO.Excluir(grupo);
            }
        }

        [Fact]
        public void Associa_tela_ao_perfil_abre_com_um_perfil_e_grava_a_permissao()
        {
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var associaDAO = new ADM_AssociaTelaPorPerfilDAO();
            var perfil = perfilDAO.GravarOuAtualizar(new ADM_PerfilUsuarioDTO { Descricao = "PERFIL TESTE PERMISSAO" });
            try
            {
                using (var tela = new frmAssociaTelaAoPerfil())
                {
                    tela.Show();
                    // Only the profile and the open flag are set, so the permission is saved for
                    // the screen the combo shows first.
                    Tela.Controle<LookUpEdit>(tela, "luPerfilTelaPorPerfil").EditValue = perfil.Codigo;
                    Tela.Controle<CheckEdit>(tela, "ckPermitirAbrir").Checked = true;
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "btnSalvarPermissao").Single());
                    var permissao = associaDAO.RetornarPorCodigoPerfil(perfil.Codigo).Single();
                    // The stored NomeTela must equal the first item of cbxTelas, the screen
                    // selected when the form opens.
                    Assert.Equal(Tela.Controle<ComboBoxEdit>(tela, "cbxTelas").Properties.Items[0], permissao.NomeTela);
                    Assert.True(permissao.Abrir);
                }
            }
            finally
            {
                // Permissions are deleted before the profile they belong to.
                foreach (var permissao in associaDAO.RetornarPorCodigoPerfil(perfil.Codigo)) associaDAO.Excluir(permissao);
                perfilDAO.Excluir(perfil);
            }
        }

        [Fact]
        public void Categoria_do_evento_nao_abre_para_perfil_sem_acesso_a_tela()
        {
            // The static Logado fields stand for the logged-in user. Profile 99 is given a single
            // entry that denies opening CATEGORIA DO EVENTO.
            Rennerio.Negocios.Base.Logado._usuarioConectado = new ADM_UsuarioDTO("TESTE.SEM.CATEGORIA") { CodigoPerfil = 99 };
            Rennerio.Negocios.Base.Logado._listaPermissaoPorTela = new System.Collections.Generic.List<ADM_AssociaTelaPorPerfilDTO>
                { new ADM_AssociaTelaPorPerfilDTO(99) { NomeTela = "CATEGORIA DO EVENTO", Abrir = false } };
            try
            {
                using (var tela = new frmTelaPrincipal())
                {
                    tela.Show();
                    // The menu click must show a warning instead of opening the category screen.
                    Assert.EndsWith(":Atenção", Tela.Clicar(tela, "tsmCategoriaEvento").Single());
                }
            }
            finally
            {
                // Logado is shared static state, so it is reset even when an assertion fails, to
                // keep it from reaching other tests.
                Rennerio.Negocios.Base.Logado._usuarioConectado = null;
                Rennerio.Negocios.Base.Logado._listaPermissaoPorTela = null;
            }
        }

        [Fact]
        public void O_perfil_exclui_conforme_a_permissao_de_excluir_da_tela()
        {
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var perfil = perfilDAO.GravarOuAtualizar(new ADM_PerfilUsuarioDTO { Descricao = "PERFIL TESTE EXCLUIR" });
            // This permission allows deleting but not saving, so the test shows that deletion
            // depends on Excluir alone.
            Rennerio.Negocios.Base.Logado._usuarioConectado = new ADM_UsuarioDTO("TESTE.EXCLUI.PERFIL") { CodigoPerfil = perfil.Codigo };
            Rennerio.Negocios.Base.Logado._listaPermissaoPorTela = new System.Collections.Generic.List<ADM_AssociaTelaPorPerfilDTO>
                { new ADM_AssociaTelaPorPerfilDTO(perfil.Codigo) { NomeTela = "PERFIL", Abrir = true, Gravar = false, Excluir = true } };
            try
            {
                using (var tela = new frmPerfil())
                {
                    tela.Show();
                    // Setting Perfil directly loads the record into the screen without a grid
                    // click.
                    tela.Perfil = perfil;
                    // the box's text is the profile screen's own
                    Assert.Equal(new[] { "SUCESSO:PERFIL EXCLUIDO COM SUCESSO." }, Tela.Clicar(tela, "btnExcluir", Tela.Mensagem));
                }
                Assert.Null(perfilDAO.RetornarPorCodigo(perfil.Codigo));
            }
            finally
            {
                Rennerio.Negocios.Base.Logado._usuarioConectado = null;
                Rennerio.Negocios.Base.Logado._listaPermissaoPorTela = null;
                // The lookup by code only finds something here if the delete through the screen
                // did not happen.
                foreach (var restante in perfilDAO.RetornarTodos().Where(p => p.Codigo == perfil.Codigo))
                    perfilDAO.Excluir(restante);
            }
        }

        [Fact]
        public void Depois_de_excluir_um_perfil_o_SALVAR_cadastra_um_perfil_novo()
        {
            var perfilDAO = new ADM_PerfilUsuarioDAO();
            var perfil = perfilDAO.GravarOuAtualizar(new ADM_PerfilUsuarioDTO { Descricao = "PERFIL TESTE APAGADO" });
            try
            {
                using (var tela = new frmPerfil())
                {
                    tela.Show();
                    var grade = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvPerfil");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((ADM_PerfilUsuarioDTO)grade.GetRow(h)).Codigo == perfil.Codigo);
                    typeof(frmPerfil).GetMethod("gvPerfil_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
                    Assert.Equal(new[] { "SUCESSO:PERFIL EXCLUIDO COM SUCESSO." }, Tela.Clicar(tela, "btnExcluir", Tela.Mensagem));

                    // the editor is empty again, as after a save: the next profile typed is a new one
                    Assert.Equal("", Tela.Controle<TextEdit>(tela, "txtDescricao").Text);
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "PERFIL TESTE NOVO";
                    Assert.Equal(new[] { "SUCESSO:PERFIL SALVO COM SUCESSO." }, Tela.Clicar(tela, "btnSalvar", Tela.Mensagem));
                }
                // The old code must stay deleted, and exactly one profile with the new description
                // must exist.
                Assert.Null(perfilDAO.RetornarPorCodigo(perfil.Codigo));
                Assert.Single(perfilDAO.RetornarTodos(), p => p.Descricao == "PERFIL TESTE NOVO");
            }
            finally
            {
                // Both the original and the new profile are removed, whichever of them is still
                // stored.
                foreach (var restante in perfilDAO.RetornarTodos().Where(p => p.Codigo == perfil.Codigo || p.Descricao == "PERFIL TESTE NOVO"))
                    perfilDAO.Excluir(restante);
            }
        }

        [Fact]
        public void A_categoria_so_de_espacos_nao_e_salva_e_a_lista_guarda_o_gravado_quando_salvar_falha()
        {
            var categoriaDAO = new ADM_CategoriaEventosDAO();
            var categoria = categoriaDAO.GravarOuAtualizar(new ADM_CategoriaEventosDTO { Descricao = "CATEGORIA TESTE", Pontuacao = 3 });
            try
            {
                using (var tela = new frmCategoriaEvento())
                {
                    tela.Show();
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "   ";
                    Assert.Equal(new[] { "ATENÇÃO:NÃO É POSSIVEL SALVAR DEVIDO A NÃO CONTER DESCRIÇÃO" }, Tela.Clicar(tela, "btnSalvar", Tela.Mensagem));

                    var grade = Tela.Controle<DevExpress.XtraGrid.Views.Grid.GridView>(tela, "gvCategoriasEventos");
                    grade.FocusedRowHandle = Enumerable.Range(0, grade.RowCount).First(h => ((ADM_CategoriaEventosDTO)grade.GetRow(h)).Codigo == categoria.Codigo);
                    typeof(frmCategoriaEvento).GetMethod("gvCategoriasEventos_RowClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(tela, new object[] { grade, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 2, 0, 0, 0), grade.FocusedRowHandle) });
                    // a score that is not a number makes the save fail: the row still shows what is stored
                    Tela.Controle<TextEdit>(tela, "txtDescricao").Text = "CATEGORIA EDITADA";
                    Tela.Controle<TextEdit>(tela, "txtPontuacao").Text = "X";
                    Assert.StartsWith("ERRO:", Tela.Clicar(tela, "btnSalvar", Tela.Mensagem).Single());
                    // After the failed save, the focused row must still hold the stored
                    // description, not the edited one.
                    Assert.Equal("CATEGORIA TESTE", ((ADM_CategoriaEventosDTO)grade.GetRow(grade.FocusedRowHandle)).Descricao);
                }
                Assert.DoesNotContain(categoriaDAO.RetornarTodos(), c => c.Descricao.Trim() == "");
                Assert.Equal("CATEGORIA TESTE", categoriaDAO.RetornarPorCodigo(categoria.Codigo).Descricao);
            }
            finally
            {
                // Cleanup also removes any category with a blank description, in case the refusal
                // above did not hold.
                foreach (var restante in categoriaDAO.RetornarTodos().Where(c => c.Codigo == categoria.Codigo || c.Descricao.Trim() == "")) categoriaDAO.Excluir(restante);
            }
        }

        [Fact]
        public void O_importador_grava_os_veiculos_do_arquivo_e_cria_a_unidade()
        {
            int codigoCliente = new System.Random().Next(100000, int.MaxValue);
            string arquivo = System.IO.Path.GetTempFileName();
            // The file has a header line, two data lines for apartments 101 and 102, and an empty
            // last line.
            System.IO.File.WriteAllLines(arquivo, new[] { "NumeroApartamento;Placa;Marca;Modelo;Cor", "101;ABC1D23;FIAT;UNO;BRANCO", "102;XYZ9K87;VW;GOL;PRATA", "" });
            var veiculoDAO = new PRT_VeiculoDAO();
            try
            {
                using (var tela = new frmImportador(TipoImportacaoEnum.Veiculos))
                    Assert.Equal(new[] { 2, 0 }, tela.Importar(TipoImportacaoEnum.Veiculos, codigoCliente, arquivo));

                var veiculos = veiculoDAO.RetornaListaPorCliente(codigoCliente);
                // Plates are sorted before comparing, so the order in which they were stored does
                // not matter.
                Assert.Equal(new[] { "ABC1D23", "XYZ9K87" }, veiculos.Select(v => v.Placa).OrderBy(p => p));
                Assert.Equal("UNO", veiculos.Single(v => v.NumeroApartamento == "101").Modelo);
                // No apartment was registered for this random client, so apartment 102 must have
                // been created by the import.
                Assert.NotNull(new PRT_ApartamentoDAO().RetornaApartamentoPorCodigoClienteNumeroApartamento(codigoCliente, "102"));
            }
            finally
            {
                // The temporary file and the imported vehicles are removed even if an assertion
                // fails.
                System.IO.File.Delete(arquivo);
                foreach (var veiculo in veiculoDAO.RetornaListaPorCliente(codigoCliente))
                    veiculoDAO.Excluir(veiculo);
            }
        }
    }
}

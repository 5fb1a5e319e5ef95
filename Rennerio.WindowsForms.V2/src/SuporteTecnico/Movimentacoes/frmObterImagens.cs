/*
 * Loads the user list from a facial terminal, marks which users have a stored face image, and lets
 * the operator link checked rows to people of the terminal's client, saving each photo as an image
 * record. The Load handler disables the download button. The load click fills the grid and
 * progress bar, and enables download only when users arrive. The download click shows a person
 * search dialog for each checked row, fetches the photo again, and saves the image and then the
 * person. Each handler opens its own terminal connection, logs any exception and shows its
 * message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Negocios.Base;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Consultas;
using DevExpress.XtraEditors;
using Newtonsoft.Json;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    public partial class frmObterImagens: Form, IObterImagensView
    {
        /// <summary>
        /// Built with this form as its view; supplies the person list, saving of images and
        /// persons, and error logging.
        /// </summary>
        private ObterImagensNegocios _negocios;
        /// <summary>
        /// Supplies the connection settings for each ConexaoControlIDStandAPI and the CodigoCliente
        /// used to load and save persons and images.
        /// </summary>
        public PRO_ControlID_FacialDTO Terminal { get;  set; }
        /// <summary>
        /// Set inside the load loop, so it ends up holding the id of the last user processed; after
        /// 3 users it holds the third user's id.
        /// </summary>
        public long IdUsuario { get; set; }

        public frmObterImagens(PRO_ControlID_FacialDTO pTerminal)
        {
            InitializeComponent();
            _negocios = new ObterImagensNegocios(this);
            Terminal = pTerminal;
        }

        private void frmObterImagens_Load(object sender, EventArgs e)
        {
            // Stays disabled until a load fills the grid with at least one user.
            btnDescarregar.Enabled = false;
        }
        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
        try
            {
              using (ConexaoControlIDStandAPI control = new ConexaoControlIDStandAPI(Terminal))
              {
                  // The response body is read from ultimoContent only when the call reports
                  // success; on failure nothing changes and no message is shown.
                  bool sucesso = control.comandosSO(EnumComandos.LoadObjects, new ReturnObject("users"));
                  if (sucesso)
                  {
                      // A null result or an empty array leaves the grid and the button as they
                      // were.
                      Users users = JsonConvert.DeserializeObject<Users>(control.ultimoContent);
                      if (users != null && users.users != null && users.users.Length > 0)
                      {
                          var listaUsers = new List<UserGrid>();
                          // One step per user, so with 50 users the bar reaches 50 when the loop
                          // ends.
                          pgrDescarregar.Properties.Maximum = users.users.ToList().Count;
                          pgrDescarregar.EditValue = 0;
                          // Forces a repaint, because the loop runs inside the click handler and
                          // the bar would otherwise not redraw until it ends.
                          pgrDescarregar.Refresh();
                          
                          foreach (User user in users.users)
                          {
                              UserGrid userGrid = new UserGrid();
                              userGrid.ID = user.id;
                              userGrid.Nome = user.name;
                              userGrid.begin_time = user.begin_time;
                              userGrid.end_time = user.end_time;
                              userGrid.password = user.password;
                              userGrid.registration = user.registration;
                              userGrid.salt = user.salt;
                              // One image request per user, and only a non-null result sets Faces
                              // to 1; the bytes are not kept, so download requests them again.
                              sucesso = control.ObterFotoUsuario(EnumComandos.UserGetImage, user.id.ToString()) != null;
                              if (sucesso)
                              {
                                  userGrid.Faces = 1;
                              }
                              
                              listaUsers.Add(userGrid);
                              // Unboxes EditValue as int, which relies on the 0 assigned before
                              // the loop.
                              pgrDescarregar.EditValue = (int)pgrDescarregar.EditValue + 1;
                              pgrDescarregar.Refresh();
                              IdUsuario = user.id;
                          }
                          
                          // Each load replaces the data source with a new list, so earlier row
                          // selections are lost.
                          gcUsuarios.DataSource = listaUsers;
                          if(listaUsers.Count >0 ) btnDescarregar.Enabled = true;
                      }
                  }
              }    
            }
            catch (Exception ex)
            {
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show("Erro: " + ex.Message);
            }
        }
        
        private void btnDescarregar_Click(object sender, EventArgs e)
        {
        // Loaded once per click and shared by every dialog shown below.
        List<PRT_PessoaDTO> ListaPessoas = _negocios.RetornaListaPessoas(Terminal.CodigoCliente);
        try
            {
                List<string> listaNaoInseridos = new List<string>();
                
                // One dialog is reused for every checked row; the using block disposes it after
                // the loop.
                frmCPessoa frm = new frmCPessoa(Terminal.CodigoCliente);
                frm.ListaPessoas = ListaPessoas;

                using (frm)
                using (ConexaoControlIDStandAPI control = new ConexaoControlIDStandAPI(Terminal))
                {
                   
                    int[] selectedRows = gvUsuarios.GetSelectedRows();
                    foreach (int rowHandle in selectedRows)
                    {
                        UserGrid rowData = (UserGrid)gvUsuarios.GetRow(rowHandle);
                        // Reset before each showing, with the search pre-filtered by the terminal
                        // user's name.
                        frm.DialogResult = DialogResult.None;
                        frm.FiltraPessoa = rowData.Nome;
                        
                        // Any result other than OK adds the name to the not-inserted list; OK with
                        // a null Pessoa shows its own message instead.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            var pessoa = frm.Pessoa;
                            if (pessoa != null)
                            {
                                byte[] fotoRetorno = control.ObterFotoUsuario(EnumComandos.UserGetImage, rowData.ID.ToString());
                                if (fotoRetorno != null)
                                {
                                    PRT_ImagemDTO image = new PRT_ImagemDTO();
                                    image.CodigoCliente = Terminal.CodigoCliente;
                                    image.Imagem = fotoRetorno;
                                    image.Rosto = true;
                                    
                                    // The image is saved first so its Codigo can be set on the
                                    // person before the person is saved.
                                    _negocios.SalvarOuAtualizarImage(image);
                                    pessoa.CodigoImagem = image.Codigo;
                                    
                                    _negocios.SalvarOuAtualizarPessoas(pessoa);
                                    XtraMessageBox.Show("Foto obtida com sucesso para " + pessoa.Nome);
                                }
                                else
                                {
                                    XtraMessageBox.Show("Erro ao obter a foto para " + pessoa.Nome);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Pessoa não encontrada na linha " + rowData.Nome);
                            }
                        }
                        else
                        {
                            listaNaoInseridos.Add(rowData.Nome);
                        }
                    }
                }

                // Verifica se há itens na lista de não inseridos e exibe uma mensagem, se aplicável
                if (listaNaoInseridos.Count > 0)
                {
                    // Shown once after the loop, e.g. "Pessoa(s) não encontrada(s) na lista: A,
                    // B".
                    string naoInseridosMsg = "Pessoa(s) não encontrada(s) na lista: " + string.Join(", ", listaNaoInseridos);
                    XtraMessageBox.Show(naoInseridosMsg);
                }
            }
            catch (Exception ex)
            {
                // Rows saved before an exception stay saved; the remaining rows are skipped.
                _negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex, "");
                XtraMessageBox.Show("Erro: " + ex.Message);
            }
        }
    }
}

/*
 * Implements a Windows Forms employee registration screen as the view that a FuncionarioNegocios
 * instance drives. The Funcionario and Dependente properties turn the editor fields into DTOs and
 * back, and the button handlers validate input, pass those DTOs to the business object and then
 * reset or reload the screen. pCodigo and pCodigoDependente carry the database codes of the loaded
 * employee and dependant between those steps. The address fields can be filled from a JSON CEP
 * lookup, and the sector choice drives which cargos the cargo lookup lists.
 */
using System;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.RecursosHumanos.Cadastros;
using Rennerio.View.RecursosHumanos.Cadastros;
using System.IO;
using System.Text;
using System.Net;
using Newtonsoft.Json;

namespace Rennerio.WindowsForms.RecursosHumanos.Cadastros
{
    public partial class frmFuncionario : Form, IFuncionarioView
    {
        #region Propriedade

        /// <summary>
        /// Business object built with this form as its view; every load, save and delete goes
        /// through it.
        /// </summary>
        private FuncionarioNegocios _negocios;
        /// <summary>
        /// Code of the employee on screen; 0 means none has been loaded. It changes only in the
        /// Funcionario setter, and both getters copy it into their DTOs.
        /// </summary>
        private int pCodigo = 0;
        /// <summary>
        /// Code of the dependant in the dependant editor, set only by the Dependente setter.
        /// </summary>
        private int pCodigoDependente = 0;

        public frmFuncionario()
        {
            // Controls must exist before the business object is given this view, because it may
            // read or write them.
            InitializeComponent();
            _negocios = new FuncionarioNegocios(this);
        }

        public RH_FuncionarioDTO Funcionario
        {
            get
            {
                // Builds a new DTO from the current field values each time it is read, so callers
                // get a snapshot and not a live link to the form.
                RH_FuncionarioDTO funcionario = new RH_FuncionarioDTO();
                funcionario.Codigo = pCodigo;
                funcionario.NomeFuncionario = ftxtNomeFuncionario.Text.Trim();
                // Convert.ToDateTime turns a null EditValue into DateTime.MinValue. The save
                // handlers reject a null birth date before reading this.
                funcionario.DataNascimento = Convert.ToDateTime(fdtDataDeNascimento.EditValue);
                funcionario.RG = ftxtRG.Text.ToString().Trim();
                funcionario.CPF = ftxtCPF.Text.ToString().Trim();
                funcionario.Admissao = (DateTime)fdtDataAdmissao.EditValue;
                funcionario.CodigoService = ftxtCodigoService.Text.Trim();
                funcionario.CEP = ftxtCEP.Text.Trim();
                funcionario.UF = fcbxUF.Text;
                funcionario.Cidade = ftxtCidade.Text.Trim();
                funcionario.Bairro = ftxtBairro.Text.Trim();
                funcionario.Logradouro = ftxtLogradouro.Text.Trim();
                funcionario.Numero = ftxtNumero.Text.Trim();
                funcionario.Telefone1 = ftxtTelefone1.Text.Trim();
                funcionario.Telefone2 = ftxtTelefone2.Text.Trim();
                funcionario.Celular1 = ftxtCelular1.Text.Trim();
                funcionario.Celular2 = ftxtCelular2.Text.Trim();
                // Convert.ToInt32 of a null EditValue gives 0, so an empty sector lookup is stored
                // as sector 0.
                funcionario.CodigoSetorEmpresa = Convert.ToInt32(fluSetorEmpresa.EditValue);
                funcionario.Cargo = fluCargo.Text.Trim();
                funcionario.Banco = fcbxBanco.Text.Trim();
                funcionario.Agencia = ftxtAgencia.Text.Trim();
                funcionario.Conta = ftxtConta.Text.Trim();
                // Stores the position in the plan list, not its text. Reordering the combo items
                // changes which plan a stored number means, and with no selection the value is -1.
                funcionario.PlanoSaude = cbxPlanoSaude.SelectedIndex;
                // Empty text gives 0. Otherwise the text is parsed as decimal and narrowed to
                // float, and the transport and salary lines below follow the same rule.
                funcionario.ValorAlimentacao = ftxtValorAlimentacao.Text.Trim().Length > 0 ? (float)Convert.ToDecimal(ftxtValorAlimentacao.Text.Trim()) : 0;
                funcionario.ValorTransporte = ftxtValorTransporte.Text.Trim().Length > 0 ? (float)Convert.ToDecimal(ftxtValorTransporte.Text.Trim()) : 0;
                funcionario.SeguroDeVida = fckSeguroVida.Checked;
                funcionario.Salario = txtSalario.Text.Trim().Length > 0 ? (float)Convert.ToDecimal(txtSalario.Text.Trim()) : 0;
                funcionario.HorarioEntrada = (DateTime)dtHorarioEntrada.EditValue;
                funcionario.HorarioSaida = (DateTime)dtHorarioSaida.EditValue;
                funcionario.Regime = cbRegime.Text;
                return funcionario;
            }
            set
            {
                // Empties the dependant grid first so the previous employee's dependants never
                // stay visible next to new data.
                BSDependenteDTO.Clear();

                // Null resets the form. Clear, cancel and delete all use this by assigning null.
                if (value == null)
                    value = new RH_FuncionarioDTO();

                pCodigo = value.Codigo;
                ftxtNomeFuncionario.Text = value.NomeFuncionario;
                fdtDataDeNascimento.EditValue = value.DataNascimento;
                ftxtRG.Text = value.RG;
                ftxtCPF.Text = value.CPF;
                fdtDataAdmissao.EditValue = value.Admissao;
                ftxtCodigoService.Text = value.CodigoService;
                ftxtCEP.Text = value.CEP;
                fcbxUF.Text = value.UF;
                ftxtCidade.Text = value.Cidade;
                ftxtBairro.Text = value.Bairro;
                ftxtLogradouro.Text = value.Logradouro;
                ftxtNumero.Text = value.Numero;
                ftxtTelefone1.Text = value.Telefone1;
                ftxtTelefone2.Text = value.Telefone2;
                ftxtCelular1.Text = value.Celular1;
                ftxtCelular2.Text = value.Celular2;
                fluSetorEmpresa.EditValue = value.CodigoSetorEmpresa;
                fluCargo.EditValue = value.Cargo;
                fcbxBanco.Text = value.Banco;
                ftxtAgencia.Text = value.Agencia;
                ftxtConta.Text = value.Conta;
                fckSeguroVida.Checked = value.SeguroDeVida;
                ftxtValorAlimentacao.Text = value.ValorAlimentacao.ToString();
                ftxtValorTransporte.Text = value.ValorTransporte.ToString();
                // Reverses the getter's index mapping, so a stored plan number selects the combo
                // item at that position.
                cbxPlanoSaude.SelectedIndex = value.PlanoSaude;
                txtSalario.Text = value.Salario.ToString();
                dtHorarioEntrada.EditValue = value.HorarioEntrada;
                dtHorarioSaida.EditValue = value.HorarioSaida;
                cbRegime.EditValue = value.Regime;
                // Dependants are requested only for a saved employee. A new or blank employee
                // leaves the grid empty after the Clear above.
                if (value.Codigo > 0)
                    _negocios.RetornarListaDependentePorCodigoFuncionario(value.Codigo);
                
            }
        }

        public RH_DependenteDTO Dependente
        {
            get
            {
                RH_DependenteDTO dependente = new RH_DependenteDTO();
                dependente.Codigo = pCodigoDependente;
                // Links the dependant to the loaded employee through pCodigo.
                dependente.CodigoFuncionario = pCodigo;
                dependente.DataNascimento = (DateTime)ddtDataNasc.EditValue;
                dependente.Nome = dtxtNome.Text.Trim();
                dependente.Parentesco = dcbxParentesco.Text;
                dependente.UltilizaPlanoSaude = dckPlanoSaude.Checked;
                dependente.Sexo = dcbxSexo.Text;
                return dependente;
            }
            set
            {
                if (value == null)
                    value = new RH_DependenteDTO();
                pCodigoDependente = value.Codigo;
                ddtDataNasc.EditValue = value.DataNascimento;
                dtxtNome.Text = value.Nome;
                // An empty kinship falls back to the first list item, and an empty sex below does
                // the same.
                if (value.Parentesco.Length>0)
                    dcbxParentesco.EditValue = value.Parentesco;
                else
                    dcbxParentesco.SelectedIndex = 0;
                if (value.Sexo.Length > 0)
                    dcbxSexo.EditValue = value.Sexo;
                else
                    dcbxSexo.SelectedIndex = 0;

                dckPlanoSaude.Checked = value.UltilizaPlanoSaude;
                // Sets Sexo a second time through Text, after the EditValue assignment above.
                if (value.Sexo.Length > 0) dcbxSexo.Text = value.Sexo;
            }
        }

        public System.Collections.Generic.List<RH_DependenteDTO> ListaDependente
        {
            set
            {
                // Replaces the grid's data with the given list. BestFitColumns then sizes the
                // columns to the new rows.
                BSDependenteDTO.Clear();
                BSDependenteDTO.DataSource = value;
                gvDependentes.BestFitColumns();
            }
        }
        #endregion Fim Propriedade

        #region Evento

        private void frmFuncionario_Load(object sender, EventArgs e)
        {
            // Fills the sector lookup and selects its first entry, then loads the cargos of that
            // first sector.
            var setorEmpresa = _negocios.RetornarTodosSetores();

            fluSetorEmpresa.Properties.DataSource = setorEmpresa;
            fluSetorEmpresa.ItemIndex = 0;

            if (setorEmpresa != null)
            {
                var Cargo = _negocios.RetornarTodosCargos(Convert.ToInt32(setorEmpresa[0].Codigo));

                fluCargo.Properties.DataSource = Cargo;

                fluCargo.ItemIndex = 0;
            }
            // The admission date defaults to the time returned by DataHoraBanco, not the local
            // clock.
            fdtDataAdmissao.EditValue = _negocios.DataHoraBanco();
        }

        private void fbtnBuscaCEP_Click(object sender, EventArgs e)
        {
            try
            {

                // An empty CEP does nothing. Otherwise the dash is stripped before building the
                // request path, for example "12345-678" becomes "12345678".
                if (!ftxtCEP.Text.Trim().Equals(string.Empty))
                {
                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create("https://viacep.com.br/ws/" + ftxtCEP.Text.Trim().Replace("-", "") + "/json/");
                    // Timeout is in milliseconds, so the lookup waits up to 10 seconds.
                    request.Timeout = 10000;
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";

                    using (StreamReader sr = new StreamReader(request.GetResponse().GetResponseStream(), Encoding.GetEncoding("UTF-8")))
                    {
                        string result = sr.ReadToEnd();
                        // Parsed as dynamic. A member missing from the JSON throws when it is
                        // read, and the inner catch reports that as an unrecognised CEP.
                        dynamic Resultado = JsonConvert.DeserializeObject(result);

                        if (Resultado != null)
                        {
                            try
                            {
                                // Each returned field is upper-cased before it is shown, matching
                                // the upper-case style used elsewhere on the form.
                                ftxtCEP.Text = Resultado.cep.ToString().ToUpper();
                                ftxtLogradouro.Text = Resultado.logradouro.ToString().ToUpper();
                                ftxtBairro.Text = Resultado.bairro.ToString().ToUpper();
                                ftxtCidade.Text = Resultado.localidade.ToString().ToUpper();
                                fcbxUF.Text = Resultado.uf.ToString().ToUpper();
                                sr.Close();
                            }
                            catch
                            {
                                MessageBox.Show("CEP NÃO RECONHECIDO!!", "ERRO");
                            }
                        }
                    }
                }
            }
            catch
            {
                // Network failures, timeouts and bad responses end up here, leaving the address
                // fields as they were.
                MessageBox.Show("ERRO INESPERADO, TENTE MAIS TARDE!", "ERRO");
            }

        }

        private void fbtnSalvarFuncionario_Click(object sender, EventArgs e)
        {

            // Name and birth date are the only fields checked before saving; the remaining fields
            // go to GravarFuncionario unchecked.
            if (ftxtNomeFuncionario.Text.Trim().Length == 0)
                MessageBox.Show("DIGITE O NOME FUNCIONARIO!", "ERRO");

            else if (fdtDataDeNascimento.EditValue == null)
                MessageBox.Show("DIGITE A DATA DE NASCIMENTO FUNCIONARIO!", "ERRO");
            else
            {
                if (_negocios.GravarFuncionario(Funcionario))
                {
                    // Deleting becomes possible only after a successful save or a search.
                    this.btnExcluirFuncionario.Enabled = true;
                    MessageBox.Show("SALVO COM SUCESSO.", "SUCESSO");
                }
                else
                {
                    MessageBox.Show("NÃO FOI POSSIVEL SALVAR FUNCIONARIO.", "ERROR");
                }
            }

        }

        private void fluSetorEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the cargos for the newly chosen sector and selects the first one, so the
            // cargo always belongs to the current sector.
            var Cargo = _negocios.RetornarTodosCargos(Convert.ToInt32(fluSetorEmpresa.EditValue));
            fluCargo.Properties.DataSource = Cargo;
            fluCargo.ItemIndex = 0;
        }

        private void dbtnSalvarDependente_Click(object sender, EventArgs e)
        {
            if (ftxtNomeFuncionario.Text.Trim().Length == 0)
                MessageBox.Show("DIGITE O NOME FUNCIONARIO!", "ERRO");

            else if (fdtDataDeNascimento.EditValue == null)
                MessageBox.Show("DIGITE A DATA DE NASCIMENTO FUNCIONARIO!", "ERRO");
            else
            {
                // An unsaved employee is recorded first so the dependant has an employee to belong
                // to. The save result is not checked, and pCodigo is not updated here.
                if (pCodigo == 0)
                    _negocios.GravarFuncionario(Funcionario);

                // This runs only when the employee checks above passed.
                if (_negocios.GravarDependente(Dependente))
                    MessageBox.Show("DEPENDENTE SALVO COM SUCESSO!", "SUCESSO");
                else
                    MessageBox.Show("NÃO FOI POSSIVEL SALVAR DEPENDENTE!", "ERROR");
            }
        }

        private void fbtnPesquisa_Click(object sender, EventArgs e)
        {
            try
            {
                frmCFuncionario frmConsultaFuncionario = new frmCFuncionario();
                // Opens the search dialog modally. OK loads the chosen employee; any other result
                // clears the form.
                if (frmConsultaFuncionario.ShowDialog() == DialogResult.OK)
                {
                    this.Funcionario = frmConsultaFuncionario.FuncionarioSelecionado;
                    // Resets the dependant editor so a dependant from the previous employee cannot
                    // be saved under the new one.
                    this.Dependente = null;
                    this.btnExcluirFuncionario.Enabled = true;
                }
                else
                    this.Funcionario = null;

            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void btnLimpar_Click(object sender, EventArgs e)
        {
            // Resets both editors. Setting the binding source to null afterwards also unbinds the
            // dependant grid.
            Funcionario = null;
            Dependente = null;
            this.btnExcluirFuncionario.Enabled = false;
            this.BSDependenteDTO.DataSource = null;
        }

        private void gvDependentes_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                // A single right click opens the delete menu at the cursor. A double left click
                // loads the focused row into the dependant editor.
                if (e.Clicks == 1 && e.Button == MouseButtons.Right)
                {
                    cmsMenuDependente.Show(System.Windows.Forms.Control.MousePosition);
                }
                else if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    this.Dependente = (RH_DependenteDTO)gvDependentes.GetFocusedRow();
                }
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void cmsExcluirDependente_Click(object sender, EventArgs e)
        {
            try
            {
                // Works on the focused grid row; with no row focused, the else branch reports
                // failure.
                RH_DependenteDTO dependente = (RH_DependenteDTO)gvDependentes.GetFocusedRow();

                if (dependente != null && _negocios.ExcluirDependente(dependente))
                {
                    // Reloads the dependants using the code stored on the deleted row, not
                    // pCodigo.
                    _negocios.RetornarListaDependentePorCodigoFuncionario(dependente.CodigoFuncionario);
                    MessageBox.Show("DEPENDENTE SALVO COM SUCESSO!", "SUCESSO");
                }
                else
                    MessageBox.Show("NÃO FOI POSSIVEL EXCLUIR DEPENDENTE", "ERRO");
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void btnExcluirFuncionario_Click(object sender, EventArgs e)
        {
            try
            {
                // Dependants are taken from the grid source when it is a List<RH_DependenteDTO>,
                // which is how ListaDependente binds it.
                var Dependentes = BSDependenteDTO.DataSource as System.Collections.Generic.List<RH_DependenteDTO>;

                // Dependants are removed before the employee, and each removal's result is
                // ignored.
                if (Dependentes != null)
                    foreach (var item in Dependentes)
                        _negocios.ExcluirDependente(item);

                // Funcionario is rebuilt from the current fields, so the delete uses whatever
                // codes and values the form holds at this moment.
                _negocios.ExcluirFuncionario(Funcionario);
                this.Dependente = null;
                this.Funcionario = null;
                this.btnExcluirFuncionario.Enabled = false;
            }
            catch (Exception e1)
            {
                throw e1;
            }
        }

        private void btnLimparDependente_Click(object sender, EventArgs e)
        {
            // Resets only the dependant editor and leaves the employee fields and the grid
            // unchanged.
            Dependente = null;
        }

        #endregion Fim Evento




    }
}

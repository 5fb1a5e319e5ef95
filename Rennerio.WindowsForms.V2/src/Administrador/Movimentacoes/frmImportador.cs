/*
 * Imports rows of a text file into people, vehicles, devices or service providers of one client.
 * The first line holds property names of the target DTO. Each following line is split on ';',
 * mapped onto a new DTO by reflection in Preencher, and sent to the matching ImportadorNegocios
 * save method. A line that throws, or whose save returns false, counts as a failure, and the click
 * handler shows both counts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios;
using Rennerio.View;

namespace Rennerio.WindowsForms.V2.Administrador.Movimentacoes
{
    /// <summary>What the importer reads; Todos lets the operator choose.</summary>
    public enum TipoImportacaoEnum
    {
        Todos,
        Pessoas,
        Veiculos,
        Dispositivos,
        Prestadores
    }

    /// <summary>
    /// Imports people, vehicles, devices or service providers of a client from a CSV file whose
    /// first line names the fields of the record (separated by ';'). Each line is saved through
    /// ImportadorNegocios, which creates the missing units.
    /// </summary>
    public class frmImportador : Form, IImportadorView
    {
        private ImportadorNegocios _negocios;

        public frmImportador(TipoImportacaoEnum pTipo)
        {
            InitializeComponent();
            _negocios = new ImportadorNegocios(this);

            foreach (TipoImportacaoEnum tipo in Enum.GetValues(typeof(TipoImportacaoEnum)))
                if (tipo != TipoImportacaoEnum.Todos && (pTipo == TipoImportacaoEnum.Todos || pTipo == tipo))
                    cbxTipo.Items.Add(tipo);
            // For a defined enum value at least one type was added, so index 0 exists.
            cbxTipo.SelectedIndex = 0;
        }

        #region METODOS

        /// <summary>Imports the file; returns how many lines were saved and how many failed.</summary>
        public int[] Importar(TipoImportacaoEnum pTipo, int pCodigoCliente, string pArquivo)
        {
            int salvos = 0, falhas = 0;
            string[] linhas = File.ReadAllLines(pArquivo);
            // An empty file has no linhas[0], so this throws, and btnImportar_Click's catch shows
            // and logs the error.
            string[] campos = linhas[0].Split(';');

            for (int i = 1; i < linhas.Length; i++)
            {
                if (linhas[i].Trim().Length == 0) continue;
                // Split does no quoting, so a value that contains ';' shifts every column after
                // it.
                string[] valores = linhas[i].Split(';');
                bool salvo = false;
                try
                {
                    switch (pTipo)
                    {
                        case TipoImportacaoEnum.Pessoas:
                            // A person whose file has no birth-date column, or an empty value
                            // there, keeps 1900-01-01.
                            salvo = _negocios.SalvarOuAtualizarPessoa(Preencher(new APL_PessoaDTO { CodigoCliente = pCodigoCliente, DataNascimento = new DateTime(1900, 1, 1) }, campos, valores));
                            break;
                        case TipoImportacaoEnum.Veiculos:
                            salvo = _negocios.SalvarOuAtualizarVeiculo(Preencher(new PRT_VeiculoDTO { CodigoCliente = pCodigoCliente }, campos, valores));
                            break;
                        case TipoImportacaoEnum.Dispositivos:
                            salvo = _negocios.SalvarOuAtualizarDispositivos(Preencher(new PRT_DispositivoDTO { CodigoCliente = pCodigoCliente }, campos, valores));
                            break;
                        case TipoImportacaoEnum.Prestadores:
                            // The client code goes to the save call instead of the DTO.
                            // DataInicial is the import time unless a column sets it.
                            salvo = _negocios.SalvarOuAtualizarPrestador(Preencher(new PRT_PrestadoresDTO { DataInicial = DateTime.Now }, campos, valores), pCodigoCliente);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Debug.Print runs only in DEBUG builds. Otherwise the error is just counted
                    // as a failure.
                    System.Diagnostics.Debug.Print(ex.Message);
                }
                if (salvo) salvos++; else falhas++;
            }
            return new[] { salvos, falhas };
        }

        /// <summary>Sets each named field of the record from its column; unknown names are skipped.</summary>
        private static T Preencher<T>(T pRegistro, string[] pCampos, string[] pValores)
        {
            // Values past the header's length are ignored, and missing trailing values leave their
            // fields untouched.
            for (int c = 0; c < pCampos.Length && c < pValores.Length; c++)
            {
                // GetProperty matches names case-sensitively, so a header "nome" does not set
                // Nome.
                var propriedade = typeof(T).GetProperty(pCampos[c].Trim());
                // An empty value keeps the default set by the caller's initializer.
                if (propriedade == null || !propriedade.CanWrite || pValores[c].Trim().Length == 0) continue;
                Type tipo = Nullable.GetUnderlyingType(propriedade.PropertyType) ?? propriedade.PropertyType;
                // A bool is true for S or TRUE in any case, or for 1, and false for any other
                // text. Other types are parsed with pt-BR rules, so "1,5" becomes 1.5. A value
                // that cannot be converted throws and fails the whole line.
                object valor = tipo == typeof(bool) ? (object)(pValores[c].Trim().ToUpper() == "S" || pValores[c].Trim().ToUpper() == "TRUE" || pValores[c].Trim() == "1")
                                                    : Convert.ChangeType(pValores[c].Trim(), tipo, new CultureInfo("pt-BR"));
                propriedade.SetValue(pRegistro, valor);
            }
            return pRegistro;
        }

        #endregion

        #region EVENTOS

        private void btnArquivo_Click(object sender, EventArgs e)
        {
            using (var dialogo = new OpenFileDialog { Filter = "CSV (*.csv)|*.csv|Todos (*.*)|*.*" })
                if (dialogo.ShowDialog() == DialogResult.OK)
                    txtArquivo.Text = dialogo.FileName;
        }

        private void btnImportar_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtArquivo.Text))
            {
                XtraMessageBox.Show("Selecione o arquivo.", "Atenção");
                return;
            }
            try
            {
                // Value is a decimal. The cast fits because Maximum is int.MaxValue.
                int[] resultado = Importar((TipoImportacaoEnum)cbxTipo.SelectedItem, (int)speCodigoCliente.Value, txtArquivo.Text);
                XtraMessageBox.Show($"Importados: {resultado[0]}{Environment.NewLine}Com erro: {resultado[1]}", "Atenção");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "ERRO");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        #endregion

        #region COMPONENTES

        private TableLayoutPanel tlpPrincipal;
        private ComboBox cbxTipo;
        private NumericUpDown speCodigoCliente;
        private TextBox txtArquivo;
        private SimpleButton btnArquivo;
        private SimpleButton btnImportar;

        private void InitializeComponent()
        {
            tlpPrincipal = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 4 };
            cbxTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            speCodigoCliente = new NumericUpDown { Maximum = int.MaxValue, Dock = DockStyle.Fill };
            txtArquivo = new TextBox { Dock = DockStyle.Fill };
            btnArquivo = new SimpleButton { Text = "...", Width = 40 };
            btnImportar = new SimpleButton { Text = "IMPORTAR", Width = 120 };

            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            tlpPrincipal.Controls.Add(new Label { Text = "TIPO:", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 0);
            tlpPrincipal.Controls.Add(cbxTipo, 1, 0);
            tlpPrincipal.Controls.Add(new Label { Text = "CÓDIGO CLIENTE:", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 1);
            tlpPrincipal.Controls.Add(speCodigoCliente, 1, 1);
            tlpPrincipal.Controls.Add(new Label { Text = "ARQUIVO:", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleRight }, 0, 2);
            tlpPrincipal.Controls.Add(txtArquivo, 1, 2);
            tlpPrincipal.Controls.Add(btnArquivo, 2, 2);
            tlpPrincipal.Controls.Add(btnImportar, 1, 3);
            btnArquivo.Click += btnArquivo_Click;
            btnImportar.Click += btnImportar_Click;

            Controls.Add(tlpPrincipal);
            ClientSize = new System.Drawing.Size(520, 140);
            StartPosition = FormStartPosition.CenterParent;
            Text = "IMPORTADOR";
        }

        #endregion
    }
}

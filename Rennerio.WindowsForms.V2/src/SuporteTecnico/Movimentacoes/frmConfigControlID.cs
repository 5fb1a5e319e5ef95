/*
 * Builds in code a grid, two buttons and a status label for one terminal. Loading users runs
 * LoadObjects for "users" through ConexaoControlIDStandAPI, reads the reply from ultimoContent
 * into UsuariosTerminal, and shows ID, name and registration. Downloading depends on that list:
 * each loaded user whose id matches a person code of the client has its templates requested, and
 * each template is saved through the presenter. Every outcome appears in the status label, and
 * errors are also logged with the handler's name.
 */
using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Integracoes.ControlID.Classes;
using Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Settings of a ControlID biometric terminal, opened from the client dashboard's equipment
    /// grid: lists the users the terminal holds and downloads the fingerprint templates of those
    /// that are people of the client (user id = person code) into the templates table. Written from
    /// its caller and its presenter ConfigControlIDNegocios.
    /// </summary>
    public class frmConfigControlID : Form, IConfigControlIDView
    {
        private readonly ConfigControlIDNegocios _negocios;
        private readonly DataGridView dgvUsuarios = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly SimpleButton btnCarregarUsuarios = new SimpleButton { Text = "CARREGAR USUÁRIOS", Dock = DockStyle.Left, Width = 200 };
        private readonly SimpleButton btnDescarregar = new SimpleButton { Text = "DESCARREGAR BIOMETRIAS", Dock = DockStyle.Right, Width = 200 };
        private readonly Label lblStatus = new Label { Dock = DockStyle.Bottom, Height = 22 };

        /// <summary>
        /// Supplies the connection for every ConexaoControlIDStandAPI and the CodigoCliente used to
        /// read the client's people.
        /// </summary>
        public PRO_TerminalBiometricoDTO Terminal { get; set; }
        /// <summary>
        /// Filled only by the load button, so a download before any load saves nothing and reports
        /// 0. A load that throws before assigning keeps the previous list.
        /// </summary>
        public List<User> UsuariosTerminal { get; private set; } = new List<User>();

        public frmConfigControlID(PRO_TerminalBiometricoDTO pTerminal)
        {
            Terminal = pTerminal;
            _negocios = new ConfigControlIDNegocios(this);
            Text = "CONFIGURAÇÃO CONTROL ID - " + pTerminal.Descricao;
            Size = new Size(700, 500);
            StartPosition = FormStartPosition.CenterParent;
            var botoes = new Panel { Dock = DockStyle.Top, Height = 36 };
            botoes.Controls.Add(btnCarregarUsuarios);
            botoes.Controls.Add(btnDescarregar);
            // The fill grid is added first, so the top button panel and the bottom label, added
            // after it, take their strips before it fills the rest.
            Controls.Add(dgvUsuarios);
            Controls.Add(botoes);
            Controls.Add(lblStatus);
            btnCarregarUsuarios.Click += btnCarregarUsuarios_Click;
            btnDescarregar.Click += btnDescarregar_Click;
        }

        private void btnCarregarUsuarios_Click(object sender, EventArgs e)
        {
            try
            {
                using (var conexao = new ConexaoControlIDStandAPI(Terminal))
                {
                    // If the command returns false, or the reply yields no users object or list,
                    // the result is an empty list rather than null.
                    UsuariosTerminal = conexao.comandosSO(EnumComandos.LoadObjects, new ReturnObject("users"))
                        ? JsonConvert.DeserializeObject<Users>(conexao.ultimoContent)?.users?.ToList() ?? new List<User>()
                        : new List<User>();
                }
                // Projects each user into an anonymous row, so the read-only grid shows only the
                // columns ID, NOME and MATRICULA.
                dgvUsuarios.DataSource = UsuariosTerminal.Select(u => new { ID = u.id, NOME = u.name, MATRICULA = u.registration }).ToList();
                lblStatus.Text = UsuariosTerminal.Count + " USUÁRIO(S) NO LEITOR";
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Failures show no dialog, only this label, and are logged below.
                lblStatus.Text = "NÃO FOI POSSÍVEL CONECTAR AO LEITOR";
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "btnCarregarUsuarios_Click");
            }
        }

        private void btnDescarregar_Click(object sender, EventArgs e)
        {
            int gravados = 0;
            try
            {
                // The client's people are read once per click, before the terminal is contacted.
                List<PRT_PessoaDTO> pessoas = _negocios.RetornaListaDePessoas(Terminal.CodigoCliente);
                using (var conexao = new ConexaoControlIDStandAPI(Terminal))
                {
                    foreach (User usuario in UsuariosTerminal)
                    {
                        // Users are matched by id to CodigoPessoa. For example, a terminal holding
                        // 10, 11 and 99 for a client with people 10 and 11 skips 99.
                        PRT_PessoaDTO pessoa = pessoas.FirstOrDefault(p => p.CodigoPessoa == usuario.id);
                        // A user is also skipped when the template command returns false.
                        // Otherwise its reply is read from ultimoContent on the next line.
                        if (pessoa == null || !conexao.comandosSOTemplate(usuario.id.ToString()))
                            continue;
                        // A reply without templates yields an empty array, so that user adds
                        // nothing.
                        Template[] templates = JsonConvert.DeserializeObject<Templates>(conexao.ultimoContent)?.templates ?? new Template[0];
                        foreach (Template template in templates)
                        {
                            // One record is saved per finger: IDTemplate is finger_position,
                            // Panico is true when finger_type is 1, and client and unit come from
                            // the matched person.
                            _negocios.SalvarOuAtualizarTemplate(new PRT_TemplateDTO
                            {
                                CodigoCliente = pessoa.CodigoCliente,
                                Unidade = pessoa.Unidade,
                                IDBiometria = pessoa.CodigoPessoa,
                                IDTemplate = template.finger_position,
                                Tipo = "CONTROLID",
                                Panico = template.finger_type == 1,
                                Template = template.template
                            });
                            // Counts every template passed to the save. For example, two users
                            // with 2 and 3 templates give 5.
                            gravados++;
                        }
                    }
                }
                lblStatus.Text = gravados + " BIOMETRIA(S) DESCARREGADA(S)";
            }
            catch (Exception ex)
            {
                Debug.Print(ex.Message);
                // Templates saved before a failure remain saved, but the label then shows this
                // message instead of the count.
                lblStatus.Text = "NÃO FOI POSSÍVEL DESCARREGAR AS BIOMETRIAS";
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "btnDescarregar_Click");
            }
        }
    }
}

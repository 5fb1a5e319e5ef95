using Rennerio.Classes;
using Rennerio.Negocios.Administrador.Cadastros;
using Rennerio.View.Administrador.Cadastros;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacoes
{
    /// <summary>
    /// Sends one of the registered SSH commands (Administrador's COMANDO SSH) to a client's router,
    /// opened from the client dashboard's equipment grid. Written from its caller and the presenter
    /// ComandoSSHNegocios: the list of commands, and EnviarComandoSSH to the router's host and
    /// port with its user and password (the second command too when the record enables two).
    /// </summary>
    public class frmEnviaComandoSSH : Form, IComandoSSHView
    {
        private readonly ComandoSSHNegocios _negocios;
        private readonly PRO_MicrotikDTO _roteador;
        private readonly ListBox lstComandos = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Descricao" };
        private readonly SimpleButton btnEnviar = new SimpleButton { Text = "ENVIAR COMANDO", Dock = DockStyle.Bottom, Height = 36 };

        public ADM_ComandoSSHDTO ComandoSSH { get; set; }
        public List<ADM_ComandoSSHDTO> ListaComandoSSH { set { lstComandos.DataSource = value; } }

        public frmEnviaComandoSSH(PRO_MicrotikDTO pRoteador)
        {
            _roteador = pRoteador;
            _negocios = new ComandoSSHNegocios(this);
            Text = "COMANDO SSH - " + pRoteador.Descricao;
            Size = new Size(420, 360);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(lstComandos);
            Controls.Add(btnEnviar);
            btnEnviar.Click += btnEnviar_Click;
            _negocios.RetornaListaComandoSSH();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            ComandoSSH = lstComandos.SelectedItem as ADM_ComandoSSHDTO;
            if (ComandoSSH == null)
            {
                XtraMessageBox.Show("SELECIONE UM COMANDO", "Atenção");
                return;
            }
            try
            {
                int porta = int.TryParse(_roteador.Porta, out int p) ? p : 22;
                _negocios.EnviarComandoSSH(_roteador.Host, porta, _roteador.Usuario, _roteador.Senha, ComandoSSH.Comando1);
                if (ComandoSSH.HabilitaDoisComandos)
                    _negocios.EnviarComandoSSH(_roteador.Host, porta, _roteador.Usuario, _roteador.Senha, ComandoSSH.Comando2);
                XtraMessageBox.Show("COMANDO ENVIADO", "Sucesso");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Atenção");
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "btnEnviar_Click");
            }
        }
    }
}

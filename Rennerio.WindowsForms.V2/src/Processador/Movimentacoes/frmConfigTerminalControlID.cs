using Rennerio.Classes;
using Rennerio.Integracoes.ControlID;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using static Rennerio.Framework.ControlID.TerminalBiometrico.UtilControlID;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Setup of a ControlID fingerprint terminal (the console's CONFIGURAÇÕES and double click on the CONTROL ID tab):
    /// the terminal's DeviceID read from it and saved (refused when a terminal already holds it), its clock set, and
    /// the client's tags, biometric users and templates sent to it. Written from its callers (new with the terminal,
    /// ShowDialog) and its presenter ConfigurarTermControlIDNegocios.
    /// </summary>
    public class frmConfigTerminalControlID : frmConfigEquipamento, IConfigurarTermControlIDView
    {
        private readonly ConfigurarTermControlIDNegocios _negocios;
        private readonly PRO_TerminalBiometricoDTO _terminal;

        public frmConfigTerminalControlID(PRO_TerminalBiometricoDTO pTerminal) : base("CONFIGURAÇÃO CONTROL ID - " + pTerminal.Descricao)
        {
            _terminal = pTerminal;
            _negocios = new ConfigurarTermControlIDNegocios(this);
            // No list beside the actions here: the results fill the screen.
            lstResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            lstResultados.BringToFront();
            AdicionarAcao("btnDeviceID", "GRAVAR DEVICE ID", GravarDeviceID);
            AdicionarAcao("btnDataHora", "ATUALIZAR DATA E HORA", () => Conectar(c => c.setDataHora(System.DateTime.Now)) ? "enviada" : "o terminal recusou");
            AdicionarAcao("btnCartoes", "ENVIAR CARTÕES", EnviarCartoes);
            AdicionarAcao("btnBiometrias", "ENVIAR BIOMETRIAS", EnviarBiometrias);
        }

        public TimesSpan TempoSpan { get; set; }

        private T Conectar<T>(System.Func<ConexaoControlIDStandAPI, T> pAcao)
        {
            using (var conexao = new ConexaoControlIDStandAPI(_terminal))
                return pAcao(conexao);
        }

        public string GravarDeviceID()
        {
            string deviceID = Conectar(c => c.retornaDeviceID());
            if (string.IsNullOrEmpty(deviceID))
                return "o terminal não informou o DeviceID";
            _terminal.DeviceIDControlID = deviceID;
            _negocios.AtulizaIDControlID(_terminal);
            return "DeviceID " + deviceID + " gravado";
        }

        public string EnviarCartoes()
        {
            var cartoes = _negocios.RetornaListaDispositivosPorCliente(_terminal.CodigoCliente);
            int enviados = Conectar(c => cartoes.FindAll(d => c.enviarCardsDispositivo(d)).Count);
            return enviados + " de " + cartoes.Count + " cartões enviados";
        }

        public string EnviarBiometrias()
        {
            var biometrias = _negocios.RetornarBiometriasPorCliente(_terminal.CodigoCliente);
            var templates = _negocios.RetornarTemplatesPorCliente(_terminal.CodigoCliente);
            return Conectar(c => biometrias.FindAll(b => c.enviarUsuarioBiometria(b)).Count + " de " + biometrias.Count + " usuários e "
                + templates.FindAll(t => c.enviarTemplate(t)).Count + " de " + templates.Count + " templates enviados");
        }
    }
}

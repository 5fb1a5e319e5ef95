/*
 * Records user actions as audit entries. Each public method fixes an action label and a status
 * such as SUCESSO, ERRO or FALHA, and takes the screen name from a tela or pagina argument or from
 * the form's own Text caption. It adds the current CodigoCliente and passes these, with optional
 * details and an object, to the business layer. When exibeMensagem is true, several methods first
 * show a modal message box, so the entry is written only after the user closes it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Negocios.Base;
using Rennerio.View.Base;
using Rennerio.WindowsForms.V2.Componentes;
using System;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2
{
    /// <summary>
    /// View half of the audit pair. The business layer gets this form as its IAuditoriaView and
    /// calls back into the methods below. Every method hands its entry to the business layer's
    /// salvarAuditoria and returns whether it was recorded.
    /// </summary>
    public class AuditoriaForm : Form, IAuditoriaView
    {
        /// <summary>
        /// Created once in the constructor; every interface method below goes through this single
        /// instance.
        /// </summary>
        private readonly AuditoriaNegocios _negocios;

        public AuditoriaForm()
        {
            // Passing this lets the business layer call back through IAuditoriaView; CodigoCliente
            // is still 0 at this point, since no caller has set it yet.
            _negocios = new AuditoriaNegocios(this);
        }
        #region PROPRIEDADES 

        /// <summary>
        /// Read at the moment of each call, so it must be set before any audit method runs; entries
        /// made before that carry 0.
        /// </summary>
        public Int32 CodigoCliente { get; set; }



        #endregion PROPRIEDADES 

        #region EVENTOS

        /// <summary>
        /// Only forwards to the base class, so the Shown event is still raised as usual.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        /// <summary>
        /// Only forwards to the base class; nothing here cancels the close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }


        #endregion EVENTOS

        #region METODOS INTERFACE


        /// <summary>
        /// The try/catch methods return false also when the body throws.
        /// </summary>
        public bool salvarAuditoriaClienteSelecionadoTelaMonitoramento(string tela)
        {
            try
            {
                // Unlike most siblings, the screen name comes from the tela argument rather than
                // the caption; details are empty and no object is attached.
                return _negocios.salvarAuditoria(tela, CodigoCliente, "SELECIONOU CLIENTE", "SUCESSO", "", null);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool salvarAuditoriaEventoSelecionadoTelaMonitoramento(int codigoEventoAberto, string dadosEvento, string status)
        {
            try
            {
                // Status is passed through from the caller, and details join the event code and
                // text: code 42 with "PORTA" gives "42 - PORTA".
                return _negocios.salvarAuditoria(Text, CodigoCliente, "SELECIONOU EVENTO", status, codigoEventoAberto + " - " + dadosEvento, null);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool fecharAuditoriaEventoSelecionadoTelaMonitoramento(int codigoEventoAberto, string dadosEvento, string status)
        {
            try
            {
                // Same details format as selecting an event; only the action label differs, so
                // both can be matched by the shared "code - text" prefix.
                return _negocios.salvarAuditoria(Text, CodigoCliente, "FECHOU EVENTO", status, codigoEventoAberto + " - " + dadosEvento, null);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool salvarAtendidoAuditoria(object Object, string dadosEvento)
        {
            try
            {
                // Both the details text and the object go to the business layer.
                return _negocios.salvarAuditoria(Text, CodigoCliente, "SALVAR ATENDIDO", "SUCESSO", dadosEvento, Object);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool excluirAtendidoAuditoria(object Object, string dadosEvento)
        {
            // With no try/catch here, an exception from salvarAuditoria reaches the caller instead
            // of becoming false.
            return _negocios.salvarAuditoria(Text, CodigoCliente, "EXCLUIR ATENDIDO", "SUCESSO", dadosEvento, Object);
        }
        public bool salvarAuditoriaSelecionouPrestador(object Object)
        {
            return _negocios.salvarAuditoria(Text, CodigoCliente, "SELECIONOU PRESTADOR", "SUCESSO", "", Object);
        }
        public bool salvarAuditoriaSalvar(object Object, string tela, Boolean exibeMensagem = false)
        {
            // XtraMessageBox.Show blocks until dismissed, so the entry is recorded only after the
            // user closes the box; with the default false nothing is shown.
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Salvo_Sucesso, "Sucesso");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "SALVAR", "SUCESSO", "", Object);
        }
        /// <summary>
        /// Error variants record the outcome their name says; the result tells only whether the
        /// entry was recorded.
        /// </summary>
        public bool salvarAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Salvo_Erro, "Erro");

            // Uses the same SALVAR label as the success variant, so only the status field tells a
            // failed save from a good one.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "SALVAR", "ERRO", "", Object);
        }

        public bool salvarAuditoriaAsssociacao(string Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Associacao_Sucesso, "Sucesso");

            // The string parameter goes into the details slot, and the object slot is null.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "ASSOCIAR", "SUCESSO", Object, null);
        }
        public bool salvarAuditoriaDesassociacao(string Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Desassociacao_Sucesso, "Sucesso");

            // Mirrors the association method; only the message and the DESASSOCIAR label differ.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "DESASSOCIAR", "SUCESSO", Object, null);
        }
        public bool baixaAuditoriaSalvarSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_BaixaEncomenda_Sucesso, "Sucesso");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "BAIXA", "SUCESSO", "", Object);
        }
        public bool baixaAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_BaixaEncomenda_Erro, "Erro");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "BAIXA", "ERRO", "", Object);
        }

        public bool finalizarAuditoriaSalvarSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Finalizado_Sucesso, "Sucesso");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "FINALIZAR", "SUCESSO", "", Object);
        }

        public bool finalizarAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Finalizado_Erro, "Erro");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "FINALIZAR", "ERRO", "", Object);
        }

        public bool enviarComandoAuditoriaSucesso(Object Object, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show("SUCESSO AO ENVIAR COMANDO", "Sucesso");

            // The dialog text is a literal rather than a resource, and the screen name is the form
            // caption.
            return _negocios.salvarAuditoria(Text, CodigoCliente, "ENVIAR COMANDO", "SUCESSO", "", Object);
        }

        public bool enviarComandoAuditoriaSalvarErro(Object Object, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show("ERRO AO ENVIAR COMANDO", "Atenção");
            // Shown under the title "Atenção", where the other error dialogs use "Erro".
            return _negocios.salvarAuditoria(Text, CodigoCliente, "ENVIAR COMANDO", "ERRO", "", Object);
        }

        public bool AuditoriaErroFormat(string mensagem, string tela, object Object, Boolean exibeMensagem = false)
        {
            // mensagem fills the resource's format string for the dialog and is also stored as the
            // entry's details, so the box and the record carry the same text.
            if (exibeMensagem)
                XtraMessageBox.Show(string.Format(ResourceStrings.Mensagem_Erro_Format, mensagem), "Erro");
            return _negocios.salvarAuditoria(tela, CodigoCliente, "ERRO", "ERRO", mensagem, Object);
        }
        public bool acessouPaginaAuditoria(string pagina)
        {
            // pagina serves as the screen name; no details or object are recorded.
            return _negocios.salvarAuditoria(pagina, CodigoCliente, "ACESSOU PAGINA", "SUCESSO", "", null);
        }
        public bool excluirAuditoriaErroSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Sucesso_Excluir, "Sucesso");

            return _negocios.salvarAuditoria(tela, CodigoCliente, "EXCLUIR", "SUCESSO", "", Object);
        }

        public bool excluirAuditoriaErroFalha(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Erro_Excluir, "Erro");

            // Failure here is recorded with status FALHA, while most other error variants use
            // ERRO, so a search for failed entries must include both values.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "EXCLUIR", "FALHA", "", Object);
        }

        public bool usuarioConsultouAuditoriaSucesso(string tela, string consulta)
        {
            // The consulta text is kept as the entry's details.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "CONSULTAR", "SUCESSO", consulta, null);
        }

        public bool usuarioConsultouAuditoriaFalha(string tela, string consulta)
        {
            // Same shape as the success variant; only the status differs.
            return _negocios.salvarAuditoria(tela, CodigoCliente, "CONSULTAR", "FALHA", consulta, null);
        }

        #endregion METODOS INTERFACE

    }
}

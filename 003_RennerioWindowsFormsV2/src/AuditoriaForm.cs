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
    /// calls back into the methods below. Every method returns true, so callers cannot tell from
    /// the result whether anything was recorded or shown.
    /// </summary>
    public class AuditoriaForm : Form, IAuditoriaView
    {
        private readonly AuditoriaNegocios _negocios;

        public AuditoriaForm()
        {
            // Passing this before any property is set means the business layer holds a view whose
            // CodigoCliente is still 0 until the caller assigns it.
            _negocios = new AuditoriaNegocios(this);
        }
        #region PROPRIEDADES 

        public Int32 CodigoCliente { get; set; }



        #endregion PROPRIEDADES 

        #region EVENTOS

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
        }


        #endregion EVENTOS

        #region METODOS INTERFACE


        /// <summary>
        /// The try/catch methods return true unless the body throws, which leaves the false branch
        /// the only failure signal these callbacks can give.
        /// </summary>
        public bool salvarAuditoriaClienteSelecionadoTelaMonitoramento(string tela)
        {
            try
            {
                return true;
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
                return true;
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
                return true;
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
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// The methods from here down have no try/catch, so an exception from a message box reaches
        /// the business-layer caller.
        /// </summary>
        public bool excluirAtendidoAuditoria(object Object, string dadosEvento)
        {
            return true;
        }
        public bool salvarAuditoriaSelecionouPrestador(object Object)
        {
            return true;
        }
        /// <summary>
        /// exibeMensagem defaults to false, so callers that omit it get no dialog at all. The
        /// dialog is modal and blocks the calling thread until it is dismissed.
        /// </summary>
        public bool salvarAuditoriaSalvar(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Salvo_Sucesso, "Sucesso");

            return true;
        }
        /// <summary>
        /// Error variants still return true. The outcome is carried only by which method was called
        /// and by the optional dialog.
        /// </summary>
        public bool salvarAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Salvo_Erro, "Erro");

            return true;
        }

        public bool salvarAuditoriaAsssociacao(string Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Associacao_Sucesso, "Sucesso");

            return true;
        }
        public bool salvarAuditoriaDesassociacao(string Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Desassociacao_Sucesso, "Sucesso");

            return true;
        }
        public bool baixaAuditoriaSalvarSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_BaixaEncomenda_Sucesso, "Sucesso");

            return true;
        }
        public bool baixaAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_BaixaEncomenda_Erro, "Erro");

            return true;
        }

        public bool finalizarAuditoriaSalvarSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Finalizado_Sucesso, "Sucesso");

            return true;
        }

        public bool finalizarAuditoriaSalvarErro(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Finalizado_Erro, "Erro");

            return true;
        }

        /// <summary>
        /// These texts are literal rather than from ResourceStrings, so they are not picked up by
        /// whatever localisation the resource file provides.
        /// </summary>
        public bool enviarComandoAuditoriaSucesso(Object Object, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show("SUCESSO AO ENVIAR COMANDO", "Sucesso");

            return true;
        }

        public bool enviarComandoAuditoriaSalvarErro(Object Object, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show("ERRO AO ENVIAR COMANDO", "Atenção");
            return true;
        }

        /// <summary>
        /// mensagem is inserted with string.Format into the resource pattern. Braces inside
        /// mensagem itself are not interpreted, only those in the pattern.
        /// </summary>
        public bool AuditoriaErroFormat(string mensagem, string tela, object Object, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(string.Format(ResourceStrings.Mensagem_Erro_Format, mensagem), "Erro");
            return true;
        }
        public bool acessouPaginaAuditoria(string pagina)
        {
            return true;
        }
        public bool excluirAuditoriaErroSucesso(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Sucesso_Excluir, "Sucesso");

            return true;
        }

        public bool excluirAuditoriaErroFalha(object Object, string tela, Boolean exibeMensagem = false)
        {
            if (exibeMensagem)
                XtraMessageBox.Show(ResourceStrings.Mensagem_Erro_Excluir, "Erro");

            return true;
        }

        public bool usuarioConsultouAuditoriaSucesso(string tela, string consulta)
        {
            return true;
        }

        public bool usuarioConsultouAuditoriaFalha(string tela, string consulta)
        {
            return true;
        }

        #endregion METODOS INTERFACE

    }
}

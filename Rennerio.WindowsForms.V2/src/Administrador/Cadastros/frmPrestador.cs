/*
 * Lists and edits the service providers on the generic frmCadastroProcessador screen, with
 * PrestadorNegocios storing them. The Prestador property is the base class's Item, which the
 * presenter reads when it saves or deletes. After a successful save or delete the entry is cleared
 * by setting Prestador to null. After a failure a message is shown and the entered values stay.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Rennerio.Classes;
using Rennerio.Negocios.V2.Administrador.Cadastros;
using Rennerio.View.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// Service providers of all clients: the list, and the provider picked from it edited beside it.
    /// </summary>
    public class frmPrestador : frmCadastroProcessador<PRT_PrestadoresDTO>, IPrestadorView
    {
        private readonly PrestadorNegocios _negocios;

        public frmPrestador() : base("PRESTADORES DE SERVIÇO")
        {
            _negocios = new PrestadorNegocios(this);
        }

        public PRT_PrestadoresDTO Prestador { get { return Item; } set { Item = value; } }

        public List<PRT_PrestadoresDTO> ListaPrestadores { set { Lista = value; } }

        /// <summary>The screen opens on a new item, whichever row the list focuses.</summary>
        protected override void OnLoad(EventArgs e) { base.OnLoad(e); Item = null; }

        protected override PRT_PrestadoresDTO NovoItem()
        {
            // A new provider applies to all clients and is valid for two years: DataFinal is the
            // moment of creation plus two years, and both dates keep the current time of day.
            return new PRT_PrestadoresDTO { CodigosCliente = "TODOS", Origem = "Geral", DataInicial = DateTime.Now, DataFinal = DateTime.Now.AddYears(2) };
        }

        protected override void Recarregar() { _negocios.RetornaTodosPrestadores(); }

        protected override string Validar(PRT_PrestadoresDTO pPrestador)
        {
            // Only the name is required. Null means the item is valid.
            return string.IsNullOrWhiteSpace(pPrestador.Nome) ? "Informe o nome do prestador." : null;
        }

        protected override bool Salvar()
        {
            if (_negocios.SalvarPrestador())
            {
                // The entry is cleared only after a successful save. On failure the values stay,
                // so they can be corrected and saved again.
                Prestador = null;
                return true;
            }
            XtraMessageBox.Show("Erro ao salvar", "Atenção");
            return false;
        }

        /// <summary>
        /// Codigo 0 marks a provider that is not saved yet.
        /// </summary>
        protected override bool Existe(PRT_PrestadoresDTO pPrestador) { return pPrestador.Codigo > 0; }

        protected override string Nome(PRT_PrestadoresDTO pPrestador) { return "o prestador " + pPrestador.Nome; }

        protected override void Excluir(PRT_PrestadoresDTO pPrestador)
        {
            // As with save, the presenter takes no argument and works on the item it reads through
            // Prestador.
            if (_negocios.ExcluirPrestador())
                Prestador = null;
            else
                XtraMessageBox.Show("Erro ao tentar excluir.", "Atenção");
        }
    }
}

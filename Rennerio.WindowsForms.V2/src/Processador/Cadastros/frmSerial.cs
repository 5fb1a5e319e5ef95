using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Serial ports (alarm receivers) the console reads (its SERIAL tab, CADASTRAR): the list, and the port picked
    /// from it edited beside it. Written from its caller (new, ShowDialog) and its presenter SerialNegocios.
    /// </summary>
    public class frmSerial : frmCadastroProcessador<PRO_SerialDTO>, ISerialView
    {
        private readonly SerialNegocios _negocios;

        public frmSerial() : base("SERIAL")
        {
            _negocios = new SerialNegocios(this);
            Serial = null;
        }

        public PRO_SerialDTO Serial { get { return Item; } set { Item = value; } }

        public List<PRO_SerialDTO> ListaSeriais { set { Lista = value; } }

        protected override PRO_SerialDTO NovoItem() { return new PRO_SerialDTO() { DataCadastro = DateTime.Now }; }

        protected override void Recarregar() { _negocios.RetornaListaSeriais(); }

        protected override string Validar(PRO_SerialDTO pSerial)
        {
            return string.IsNullOrWhiteSpace(pSerial.Descricao) || string.IsNullOrWhiteSpace(pSerial.Com) ? "Informe a descrição e a porta COM." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizaSerialDTO(); }

        protected override bool Existe(PRO_SerialDTO pSerial) { return pSerial.Codigo > 0; }

        protected override string Nome(PRO_SerialDTO pSerial) { return pSerial.Descricao; }

        protected override void Excluir(PRO_SerialDTO pSerial) { _negocios.ExcluirSerialDTO(); }
    }
}

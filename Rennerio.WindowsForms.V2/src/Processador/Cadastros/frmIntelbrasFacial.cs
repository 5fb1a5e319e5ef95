using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Intelbras face readers of a client (the console's registration of Intelbras faciais): the list, and the reader picked from it (or a new one) edited beside it. Written from its caller (new, CodigoCliente, ShowDialog) and its presenter IntelbrasFacialNegocios.
    /// </summary>
    public class frmIntelbrasFacial : frmCadastroProcessador<PRO_Intelbras_FacialDTO>, IIntelbrasFacialView
    {
        private readonly IntelbrasFacialNegocios _negocios;

        public frmIntelbrasFacial() : base("INTELBRAS - LEITOR FACIAL")
        {
            _negocios = new IntelbrasFacialNegocios(this);
            Facial = null;
        }

        public int CodigoCliente { get; set; }

        public PRO_Intelbras_FacialDTO Facial { get { return Item; } set { Item = value; } }

        public List<PRO_Intelbras_FacialDTO> ListaFacial { set { Lista = value; } }

        protected override PRO_Intelbras_FacialDTO NovoItem() { return new PRO_Intelbras_FacialDTO() { CodigoCliente = CodigoCliente }; }

        protected override void Recarregar() { _negocios.RetornaListaFaciaisPorCliente(); }

        protected override string Validar(PRO_Intelbras_FacialDTO pItem)
        {
            return string.IsNullOrWhiteSpace(pItem.Descricao) || string.IsNullOrWhiteSpace(pItem.Host) ? "Informe a descrição e o host do leitor." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarFacial(); }

        protected override bool Existe(PRO_Intelbras_FacialDTO pItem) { return pItem.Codigo > 0; }

        protected override string Nome(PRO_Intelbras_FacialDTO pItem) { return pItem.Descricao; }

        protected override void Excluir(PRO_Intelbras_FacialDTO pItem) { _negocios.ExecutarFacial(); }
    }
}

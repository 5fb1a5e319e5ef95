using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Hikvision face readers of a client (the console's registration of Hikvision faciais): the list, and the reader picked from it (or a new one) edited beside it. Written from its caller (new, CodigoCliente, ShowDialog) and its presenter HikvisionFacialNegocios.
    /// </summary>
    public class frmHikvisionFacial : frmCadastroProcessador<PRO_Hikvision_FacialDTO>, IHikvisionFacialView
    {
        private readonly HikvisionFacialNegocios _negocios;

        public frmHikvisionFacial() : base("HIKVISION - LEITOR FACIAL")
        {
            _negocios = new HikvisionFacialNegocios(this);
            Facial = null;
        }

        public int CodigoCliente { get; set; }

        public PRO_Hikvision_FacialDTO Facial { get { return Item; } set { Item = value; } }

        public List<PRO_Hikvision_FacialDTO> ListaFacial { set { Lista = value; } }

        protected override PRO_Hikvision_FacialDTO NovoItem() { return new PRO_Hikvision_FacialDTO() { CodigoCliente = CodigoCliente }; }

        protected override void Recarregar() { _negocios.RetornaListaFacialPorCliente(); }

        protected override string Validar(PRO_Hikvision_FacialDTO pItem)
        {
            return string.IsNullOrWhiteSpace(pItem.Descricao) || string.IsNullOrWhiteSpace(pItem.Host) ? "Informe a descrição e o host do leitor." : null;
        }

        protected override bool Salvar() { return _negocios.SalvaOuAtualizarFacial(); }

        protected override bool Existe(PRO_Hikvision_FacialDTO pItem) { return pItem.Codigo > 0; }

        protected override string Nome(PRO_Hikvision_FacialDTO pItem) { return pItem.Descricao; }

        protected override void Excluir(PRO_Hikvision_FacialDTO pItem) { _negocios.ExcluirFacial(); }
    }
}

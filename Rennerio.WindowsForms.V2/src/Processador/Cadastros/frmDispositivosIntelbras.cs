using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.Processador.Cadastros;
using Rennerio.View.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Cadastros
{
    /// <summary>
    /// Devices of a Remote/MIP central (keypads, readers by their bus address): the list of the central's devices, and
    /// the device picked from it (or a new one) edited beside it. Written from its caller frmRemoteMIP (ADICIONAR
    /// DISPOSITIVOS, with the central saved) and its presenter DispositivosIntelbrasNegocios.
    /// </summary>
    public class frmDispositivosIntelbras : frmCadastroProcessador<PRO_Int_DispositivosDTO>, IDispositivosIntelbrasView
    {
        private readonly DispositivosIntelbrasNegocios _negocios;
        private readonly PRO_Int_Remote_MipDTO _remote;

        public frmDispositivosIntelbras(PRO_Int_Remote_MipDTO pRemote) : base("INTELBRAS - DISPOSITIVOS DA CENTRAL " + pRemote.Descricao)
        {
            _remote = pRemote;
            _negocios = new DispositivosIntelbrasNegocios(this);
            Dispositivo = null;
        }

        public PRO_Int_DispositivosDTO Dispositivo { get { return Item; } set { Item = value; } }

        public List<PRO_Int_DispositivosDTO> ListaDispositivos { set { Lista = value; } }

        protected override PRO_Int_DispositivosDTO NovoItem() { return new PRO_Int_DispositivosDTO() { CodigoCliente = _remote.CodigoCliente, CodigoRemoteMIP = _remote.Codigo }; }

        protected override void Recarregar() { _negocios.RetornaDispositivosCadastrados(_remote.CodigoCliente, _remote.Codigo); }

        protected override string Validar(PRO_Int_DispositivosDTO pItem)
        {
            return string.IsNullOrWhiteSpace(pItem.Descricao) ? "Informe a descrição do dispositivo." : null;
        }

        protected override bool Salvar() { return _negocios.SalvarOuAtualizarDispositivo(); }

        protected override bool Existe(PRO_Int_DispositivosDTO pItem) { return pItem.Codigo > 0; }

        protected override string Nome(PRO_Int_DispositivosDTO pItem) { return pItem.Descricao; }

        protected override void Excluir(PRO_Int_DispositivosDTO pItem) { _negocios.ExcluirDispositivo(); }
    }
}

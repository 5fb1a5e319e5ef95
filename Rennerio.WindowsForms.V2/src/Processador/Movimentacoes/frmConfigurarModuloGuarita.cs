using Rennerio.Classes;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.WindowsForms.V2.Processador.Cadastros;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    /// <summary>
    /// Setup of a Linear gatehouse module (the console's double click on the MODULO GUARITA tab): the devices (tags,
    /// remotes) of the module's client, and the one picked (or a new one) edited beside them and saved. Written from
    /// its caller (new with the module, UtilForms.AbrirTelaDialog) and its presenter ConfigurarModuloGuaritaNegocios,
    /// which lists and saves devices and deletes none.
    /// </summary>
    public class frmConfigurarModuloGuarita : frmCadastroProcessador<PRT_DispositivoDTO>, IConfigurarModuloGuaritaView
    {
        private readonly ConfigurarModuloGuaritaNegocios _negocios;
        private readonly PRO_ModuloGuaritaDTO _modulo;

        public frmConfigurarModuloGuarita(PRO_ModuloGuaritaDTO pModulo) : base("MÓDULO GUARITA - " + pModulo.Descricao)
        {
            _modulo = pModulo;
            _negocios = new ConfigurarModuloGuaritaNegocios(this);
            btnExcluir.Visible = false;
            Item = null;
        }

        protected override PRT_DispositivoDTO NovoItem() { return new PRT_DispositivoDTO() { CodigoCliente = _modulo.CodigoCliente }; }

        protected override void Recarregar() { Lista = _negocios.RetornaListaDeDispositivos(_modulo.CodigoCliente); }

        protected override string Validar(PRT_DispositivoDTO pItem)
        {
            return string.IsNullOrWhiteSpace(pItem.Tipo) || string.IsNullOrWhiteSpace(pItem.FacilityCode) ? "Informe o tipo e o código (FacilityCode) do dispositivo." : null;
        }

        protected override bool Salvar()
        {
            _negocios.GravarOuAtualizarDipositivo(Item);
            return true;
        }

        protected override bool Existe(PRT_DispositivoDTO pItem) { return pItem.Codigo > 0; }

        protected override string Nome(PRT_DispositivoDTO pItem) { return pItem.Tipo + " " + pItem.FacilityCode; }

        // The presenter deletes no device; EXCLUIR is hidden.
        protected override void Excluir(PRT_DispositivoDTO pItem) { }
    }
}

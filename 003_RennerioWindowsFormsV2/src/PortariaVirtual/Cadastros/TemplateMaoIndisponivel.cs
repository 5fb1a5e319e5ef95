using Rennerio.Classes;
using Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Cadastros
{
    /// <summary>
    /// Plain stand-in for the hand-template screen of the client dashboard (Morpho) while the real one
    /// (frmTemplateMao*.cs) is out of the build: it captures through the Morpho connection csConexaoIdemiaMorpho, whose
    /// MACI terminal SDK is not in the Morpho stand-in. It tells the operator so and captures nothing.
    /// </summary>
    public class frmTemplateMao : TelaIndisponivel
    {
        public frmTemplateMao(PRT_PessoaDTO pPessoa, bool pCancelado)
            : base("TEMPLATE DA MÃO - " + pPessoa?.Nome, "A COLETA DE TEMPLATE DA MÃO (MORPHO) NÃO ESTÁ DISPONÍVEL NESTA VERSÃO.") { }
    }
}

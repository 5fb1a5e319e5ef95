using System.ComponentModel;

namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// Voice prompts of a ZK terminal; the value is the index of the prompt the terminal plays and
    /// the description is what the ZK terminal screen lists.
    /// </summary>
    public enum Audios
    {
        [Description("OBRIGADO")]
        Obrigado = 0,
        [Description("SENHA INCORRETA")]
        SenhaIncorreta = 1,
        [Description("ACESSO NEGADO")]
        AcessoNegado = 2,
        [Description("ID INVÁLIDO")]
        IDInvalido = 3,
        [Description("TENTE NOVAMENTE")]
        TenteNovamente = 4
    }
}

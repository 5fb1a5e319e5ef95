namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// Voice prompts of a ZK terminal; the value is the index of the prompt the terminal plays.
    /// </summary>
    public enum Audios
    {
        Obrigado = 0,
        SenhaIncorreta = 1,
        AcessoNegado = 2,
        IDInvalido = 3,
        TenteNovamente = 4
    }
}

namespace Rennerio.Framework.ZK
{
    /// <summary>
    /// How a ZK terminal verifies a user; the value is the terminal's verify-style code.
    /// </summary>
    public enum EstiloVerificacao
    {
        /// <summary>The style of the user's group.</summary>
        Grupo = 0,
        DigitalSenhaOuCartao = 128,
        Digital = 129,
        ID = 130,
        Senha = 131,
        Cartao = 132
    }
}

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    /// <summary>
    /// Equipment kinds whose name prefixes the type text given to VerificaAssociacaoPortao
    /// (e.g. "HIKVISION - Leitor Facial").
    /// </summary>
    public enum TipoEquip
    {
        HIKVISION
    }
}

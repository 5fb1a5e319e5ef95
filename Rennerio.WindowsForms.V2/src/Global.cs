namespace Rennerio.WindowsForms.V2
{
    /// <summary>
    /// Values the query screens share. Their callers pass 0 for the list of all records.
    /// </summary>
    public static class Global
    {
        public enum TipoConsulta
        {
            TodosRegistros = 0,
            RetornarComImagem = 1
        }
    }
}

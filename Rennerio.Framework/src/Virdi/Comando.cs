namespace Rennerio.Framework.Virdi
{
    /// <summary>
    /// A request to the Virdi relay server, sent as JSON over its socket: Tipo names the action
    /// (RetornaLista, Coleta, StatusColeta, AdicionarUsuario, DeletaUsuario, ...), Parametro the
    /// terminal or session, ParametroAuxiliar the extra data the action needs.
    /// </summary>
    public class Comando
    {
        public string Tipo { get; set; }
        public string Parametro { get; set; }
        public string ParametroAuxiliar { get; set; }
    }
}

namespace Rennerio.API.Classes.Auxiliares.EnvioFacial
{
    /// <summary>
    /// The answer of one facial device to a sync: which device, whether it worked and what it said.
    /// </summary>
    public class RespSincronizaFacial
    {
        public int CodigoEquip { get; set; }
        public string DescricaoEquip { get; set; }
        public string TipoEquip { get; set; }
        public bool Sucesso { get; set; }
        public string RespostaEquip { get; set; }
    }
}

namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// A failure the app reports when a visitor's invitation could not be synced to a device.
    /// </summary>
    public class ErroSincronismo
    {
        public int CodigoCliente { get; set; }
        public int CodigoConvite { get; set; }
        public string NumeroApartamento { get; set; }
        public string TipoEquipamento { get; set; }
        public string DescricaoEquipamento { get; set; }
        public string LogErro { get; set; }
    }
}

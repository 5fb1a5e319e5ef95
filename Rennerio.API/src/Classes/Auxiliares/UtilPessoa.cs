namespace Rennerio.API.Classes.Auxiliares
{
    /// <summary>
    /// The person (resident or employee) whose biometrics a kiosk terminal collects.
    /// </summary>
    public class UtilPessoa
    {
        public int CodPessoa { get; set; }
        public int CodCliente { get; set; }
        public int CodTerminal { get; set; }
        public string Tipo { get; set; }
        public string Nome { get; set; }
        public string Apartamento { get; set; }
        public bool Panico { get; set; }
    }
}

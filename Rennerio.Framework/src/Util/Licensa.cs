namespace Rennerio.Framework.Util
{
    /// <summary>
    /// The licence as the processor stores it in the parameters (JSON): company, licence type and
    /// how many operator stations and accounts it allows. It only carries the data; the check
    /// that fills it stays where it is.
    /// </summary>
    public class Licensa
    {
        public string nomeEmpresa { get; set; }
        public string tipoLicensa { get; set; }
        public int qtdPAs { get; set; }
        public int qtdContas { get; set; }
    }
}

/*
 * Plain data holder carrying two string properties, both freely set and read.
 */
namespace Rennerio.Web.API.Auxiliar
{
    public class ApartamentoSenhaContraSenha
    {
        public string SenhaDeltaOmega { get; set; }
        public string ContraSenhaDeltaOmega { get; set; }
    }
}

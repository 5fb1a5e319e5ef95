/*
 * Contract that exposes only a read-write integer CodigoCliente on the implementing screen.
 */
namespace Rennerio.View.Base
{
    public interface IAuditoriaView
    {
        #region Atributos da Interface
        
		int CodigoCliente { get; set; } 



		#endregion Atributos da Interface
    }
}

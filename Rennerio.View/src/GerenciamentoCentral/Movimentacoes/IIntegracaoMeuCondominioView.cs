/*
 * Contract that exposes a read-write Windows Forms BindingSource, which mediates between a data
 * source and the controls bound to it.
 */
using System.Windows.Forms;

namespace Rennerio.View.GerenciamentoCentral.Movimentacoes
{
    public interface IIntegracaoMeuCondominioView
    {
        #region Atributos da Interface
        BindingSource bindingSource { get; set; } 

		#endregion Atributos da Interface
    }
}

/*
 * Exposes one ADM_MuralDTO, ItemMural, which the caller can both set and read back.
 */
using Rennerio.Classes;


namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IItemMuralView
    {
        ADM_MuralDTO ItemMural { get; set; }
    }
}

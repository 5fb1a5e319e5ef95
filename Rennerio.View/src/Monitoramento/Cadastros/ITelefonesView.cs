/*
 * Exchanges one Telefone both ways, while the Telefones list can only be assigned to the view.
 */
using System.Collections.Generic;
using Rennerio.Classes;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface ITelefonesView
    {
        PRT_TelefonesDTO Telefone { get; set; }
        List<PRT_TelefonesDTO> Telefones { set; }
    }
}

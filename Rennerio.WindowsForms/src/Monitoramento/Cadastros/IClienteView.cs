/*
 * Extends IBaseViewValidavel with one extra member, CarregarEntidade, for client views.
 */
using Rennerio.View.Historico;
using Rennerio.View.Socket;
using Rennerio.View.Validacao;

namespace Rennerio.View.Monitoramento.Cadastros
{
    public interface IClienteView : IBaseViewValidavel
    {
        void CarregarEntidade();
    }
}

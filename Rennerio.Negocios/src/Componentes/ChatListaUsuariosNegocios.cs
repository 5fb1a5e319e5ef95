/*
 * Connects IChatListaUsuariosView to the DominioNegocios base; the constructor only stores the
 * view and the class adds no other behaviour.
 */
using Rennerio.Framework.Utils;
using Rennerio.Negocios.Base;
using Rennerio.View.Componentes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Classes;

namespace Rennerio.Negocios.Componentes
{
    public class ChatListaUsuariosNegocios : DominioNegocios<IChatListaUsuariosView>
    {
        public ChatListaUsuariosNegocios(IChatListaUsuariosView view) : base(view)
        {
            this.View = view;
        }
    }
}

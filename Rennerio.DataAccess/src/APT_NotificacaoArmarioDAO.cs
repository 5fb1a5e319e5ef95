/*
 * Lists locker notifications for one client and unit whose Status is "ENTREGUE", running the query
 * before the inherited FecharSessao is called.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class APT_NotificacaoArmarioDAO : DominioDataAccess<APT_NotificacaoArmarioDTO>
    {
        public List<APT_NotificacaoArmarioDTO> RetornaListaNotificacaoDisponivelPorUnidade(int pCodigoCliente,
                                                                                            string pUnidade)
        {
            ISession sessao = this.ObterSessao;
            // pUnidade is compared with NumeroApartamento as an exact string, and a row whose
            // Status holds any other text is left out.
            List<APT_NotificacaoArmarioDTO> listaRetorno = sessao.QueryOver<APT_NotificacaoArmarioDTO>()
                                                   .Where(w => w.CodigoCliente == pCodigoCliente)
                                                   .And(a => a.NumeroApartamento == pUnidade)
                                                   .And(a => a.Status == "ENTREGUE")
                                                   .List().ToList();
            this.FecharSessao();
            return listaRetorno;
        }
    }
}

/*
 * Loads custom route schedules for the client code held by the view, using one DAO created with
 * the instance. Errors are not caught here.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Monitoramento.Consultas;

namespace Rennerio.Negocios.Monitoramento.Consultas
{
    public class CRotaHorarioPersonalizadoNegocios : DominioNegocios<ICRotaHorarioPersonalizadoView>
    {
        PRO_RotaHorarioPersonalizadoDAO _dao;
        public CRotaHorarioPersonalizadoNegocios(ICRotaHorarioPersonalizadoView view) : base(view)
        {
            _dao = new PRO_RotaHorarioPersonalizadoDAO();
        }

        public void RetornaListaHorarios()
        {
            this.View.ListaHorarios = _dao.RetornaListaPorCliente(this.View.CodigoCliente); 
        }
    }
}

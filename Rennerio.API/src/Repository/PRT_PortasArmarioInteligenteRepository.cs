/*
 * Reads the PRT_PortasArmarioInteligenteDTO door records of one client, either all of them or only
 * those whose status is not OCUPADO.
 */
using Rennerio.Classes;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Repository
{
    public class PRT_PortasArmarioInteligenteRepository : BaseRepository<PRT_PortasArmarioInteligenteDTO>
    {
        public PRT_PortasArmarioInteligenteRepository(ISession session) : base(session)
        {
        }

        public IList<PRT_PortasArmarioInteligenteDTO> portasPorCliente(int pCodigoCliente)
        {
            try
            {
                return Sessao.QueryOver<PRT_PortasArmarioInteligenteDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .List();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public IList<PRT_PortasArmarioInteligenteDTO> portasLivresPorCliente(int pCodigoCliente)
        {
            try
            {
                // Any status other than OCUPADO counts as free. A SQL comparison with null is not
                // true, so doors whose status is null are left out.
                return Sessao.QueryOver<PRT_PortasArmarioInteligenteDTO>()
                      .Where(w => w.CodigoCliente == pCodigoCliente)
                      .And(o => o.Status != "OCUPADO")
                      .List();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}

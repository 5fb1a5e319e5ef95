/*
 * Lists the job positions attached to one company sector, matched on CodigoSetorEmpresa through
 * the inherited NHibernate session.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class RH_CargoDAO : DominioDataAccess<RH_CargoDTO>
    {
        public List<RH_CargoDTO> RetornaListaCargoPorCodigoSetor(int pCodigoSetorEmpresa)
        {
            try
            {
                var lSession = this.ObterSessao;
                // An unknown sector code gives an empty list, and the list is built before
                // FecharSessao is called.
                var lDados = lSession.QueryOver<RH_CargoDTO>().Where(w => w.CodigoSetorEmpresa == pCodigoSetorEmpresa).List().ToList();
                FecharSessao();
                return lDados;
            }
            catch (Exception pExcessao)
            {
                throw pExcessao;
            }
        }
    }

}

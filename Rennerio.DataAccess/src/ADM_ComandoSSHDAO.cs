/*
 * Loads SSH command records, either all of them or one by its code, through the session from the
 * DominioDataAccess base. Each method runs its query, closes the session with FecharSessao and
 * then returns the result it has already loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using Rennerio.Classes;
using NHibernate;

namespace Rennerio.DataAccess
{
    public class ADM_ComandoSSHDAO : DominioDataAccess<ADM_ComandoSSHDTO>
    {
        public List<ADM_ComandoSSHDTO> RetornaListaComandos()
        {
            try
            {
                ISession pSessao = ObterSessao;

                // There is no filter, so every ADM_ComandoSSHDTO row is returned, and an empty
                // table gives an empty list.
                List<ADM_ComandoSSHDTO> pLista = pSessao.QueryOver<ADM_ComandoSSHDTO>().List().ToList();
                FecharSessao();
                return pLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        public ADM_ComandoSSHDTO RetornaComandoPorCodigo(Int32 pCodigo)
        {
            try
            {
                ISession pSessao = ObterSessao;

                // The filter on Codigo runs in the database. FirstOrDefault then picks the first
                // loaded row, or null when no command has that code.
                ADM_ComandoSSHDTO pItem = pSessao.QueryOver<ADM_ComandoSSHDTO>()
                                         .Where(w => w.Codigo == pCodigo)
                                         .List()
                                         .ToList()
                                         .FirstOrDefault();
                FecharSessao();
                return pItem;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

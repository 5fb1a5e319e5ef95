/*
 * Fetches Virdi command rows still pending, meaning those whose FinalizadoTMP property equals "N",
 * through the session supplied by the DominioDataAccess base.
 */
namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using NHibernate.Criterion;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class PRO_ComandoVirdiDAO : DominioDataAccess<PRO_ComandoVirdiDTO>
    {
        /// <summary>
        /// retorna lista dos comandos Virdi aguardando alguma coisa para ser recebida.
        /// </summary>
        public List<PRO_ComandoVirdiDTO> RetornaComamdoNaoFinalizado()
        {
            try
            {
                var session = ObterSessao;
                {
                    // The property is named as a string, so a rename fails only at run time; any
                    // value other than "N", including null, is left out.
                    List<PRO_ComandoVirdiDTO> resultado = session.QueryOver<PRO_ComandoVirdiDTO>().Where(Restrictions.Eq("FinalizadoTMP", "N")).List().ToList();
                    FecharSessao();
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

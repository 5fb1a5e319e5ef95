/*
 * Gives PRO_SerialDTO a data-access class of its own; the class adds no members, so any operations
 * it offers come from the inherited base.
 */
#region Usings
using NHibernate;
using NHibernate.Criterion;
using Rennerio.Classes;
using System.Linq.Expressions;
using System.Web;
using Rennerio.DataAccess.Base;
#endregion

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Camada de acesso a dados - PRO_Serial.
    /// </summary>
    public class PRO_SerialDAO : DominioDataAccess<PRO_SerialDTO>
    {
        #region Construtor da Classe
        public PRO_SerialDAO()
        {
        }
        #endregion
    }
}

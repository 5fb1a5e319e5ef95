/*
 * Serves settings lookups: the database clock, the parameter row, and a web API base address built
 * from that row. It also returns single client and apartment fields by delegating to
 * PRT_ClienteDAO and PRT_ApartamentoDAO. Those delegating methods create a new DAO on each call
 * and return one property of the object it finds.
 */
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess.Base;

namespace Rennerio.DataAccess
{
    #region ClasseDAO

    public class ADM_ParametroDAO : DominioDataAccess<ADM_ParametroDTO>
    {

        #region RetornaDataHora
        public DateTime RetornaDataHora()
        {
            try
            {
                // Retorna a data e hora atual do banco de dados
                string sqlQuery = "SELECT CURRENT_TIMESTAMP";
                // CURRENT_TIMESTAMP is evaluated by the database server, so the value follows the
                // server clock rather than the application machine's; UniqueResult<DateTime> reads
                // the single scalar result.
                ISQLQuery query = ObterSessao.CreateSQLQuery(sqlQuery);
                return query.UniqueResult<DateTime>();
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaNomeFantasiaCliente
        public string RetornaNomeFantasiaCliente(int pCodigoCliente)
        {
            try
            {
                PRT_ClienteDAO dao = new PRT_ClienteDAO();
                PRT_ClienteDTO cliente = dao.RetornarPorCodigo(pCodigoCliente);

                // If RetornarPorCodigo yields null for an unknown code, this property read throws
                // NullReferenceException, which reaches the caller.
                return cliente.NomeFantasia;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaEmailAdministradora(
        public string RetornaEmailAdministradora(int pCodigoCliente)
        {
            try
            {
                PRT_ClienteDAO dao = new PRT_ClienteDAO();
                PRT_ClienteDTO cliente = dao.RetornarPorCodigo(pCodigoCliente);

                return cliente.EmailAdministradora;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaEmailResponsavelApartamento
        public string RetornaEmailResponsavelApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                PRT_ApartamentoDAO dao = new PRT_ApartamentoDAO();
                var ap = dao.RetornaApartamentoPorCodigoClienteNumeroApartamento(pCodigoCliente, pNumeroApartamento);

                // A null apartment from the lookup makes this read throw in the same way.
                return ap.EmailResponsavel;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion

        #region RetornaUlrlWS
        public string RetornaUlrlWS(int pCodigoCliente)
        {
            try
            {
                try
                {
                    ISession session = ObterSessao;
                    // SingleOrDefault expects at most one parameter row: NHibernate raises an
                    // error if there are more. It returns null on an empty table, which makes the
                    // next line throw.
                    ADM_ParametroDTO parametro = session.QueryOver<ADM_ParametroDTO>().SingleOrDefault();
                    FecharSessao();
                    // The address is the http scheme, then HostServidor, a colon and
                    // PortaServidorWebAPI; host srv01 with port 8080 ends in srv01:8080.
                    return "http://" + parametro.HostServidor + ":" + parametro.PortaServidorWebAPI;
                }
                catch (Exception ex)
                {
                    throw (ex);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region RetornaParametro
        public ADM_ParametroDTO RetornaParametro()
        {
            try
            {
                ISession session = ObterSessao;
                // Ordering by Codigo and taking one row picks the lowest-coded parameter row, so
                // several rows are accepted here; an empty table yields null.
                ADM_ParametroDTO result = session.QueryOver<ADM_ParametroDTO>().OrderBy(o => o.Codigo).Asc.Take(1).SingleOrDefault();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
        #endregion
    }

    #endregion

}

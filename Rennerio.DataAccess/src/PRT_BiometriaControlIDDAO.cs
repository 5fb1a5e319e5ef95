/*
 * Reads and saves PRT_BiometriaControlIDDTO records through NHibernate, filtered by client code
 * and optionally by IDUser, name and registration. It also writes an audit log entry after a save.
 * Every method shares one session held in sessao, which is created on first use from ObterSessao
 * and cleared before each operation. Reads call List() to run the query in the database, then
 * apply FirstOrDefault or ToList in memory. SalvarOuAtualizar commits the object in one
 * transaction and the log in a second, and drops the shared session if the first one fails.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.DataAccess
{
    public class PRT_BiometriaControlIDDAO : DominioDataAccess<PRT_BiometriaControlIDDTO>
    {
        /// <summary>
        /// Shared by all methods of one instance and kept open between calls; it is set back to
        /// null only when a save fails, so the next call obtains a new session from ObterSessao.
        /// </summary>
        private NHibernate.ISession sessao;

        public List<PRT_BiometriaControlIDDTO> RetornarBiometriasPorCliente(int pCodigoCliente)
        {
            List<PRT_BiometriaControlIDDTO> f_return;

            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                // Clearing discards entities tracked by earlier calls, so the rows returned
                // reflect the database now rather than copies already held in the session.
                sessao.Clear();

                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List()
                                    select c;

                f_return = query.ToList<PRT_BiometriaControlIDDTO>();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return f_return;
        }

        public PRT_BiometriaControlIDDTO RetornarBiometriasPorId(int pCodigo)
        {
            PRT_BiometriaControlIDDTO f_return;

            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                sessao.Clear();

                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.Codigo == pCodigo).List()
                                select c;

                // Codigo is matched exactly; the result is null when no row has it.
                f_return = query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return f_return;
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteID(int pCodigoCliente, int pID)
        {
            PRT_BiometriaControlIDDTO f_return;

            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                sessao.Clear();

                // Client code and IDUser are both sent in the SQL where clause; the first matching
                // row or null is returned.
                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                .And(a => a.IDUser == pID).List() select c;

                f_return = query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return f_return;
        }

        public PRT_BiometriaControlIDDTO RetornaBiometriaPorClienteNameRegs(int pCodigoCliente, string pName, string pRegsName)
        {
            PRT_BiometriaControlIDDTO f_return;

            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                sessao.Clear();

                // Name and Registration must both match exactly, together with the client code;
                // the result is null if no row matches.
                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                .And(a => a.Name == pName).And(a => a.Registration == pRegsName).List() select c;

                f_return = query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return f_return;
        }

        public List<PRT_BiometriaControlIDAux> retornaBiometriasComQtdPorCliente(int codigoCliente)
        {
            List<PRT_BiometriaControlIDAux> f_return;

            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                sessao.Clear();

                // Each row becomes an aux item with its name, its total template count and the
                // counts of templates whose FingerType is 0 and 1. For templates of types 0, 0 and
                // 1 the item carries 3, 2 and 1. Templates is read while sessao is still open.
                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.CodigoCliente == codigoCliente)
                                .List().Select(s =>
                                    new PRT_BiometriaControlIDAux(
                                        s.Name,
                                        s.Templates.Count,
                                        s.Templates.Count(w => w.FingerType == 0),
                                        s.Templates.Count(w => w.FingerType == 1)
                                    )) select c;

                f_return = query.ToList<PRT_BiometriaControlIDAux>();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return f_return;
        }

        public long retornaProximoId(int codigoCliente)
        {
            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                sessao.Clear();

                // Sorting by IDUser in descending order and taking one row fetches only the
                // client's highest IDUser from the database.
                var query = from c in
                                sessao.QueryOver<PRT_BiometriaControlIDDTO>().Where(w => w.CodigoCliente == codigoCliente)
                                .OrderBy(o => o.IDUser).Desc.Take(1).List() select c;

                PRT_BiometriaControlIDDTO item = query.FirstOrDefault();

                // A client with no rows gets 1; otherwise the result is one past the highest
                // IDUser, so values 3 and 7 give 8, and gaps below the highest are not reused.
                if (item == null)
                    return 1;
                else
                    return item.IDUser + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PRT_BiometriaControlIDDTO SalvarOuAtualizar(PRT_BiometriaControlIDDTO pObjeto, string pUsuario, bool pGravarLog, string pNomeTela = "", string pLogAntes = "")
        {
            try
            {
                if (sessao == null)
                    sessao = ObterSessao;
                // Clearing first leaves pObjeto as the only instance of its row tracked by the
                // session when SaveOrUpdate attaches it.
                sessao.Clear();

                using (NHibernate.ITransaction nhTransation = sessao.BeginTransaction())
                {
                    sessao.SaveOrUpdate(pObjeto);
                    // Flush sends the insert or update before Commit, and the Clear afterwards
                    // leaves the session empty for the next call.
                    sessao.Flush();
                    nhTransation.Commit();
                    sessao.Clear();
                }
            }
            catch (NHibernate.StaleStateException nhEx)
            {
                // After a failed save the session is disposed and dropped rather than reused, so
                // the next call starts from a fresh one; both catch blocks handle this the same
                // way.
                if (sessao != null)
                    sessao.Dispose();
                sessao = null;
                throw nhEx;
            }
            catch (Exception ex)
            {
                if (sessao != null)
                    sessao.Dispose();
                sessao = null;
                throw ex;
            }

            // The log is built only after the object has been committed and is saved in its own
            // transaction, so nothing here can roll back the saved object. Any exception in this
            // block is discarded, and the caller still gets pObjeto back.
            try
            {
                if (pGravarLog)
                {
                    ADM_LOGDTO logDTO = new ADM_LOGDTO();
                    logDTO.Codigo = 0;
                    logDTO.Modulo = Application.ProductName;
                    logDTO.NomeUsuario = pUsuario.ToUpper();
                    logDTO.DataHora = new ADM_ParametroDAO().RetornaDataHora();
                    logDTO.NomeTela = pNomeTela;
                    // A non-empty pLogAntes marks the entry as ATUALIZOU, otherwise SALVOU; the
                    // text also carries the date, time and machine name.
                    logDTO.Observacao = "#LOG " + (pLogAntes.Length > 0 ? "ATUALIZOU" : "SALVOU") + " (" + logDTO.DataHora.ToShortDateString() + " - " + logDTO.DataHora.ToLongTimeString() + ")" + " - PC NAME: " + Environment.MachineName;
                    logDTO.PC = Environment.MachineName;
                    logDTO.Antes = pLogAntes;
                    // Antes holds the caller's text from before the change and Depois the text
                    // RetornaLogObjeto produces for pObjeto after the save.
                    logDTO.Depois = RetornaLogObjeto(pObjeto);

                    using (NHibernate.ITransaction nhTransation = sessao.BeginTransaction())
                    {
                        sessao.SaveOrUpdate(logDTO);
                        sessao.Flush();
                        nhTransation.Commit();
                        sessao.Clear();
                    }
                }
            }
            catch { }

            return pObjeto;
        }
    }
}

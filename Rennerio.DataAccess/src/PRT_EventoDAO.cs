/*
 * Reads and updates event records (PRT_EventoDTO) and looks up maintenance windows
 * (PRO_ManutencaoDTO) through NHibernate QueryOver. Most queries take the inherited ObterSessao,
 * run one query, call FecharSessao and return the loaded list or first match.
 * ValidaSeEstaEmManutencaoInibicao and UpdateLogs open and dispose their own session from
 * SessaoMaster, and RetornaListaEventosV2 ends with sessao.Clear instead. Filters rely on fixed
 * status and contact codes that several methods share, so changing a code in one query means
 * checking the others. Read errors are rethrown to the caller, while UpdateLogs reports failure
 * only through its boolean result.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using NHibernate.Transform;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Web;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data-access object for PRT_EventoDTO; the session members it relies on (ObterSessao,
    /// FecharSessao, SessaoMaster) come from the DominioDataAccess base.
    /// </summary>
    public class PRT_EventoDAO : DominioDataAccess<PRT_EventoDTO>
    {
        #region [ Métodos Implementados ] 

        /// <summary>
        /// Builds one user's monitoring list in two stages: the database returns every event whose
        /// status is not "M", then the in-memory filter below decides which of those rows this user
        /// sees.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosMonitoramento(string usuario)
        {
            try
            {
                PRT_EventoDTO eventoAlias = null;

                var sessao = ObterSessao;

                var result = sessao.QueryOver<PRT_EventoDTO>(() => eventoAlias)
                    .Where(w => w.StatusEvento != "M")
                    .List().ToList();

                // Keeps rows owned by usuario, rows with null or empty NomeUsuario, and rows owned
                // by someone else only when their status is "O". For usuario "op1": an "op1" row
                // with status "A" stays, an unowned row stays, an "op2" row with status "O" stays,
                // and an "op2" row with status "A" is dropped. Because this runs after List(),
                // every non-"M" row is loaded before this filter applies.
                result = result.Where(w => w.NomeUsuario == usuario || string.IsNullOrEmpty(w.NomeUsuario) || (w.NomeUsuario != usuario && w.StatusEvento == "O")).ToList();

                FecharSessao();

                return result;
            }
            catch
            {
                // Any failure, including a database error, is passed on to the caller.
                throw;
            }
        }

        /// <summary>
        /// Returns every event with status "M", the code the monitoring list leaves out.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosManutencao()
        {
            try
            {
                var sessao = ObterSessao;

                var result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.StatusEvento == "M")
                    .List().ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every event with status "T", the same status that
        /// validaExisteEventoLigacaoEmAtendimentoParaUsuario counts.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosEmAtendimento()
        {
            try
            {
                var sessao = ObterSessao;

                var result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.StatusEvento == "T")
                    .List().ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// General form of the two lists above: an exact match on StatusEvento, so passing "M"
        /// gives the same rows as RetornaTodosEventosManutencao.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosPorStatus(string status)
        {
            try
            {
                var sessao = ObterSessao;

                var result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.StatusEvento == status)
                    .List().ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Complement of RetornaTodosEventosPorStatus for the same code; with "M" it matches the
        /// database stage of the monitoring list, without the per-user filter.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosDiferenteStatus(string status)
        {
            try
            {
                var sessao = ObterSessao;

                var result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.StatusEvento != status)
                    .List().ToList();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds an event by NumeroTelefone. All matches are loaded and the first is taken in
        /// memory with no ordering, so when several rows share a number, the database decides which
        /// one comes back. Returns null when none match.
        /// </summary>
        public PRT_EventoDTO RetornaEventoLigacao(string pNumeroLigacao = "")
        {
            try
            {
                var sessao = ObterSessao;

                List<PRT_EventoDTO> result = null;

                result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.NumeroTelefone == pNumeroLigacao)
                    .List().ToList();

                FecharSessao();

                PRT_EventoDTO eventoLigacao = result.FirstOrDefault();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public PRT_EventoDTO RetornaEventoNomeUsuarioPorLigacao(string pNumeroLigacao = "")
        {
            try
            {
                var sessao = ObterSessao;

                PRT_EventoDTO result = null;

                // Projects only Codigo and NomeUsuario. AliasToBean builds a new PRT_EventoDTO
                // from those aliases, which must match property names, and leaves every other
                // property at its default. Take(1) keeps SingleOrDefault from failing when several
                // rows share the number; no match gives null.
                result = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.NumeroTelefone == pNumeroLigacao)
                    .SelectList(sl => sl
                        .Select(s => s.Codigo).WithAlias("Codigo")
                        .Select(s => s.NomeUsuario).WithAlias("NomeUsuario"))
                    .TransformUsing(Transformers.AliasToBean(typeof(PRT_EventoDTO)))
                    .Take(1)
                    .SingleOrDefault();

                FecharSessao();

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Looks up an event by client, ContactID and reader number, using reader 1 when none is
        /// given. The query sets no condition on StatusEvento, so a match can be in any status.
        /// Returns the first row or null.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                if (pNumeroApartamento != "")
                    eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .And(a => a.ContactID == pContactID)
                        .And(a => a.NumeroLeitora == pNumeroLeitora)
                        .List().FirstOrDefault();
                else
                    eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                        .Where(w => w.CodigoCliente == pCodigoCliente)
                        .And(a => a.ContactID == pContactID)
                        .And(a => a.NumeroLeitora == pNumeroLeitora)
                        .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same kind of lookup, keyed by telephone number instead of reader; returns the first
        /// match or null.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAbertoPorNumeroTelefone(int pCodigoCliente, string pContactID, string pTelefone)
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == pContactID)
                    .And(a => a.NumeroTelefone == pTelefone)
                    .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload matching client, ContactID and CodigoPlaca, the column that pCodigoEquipamento
        /// is compared with.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente,
                                                                        string pContactID,
                                                                        int pCodigoEquipamento)
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == pContactID)
                    .And(a => a.CodigoPlaca == pCodigoEquipamento)
                    .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Finds a maintenance window for the client that strictly contains pDataHora, using its
        /// own session from SessaoMaster that the using block disposes.
        /// </summary>
        public PRO_ManutencaoDTO ValidaSeEstaEmManutencaoInibicao(int pCodigoCliente, DateTime pDataHora)
        {
            try
            {
                PRO_ManutencaoDTO manutencao = null;

                using (var sessao = SessaoMaster.OpenSession())
                {
                    // Both bounds are exclusive: for a window from 08:00 to 10:00, 09:00 returns
                    // the record, while exactly 08:00 or 10:00 returns null. With overlapping
                    // windows, the first row returned wins.
                    manutencao = sessao.QueryOver<PRO_ManutencaoDTO>()
                                            .Where(w => w.CodigoCliente == pCodigoCliente && w.DataHoraInicial < pDataHora && w.DataHoraFinal > pDataHora)
                                            .List().FirstOrDefault();

                    // Clearing detaches the loaded entity before disposal, so the returned object
                    // is no longer tracked by the session.
                    sessao.Clear();
                }

                return manutencao;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Most specific overload: it adds the reader (pReceptor against NumeroLeitora) and the
        /// output (pSaida against CodigoSetor) to the client, ContactID and equipment match.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente,
                                                                        string pContactID,
                                                                        int pCodigoEquipamento,
                                                                        int pReceptor,
                                                                        int pSaida)
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == pContactID)
                    .And(a => a.CodigoPlaca == pCodigoEquipamento)
                    .And(a => a.NumeroLeitora == pReceptor)
                    .And(a => a.CodigoSetor == pSaida)
                    .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Broadest lookup, matching only client and ContactID, so any reader, equipment or phone
        /// qualifies.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAbertoSemLeitora(int pCodigoCliente,    string pContactID)
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == pContactID)
                    .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists events for a client range and an arrival period, newest arrival first.
        /// </summary>
        public List<PRT_EventoDTO> RetornaListaEventos(DateTime pDataHoraInicial, DateTime pDataHoraFinal, int pCodigoClienteInicial, int pCodigoClienteFinal)
        {
            try
            {
                List<PRT_EventoDTO> eventos = new List<PRT_EventoDTO>();

                var sessao = ObterSessao;

                eventos = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(Restrictions.Between("CodigoCliente", pCodigoClienteInicial, pCodigoClienteFinal))
                    .And(Restrictions.Between("DataHoraChegada", pDataHoraInicial, pDataHoraFinal))
                    .OrderBy(o => o.DataHoraChegada)
                    .Desc
                    .List<PRT_EventoDTO>().ToList();

                FecharSessao();

                return eventos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Date-range list like RetornaListaEventos, but the clients come as a list. A null or
        /// empty list applies no client filter, so every client in the period is returned.
        /// </summary>
        public List<PRT_EventoDTO> RetornaListaEventosV2(DateTime pDataHoraInicial, DateTime pDataHoraFinal, List<int> clientesCodigos)
        {
            try
            {
                var sessao = ObterSessao;

                var queryOver = sessao.QueryOver<PRT_EventoDTO>();

                // IsBetween includes both ends, as Restrictions.Between does.
                queryOver.Where(w =>
                    w.DataHoraChegada.IsBetween(pDataHoraInicial).And(pDataHoraFinal));

                if (clientesCodigos != null && clientesCodigos.Count > 0)
                {
                    // Appends an IN clause over the given codes; duplicate codes in the list do
                    // not duplicate rows.
                    queryOver.And(a => a.CodigoCliente.IsIn(clientesCodigos));
                }

                var list = queryOver
                    .OrderBy(o => o.DataHoraChegada)
                    .Desc
                    .List<PRT_EventoDTO>().ToList();

                // Clears the session's cached entities after listing, so the returned objects are
                // detached.
                sessao.Clear();

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every event with Codigo strictly greater than pAcimaDoCodigo, in ascending
        /// Codigo order. Passing 100 yields 101, 102 and onwards, so passing the highest code
        /// already read gives only later rows, oldest first.
        /// </summary>
        public List<PRT_EventoDTO> RetornaListaEventos(int pAcimaDoCodigo)
        {
            try
            {
                List<PRT_EventoDTO> eventos = new List<PRT_EventoDTO>();

                var sessao = ObterSessao;

                eventos = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.Codigo > pAcimaDoCodigo)
                    .OrderBy(o => o.Codigo)
                    .Asc
                    .List<PRT_EventoDTO>().ToList();

                FecharSessao();

                return eventos;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every event with ContactID "L110", whatever its status.
        /// </summary>
        public List<PRT_EventoDTO> RetornaListaEventosDeLigacao()
        {
            try
            {
                var sessao = ObterSessao;

                List<PRT_EventoDTO> eventoLigacao = null;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.ContactID == "L110")
                    .List().ToList();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Matches pNumeroEvento against NumeroLeitora, together with the client. Both parameters
        /// default to 0, and the method returns the first loaded match or null.
        /// </summary>
        public PRT_EventoDTO RetornaEventoIDEventoControlID(int pNumeroEvento = 0, int pCodigoCliente = 0)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRT_EventoDTO> eventoLigacao = null;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.NumeroLeitora == pNumeroEvento)
                    .And(a => a.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                FecharSessao();
                
                PRT_EventoDTO eventoLigacaoMinimo = eventoLigacao.FirstOrDefault();

                return eventoLigacaoMinimo;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the event with the highest Codigo, or null when the table is empty; Take(1)
        /// limits the query to the one row SingleOrDefault expects.
        /// </summary>
        public PRT_EventoDTO RetornaUltimoEvento()
        {
            try
            {
                var sessao = ObterSessao;

                var evento = sessao.QueryOver<PRT_EventoDTO>()
                    .OrderBy(o => o.Codigo)
                    .Desc
                    .Take(1)
                    .SingleOrDefault();

                FecharSessao();

                return evento;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reads only the InfoLOG column of one event; returns null when no event has that code.
        /// </summary>
        public string RetornaLogPorCodigo(int pCodigo)
        {
            try
            {
                var sessao = ObterSessao;

                var log = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.Codigo == pCodigo)
                    .Select(p => p.InfoLOG)
                    .Take(1)
                    .SingleOrDefault<string>();

                FecharSessao();

                return log;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Compares pCodigoVisita with NumeroTelefone, so this overload does the same match as the
        /// telephone lookup under a different parameter name.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, string pCodigoVisita)
        {
            try
            {
                PRT_EventoDTO eventoLigacao = null;

                var sessao = ObterSessao;

                eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == pContactID)
                    .And(a => a.NumeroTelefone == pCodigoVisita)
                    .List().FirstOrDefault();

                FecharSessao();

                return eventoLigacao;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Events of one client with status "A" and ContactID "E130"; the list is empty when none
        /// match.
        /// </summary>
        public List<PRT_EventoDTO> RetornaTodosEventosPanicoAbertoPorCliente(int pCodigoCliente)
        {
            try
            {
                var sessao = ObterSessao;

                List<PRT_EventoDTO> eventoLigacao = sessao.QueryOver<PRT_EventoDTO>()
                    .Where(w => w.StatusEvento == "A")
                    .And(a => a.CodigoCliente == pCodigoCliente)
                    .And(a => a.ContactID == "E130")
                    .List().ToList();

                FecharSessao();

                return eventoLigacao;
            }
            catch
            {
                // As in the monitoring list, a failure is passed on to the caller.
                throw;
            }
        }

        /// <summary>
        /// Writes the log text and four temporary fields of one event in its own session and
        /// transaction, and returns true after the commit.
        /// </summary>
        public bool UpdateLogs(int pCodigoEvento, string pLog, string pPrestador, string pVisitante, string pMorador, string pEntrega)
        {
            try
            {
                using (var sessao = SessaoMaster.OpenSession())
                {
                    using (var tran = sessao.BeginTransaction())
                    {
                        // Load does not query at once; it returns an object keyed by
                        // pCodigoEvento. If no row has that key, the first property access throws,
                        // and the catch below turns that into false.
                        PRT_EventoDTO evento = sessao.Load<PRT_EventoDTO>(pCodigoEvento);

                        if (evento != null)
                        {
                            evento.InfoLOG = pLog;
                            evento.TempPrestador = pPrestador;
                            evento.TempVisitante = pVisitante;
                            // pMorador is stored in TempOutro and pEntrega in TempEntregador.
                            evento.TempOutro = pMorador;
                            evento.TempEntregador = pEntrega;

                            sessao.Update(evento);
                            // Flush writes the changes inside the transaction before Commit
                            // completes it.
                            sessao.Flush();
                            tran.Commit();

                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is only written to debug output, and the transaction, disposed
                // without a commit, is rolled back; the caller just sees false.
                Debug.Print(ex.Message);
            }

            return false;
        }

        #endregion

        #region [ Métodos Implementados ] 

        /// <summary>
        /// Reports whether usuario has at least one event with ContactID "L110" and status "T", the
        /// same codes that RetornaListaEventosDeLigacao and RetornaTodosEventosEmAtendimento use.
        /// </summary>
        public bool validaExisteEventoLigacaoEmAtendimentoParaUsuario(string usuario)
        {
            try
            {
                var sessao = ObterSessao;

                // RowCount runs a COUNT in the database, so no entities are loaded; starting the
                // chain with And works the same as Where.
                var query = sessao.QueryOver<PRT_EventoDTO>()
                    .And(w => w.NomeUsuario == usuario)
                    .And(w => w.ContactID == "L110")
                    .And(w => w.StatusEvento == "T")
                    .RowCount();

                FecharSessao();

                return query > 0;
            }
            catch
            {
                // A failure is passed on to the caller.
                throw;
            }
        }

        #endregion

    }
}

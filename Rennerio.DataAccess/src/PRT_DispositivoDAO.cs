/*
 * Reads device records (PRT_DispositivoDTO) through NHibernate, always within one client,
 * identified by CodigoCliente. Each method opens a session with ObterSessao and runs a QueryOver
 * that filters by client plus apartment, unit, person, vehicle, type or card code. It materialises
 * the rows with List() and calls FecharSessao before returning, or in the catch before rethrowing.
 * Some methods drop blocked devices in memory after the query, so the database still returns those
 * rows. The lookups by card code search FacilityCode and FacilityCodeHex by substring and hand the
 * rows to RetornaMaisExato to pick one.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Every public method pairs ObterSessao with FecharSessao on both the normal path and the
    /// exception path. The one exception is an early return on an empty code, which happens before
    /// any session is opened, so nothing is left to close.
    /// </summary>
    public class PRT_DispositivoDAO : DominioDataAccess<PRT_DispositivoDTO>
    {
        /// <summary>
        /// Unblocked devices of one apartment. The apartment is compared by exact string equality.
        /// The Bloqueado test is LINQ applied after List(), so blocked rows are fetched and then
        /// discarded rather than filtered in SQL.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.NumeroApartamento == pNumeroApartamento).List().Where(w => !w.Bloqueado).ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Same client and apartment filter as RetornaListaPorClienteApartamento, but keeps blocked
        /// devices because there is no in-memory Bloqueado filter.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteApartamentoComBloqueado(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the device whose FacilityCode or FacilityCodeHex contains pSerial, the one equal
        /// to it first (see RetornaMaisExato), or null when none does or pSerial is empty.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorClienteTipoSerial(int pCodigoCliente, string pTipo, string pSerial)
        {
            try
            {
                PRT_DispositivoDTO wDispositivo = null;
                // An empty value would match every code.
                if (string.IsNullOrEmpty(pSerial))
                    return null;
                var wSession = ObterSessao;

                // Wrapping the value in % makes this a substring match in either column, as the
                // codes are stored padded with zeros; a short value such as "12" can match several
                // devices, and RetornaMaisExato prefers the one whose code is that value.
                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                .And(Restrictions.Or(Restrictions.Like("FacilityCode", "%" + pSerial + "%")
                                                   , Restrictions.Like("FacilityCodeHex", "%" + pSerial + "%"))).List().ToList();
                // The session is closed here, before the best match is chosen, because
                // RetornaMaisExato only works on the list already loaded into memory.
                FecharSessao();

                // With no rows this yields null. With several, the choice depends on the trimmed
                // comparison, not on query order, unless none compares equal.
                wDispositivo = RetornaMaisExato(wLista, pSerial);

                return wDispositivo;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Same search as RetornaDispositivoPorClienteTipoSerial, with the same rule when several
        /// codes match.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorClienteCode(int pCodigoCliente, string pCode)
        {
            try
            {
                PRT_DispositivoDTO wDispositivo = null;
                // Checked before ObterSessao, so returning here needs no FecharSessao. An empty
                // code would otherwise become LIKE '%%' and match every device with a non-null
                // code.
                if (string.IsNullOrEmpty(pCode))
                    return null;
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                .And(Restrictions.Or(Restrictions.Like("FacilityCode", "%" + pCode + "%")
                                                   , Restrictions.Like("FacilityCodeHex", "%" + pCode + "%"))).List().ToList();
                FecharSessao();

                wDispositivo = RetornaMaisExato(wLista, pCode);

                return wDispositivo;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Of the devices a substring search found, the one whose FacilityCode or FacilityCodeHex
        /// equals pSerial apart from leading zeros (codes are stored padded to 12 characters, and
        /// readers send them unpadded), else the first one.
        /// </summary>
        private static PRT_DispositivoDTO RetornaMaisExato(List<PRT_DispositivoDTO> pLista, string pSerial)
        {
            // Example: pSerial "00123" trims to "123". Given stored codes "000000001234" (trims to
            // "1234") and "000000000123" (trims to "123"), the second is returned even if the
            // first comes earlier in the list. If no code trims to "123", the first row is
            // returned in whatever order the database gave, since no ordering is applied. An empty
            // list gives null.
            string wSerial = pSerial.TrimStart('0');
            // The ?? "" keeps a null column from throwing in TrimStart. A device with a null code
            // therefore compares as "", which only equals a serial made entirely of zeros.
            return pLista.FirstOrDefault(w => (w.FacilityCode ?? "").TrimStart('0') == wSerial || (w.FacilityCodeHex ?? "").TrimStart('0') == wSerial)
                ?? pLista.FirstOrDefault();
        }

        /// <summary>
        /// Same search as RetornaDispositivoPorClienteTipoSerial, but only among vehicle cards.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoVeicularPorClienteCode(int pCodigoCliente, string pCode)
        {
            try
            {
                PRT_DispositivoDTO wDispositivo = null;
                if (string.IsNullOrEmpty(pCode))
                    return null;
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                     .And(a => a.Tipo == "CARTÃO (VEICULAR)")
                                .And(Restrictions.Or(Restrictions.Like("FacilityCode", "%" + pCode + "%")
                                                   , Restrictions.Like("FacilityCodeHex", "%" + pCode + "%"))).List().ToList();
                FecharSessao();

                wDispositivo = RetornaMaisExato(wLista, pCode);

                return wDispositivo;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Matches both Code and Facility by substring (MatchMode.Anywhere wraps each value in %).
        /// There is no empty-value guard and no RetornaMaisExato step, so an empty pCode or
        /// pFacility does not restrict that column. When several devices match, whichever row the
        /// database returns first is taken.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivoPorClienteFacilityCode(int pCodigoCliente, string pFacility, string pCode)
        {
            try
            {
                PRT_DispositivoDTO wDispositivo = null;
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                .And(a => a.Code.IsLike(pCode, MatchMode.Anywhere))
                                                                .And(a => a.Facility.IsLike(pFacility, MatchMode.Anywhere)).List().ToList();
                FecharSessao();

                // When the query returns no rows, wDispositivo keeps its initial null.
                if (wLista != null && wLista.Count > 0)
                    wDispositivo = wLista.FirstOrDefault();

                return wDispositivo;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Unlike RetornaQuantidadeDispositivosPorCliente, this excludes blocked devices. The
        /// exclusion is done in memory after all of the client's rows are loaded.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaDispositivosPorCliente(int pCodigoCliente)
        {
            // This empty list is replaced by the query result on success. If the query throws, the
            // exception is rethrown and the list is never returned.
            var wDispositivos = new List<PRT_DispositivoDTO>();
            try
            {
                var wSession = ObterSessao;

                wDispositivos = wSession.QueryOver<PRT_DispositivoDTO>().Where(d => d.CodigoCliente == pCodigoCliente).List<PRT_DispositivoDTO>().Where(w => !w.Bloqueado).ToList();

                FecharSessao();

                return wDispositivos;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Counts every device of the client, blocked ones included, so the number can exceed the
        /// length of the list from RetornaListaDispositivosPorCliente.
        /// </summary>
        public int RetornaQuantidadeDispositivosPorCliente(int pCodigoCliente)
        {
            var wDispositivos = new List<PRT_DispositivoDTO>();
            try
            {
                var wSession = ObterSessao;

                // RowCount runs a count in the database instead of loading the rows.
                int wQuantidade = wSession.QueryOver<PRT_DispositivoDTO>().Where(d => d.CodigoCliente == pCodigoCliente).RowCount();

                FecharSessao();

                return wQuantidade;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Filters only by client and apartment, blocked devices included, so it returns the same
        /// rows as RetornaListaPorClienteApartamentoComBloqueado. The overload taking only a unit
        /// code filters by CodigoUnidade instead.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteUnidade(int pCodigoCliente, string pNumeroApartamento, int pCodigoUnidade)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }

        }

        public List<PRT_DispositivoDTO> RetornaListaPorClienteUnidadeCode(int pCodigoCliente, string pNumeroApartamento, string pCode)
        {
            try
            {
                var wSession = ObterSessao;

                // Only FacilityCode is searched here, not FacilityCodeHex. Every substring match
                // is returned, with no exact-match preference and no Bloqueado filter.
                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.NumeroApartamento == pNumeroApartamento)
                                                          .And(a => a.FacilityCode.IsLike(pCode, MatchMode.Anywhere)).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }

        }

        /// <summary>
        /// Selects by the CodigoUnidade column, not by apartment number, and includes blocked
        /// devices.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteUnidade(int pCodigoCliente, int pCodigoUnidade)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.CodigoUnidade == pCodigoUnidade).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }

        }

        /// <summary>
        /// All devices linked to one person within the client, blocked or not.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClientePessoa(int pCodigoCliente, int pCodigoPessoa)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.CodigoPessoa == pCodigoPessoa).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// All devices linked to one vehicle within the client, blocked or not.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteVeiculo(int pCodigoCliente, int pCodigoVeiculo)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                          .And(a => a.CodigoVeiculo == pCodigoVeiculo).List().ToList();

                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaPorClienteTipo(int pCodigoCliente, string[] pTipos)
        {
            try
            {
                var wSession = ObterSessao;

                // IsIn becomes an SQL IN over pTipos, so a device is returned if its Tipo equals
                // any one of the given strings exactly.
                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                    .And(a => a.Tipo.IsIn(pTipos)).List().ToList();
                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
        /// <summary>
        /// Same type filter as RetornaListaPorClienteTipo, plus CodigoPessoa &gt; 0, which keeps
        /// only devices that carry a positive person code.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaPorClienteTipoComResponsavel(int pCodigoCliente, string[] pTipos)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                    .And(a => a.Tipo.IsIn(pTipos)).And(a=>a.CodigoPessoa > 0).List().ToList();
                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        /// <summary>
        /// Remote controls whose last use is earlier than the cutoff. The cutoff is computed from
        /// the server's local clock when the query is built. For example, a call at noon uses noon
        /// of the day 90 days earlier, so a device last used 89 days ago is left out.
        /// </summary>
        public List<PRT_DispositivoDTO> RetornaListaControlesAcessadosPeridoSuperior90Dias(int pCodigoCliente)
        {
            try
            {
                var wSession = ObterSessao;

                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                    .And(t=>t.Tipo == "CONTROLE REMOTO")
                                                                    .And(a=>a.UltimoUso < DateTime.Now.AddDays(-90)).List().ToList();
                FecharSessao();

                return wLista;
            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornaListaControlesBloqueados(int pCodigoCliente)
        {
            try
            {
                var wSession = ObterSessao;

                // Filters by client and remote-control type only, with no condition on Bloqueado,
                // so both blocked and unblocked remote controls come back.
                var wLista = wSession.QueryOver<PRT_DispositivoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                                                                    .And(t => t.Tipo == "CONTROLE REMOTO").List().ToList();
                FecharSessao();
                // Both branches give the caller a list, never null. When no rows match, a fresh
                // empty list is returned in place of the query's own empty result.
                if (wLista.Count == 0)
                {
                    return new List<PRT_DispositivoDTO>();
                }
                else
                {
                    return wLista;
                }


            }
            catch (Exception ex)
            {
                FecharSessao();
                throw ex;
            }
        }
    }
}

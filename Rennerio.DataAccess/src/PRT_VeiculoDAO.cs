/*
 * Queries PRT_VeiculoDTO rows for a client by apartment, person, visitor flag, plate list, free
 * text or unit, and also returns row counts and a single lookup by plate. Every method follows the
 * same sequence: take a session from ObterSessao, run one QueryOver, call FecharSessao after the
 * results or count are loaded, and return them. Errors are rethrown unchanged. Three methods first
 * print the error message with Debug.Print, which only emits output in builds compiled with DEBUG.
 */
namespace Rennerio.DataAccess
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using NHibernate.Criterion;
    #endregion

    public class PRT_VeiculoDAO : DominioDataAccess<PRT_VeiculoDTO>
    {
        #region Métodos Públicos
        public List<PRT_VeiculoDTO> RetornaListaPorClienteApartamento(Int32 pCodigoCliente, String pNumeroApartamento)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<PRT_VeiculoDTO> RetornaListaPorCodigoPessoa(Int32 pCodigoPessoa)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoPessoa == pCodigoPessoa).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns only the client's vehicles whose Visitante flag is true.
        /// RetornaListaVeiculosVisitantesPorCliente and RetornaListaPorClienteEVisitante run the
        /// same filter.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaListaVeiculosVisitantes(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Visitante == true).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }        
        public List<PRT_VeiculoDTO> RetornaListaVeiculosVisitantesPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(w => w.Visitante == true).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<PRT_VeiculoDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                // Loads every vehicle of the client with no further filter. RetornaPlacasCliente
                // issues the identical query.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Int32 RetornaQuantidadePorClienteApartamento(Int32 pCodigoCliente, String pNumeroApartamento)
        {
            try
            {
                var sessao = this.ObterSessao;
                // RowCount has the database count the matching rows and returns an int, so no DTOs
                // are loaded. A client and apartment pair with no vehicles returns 0.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).RowCount();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public Int32 RetornaQuantidadePorCliente(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                // Same count as above but over the whole client. It equals
                // RetornaListaPorCliente(...).Count when the data does not change between the two
                // calls.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public List<PRT_VeiculoDTO> RetornaListaVeiculosReconhecimento(Int32 pCodigoCliente, String[] pListaTexto)
        {
            try
            {
                var sessao = this.ObterSessao;

                // Restrictions.In names the mapped property by the string "Placa", so the compiler
                // will not catch a rename of the Placa property. Plates must match exactly: the
                // array { "ABC1234", "XYZ9876" } returns only the client's vehicles whose plate
                // equals one of those two strings.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(NHibernate.Criterion.Restrictions.In("Placa", pListaTexto)).List().ToList();
                this.FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                // The message goes to the debug output, and then the bare throw rethrows the
                // exception with its original stack trace.
                System.Diagnostics.Debug.Print(ex.Message);
                throw;
            }

        }

        public List<PRT_VeiculoDTO> RetornaListaPorTexto(Int32 pCodigoCliente, String pTexto)
        {
            try
            {
                var sessao = this.ObterSessao;
                // MatchMode.Anywhere turns the text into a contains pattern, and the four
                // conditions are ORed inside the client filter. For example, pTexto "12" returns a
                // vehicle with plate "ABC1234" as well as one in apartment "1203".
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(w => w.NumeroApartamento.IsLike(pTexto, NHibernate.Criterion.MatchMode.Anywhere)
                            || w.Marca.IsLike(pTexto, NHibernate.Criterion.MatchMode.Anywhere)
                            || w.Modelo.IsLike(pTexto, NHibernate.Criterion.MatchMode.Anywhere)
                            || w.Placa.IsLike(pTexto, NHibernate.Criterion.MatchMode.Anywhere)
                        ).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns full vehicle DTOs, not plate strings. The query is the same as
        /// RetornaListaPorCliente; only the logging on failure differs.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaPlacasCliente(Int32 pCodigoCliente)
        {
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                this.FecharSessao();

                return lista;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                throw;
            }
        }

        public List<PRT_VeiculoDTO> RetornaListaPorClienteUnidade(Int32 pCodigoCliente, String pNumeroApartamento, Int32 pCodigoUnidade)
        {
            try
            {
                var sessao = this.ObterSessao;
                // Unit code 0 is accepted alongside the requested unit. For pCodigoUnidade 5, rows
                // with unit 5 and unit 0 are returned, but a row with unit 3 is not.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).And(a => a.CodigoUnidade == 0 || a.CodigoUnidade == pCodigoUnidade).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }

        }

        public PRT_VeiculoDTO RetornaVeiculoPorPlaca(String pPlaca)
        {
            try
            {
                var sessao = this.ObterSessao;
                // No client filter is applied, so when a plate is registered under several
                // clients, whichever row the database yields first is returned.
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.Placa == pPlaca).List().ToList();
                this.FecharSessao();

                return lista.FirstOrDefault();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.Print(ex.Message);
                // A query failure is rethrown, so only a plate not found returns null.
                throw;
            }
        }

        /// <summary>
        /// Retorna lista de veículos de visitantes
        /// </summary>
        /// <param name="pCodigoCliente">Código do cliente a pesquisar</param>
        /// <returns>Lista de veículos</returns>
        public List<PRT_VeiculoDTO> RetornaListaPorClienteEVisitante(Int32 pCodigoCliente)
        {
            // Same filter as RetornaListaVeiculosVisitantes. When the client has no visitor
            // vehicles, the result is an empty list, not null.
            try
            {
                var sessao = this.ObterSessao;
                var lista = sessao.QueryOver<PRT_VeiculoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.Visitante == true).List().ToList();
                this.FecharSessao();
                return lista;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
    }
}

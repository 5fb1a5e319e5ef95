/*
 * Reads a client's person records through NHibernate and builds combined person lists from the
 * resident, employee, authorized and building-contact tables. Single-table reads take one of two
 * session paths. Some borrow the session from the base class's ObterSessao and release it with
 * FecharSessao. Others open their own session from SessaoMaster in a using block and Clear it
 * before disposal. The combining methods run one query per source table, turn each row into a new
 * PRT_PessoaDTO tagged with TipoReferencia and TipoCadastro labels, and append the groups to one
 * list in a fixed order. No method calls another.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using System;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess;
using System.Diagnostics;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// Data access for the common person record of a client building. Some methods read the person
    /// table directly; others merge resident, employee, authorized and building-contact rows into
    /// person records in memory, and those merged records are never saved back by this class.
    /// </summary>
    public class PRT_PessoaDAO : DominioDataAccess<PRT_PessoaDTO>
    {
        /// <summary>
        /// Retorna a lista de todas pessoas do cliente
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPorCliente(Int32 pCodigoCliente)
        {
            // A client code with no person rows gives an empty list, not null. NHibernate's List()
            // returns an empty IList in that case, and ToList copies it into a new
            // List<PRT_PessoaDTO> that belongs to the caller. Several clients never share rows
            // here, because the client code is the only filter.
            try
            {
                ISession session = this.ObterSessao;
                // The shared session comes from the base class and is closed after each query. If
                // the query throws, FecharSessao is skipped, because the catch only rethrows.
                List<PRT_PessoaDTO> listaRetorno = session.QueryOver<PRT_PessoaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                // The query has already run inside List() and ToList has copied the rows into
                // memory, so listaRetorno is complete before FecharSessao releases the session and
                // is returned intact.
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception)
            {
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the NHibernate or database error exactly as it was raised inside the
                // query.
                throw;
            }
        }

        /// <summary>
        /// The try block is empty, so this method always returns null.
        /// </summary>
        public List<PRT_PessoaDTO> RetornaListaResidenteFuncionarioAutorizado(Int32 pCodigoCliente)
        {
            try
            {
                
            }
            catch (Exception Ex)
            {
                Debug.Print(Ex.Message);

            }
            return null;
        }

        /// <summary>
        /// The result is found by CodigoPessoa, not CodigoReferencia. The first match is returned,
        /// or null when no person of that client has the code.
        /// </summary>
        public PRT_PessoaDTO RetornaPorCodigoCliente(Int32 pCodigoPessoa, Int32 pCodigoCliente)
        {
            
                // Both conditions must hold. Example: with pCodigoPessoa 5 and pCodigoCliente 2, a
                // row with CodigoPessoa 5 under client 3 is ignored, while a row with CodigoPessoa
                // 5 under client 2 is returned. A person whose CodigoPessoa was never filled does
                // not match a real code.
                try
                {
                    ISession session = this.ObterSessao;
                    // This reads the whole filtered list and then takes the first row, so
                    // duplicates are allowed and which one is returned depends on the database
                    // order.
                    PRT_PessoaDTO objRetorno = session.QueryOver<PRT_PessoaDTO>().Where(w => (w.CodigoPessoa == pCodigoPessoa)).And(w => (w.CodigoCliente == pCodigoCliente)).List().FirstOrDefault();
                    // FirstOrDefault has already picked the match, or null, before FecharSessao
                    // releases the session. A null result is passed back as is, with no empty
                    // object put in its place, unlike RetornaPorNomeCodigoCliente.
                    FecharSessao();
                    return objRetorno;
                }
                catch (Exception)
                {
                    throw;
                }
            
        }

        /// <summary>
        /// This reads the stored person table and matches Unidade exactly against the given unit
        /// string. It does not merge the source tables.
        /// </summary>
        public List<PRT_PessoaDTO> RetornaListaPessoasPorClienteUnidade(Int32 pCodigoCliente, String pCodigoUnidade)
        {
            try
            {
                ISession session = this.ObterSessao;
                // Both filters go into one SQL WHERE joined by AND. The unit value is compared as
                // text with no trimming or padding done here, so "101" does not match a stored
                // "0101". How letter case is treated depends on the database comparison rules. An
                // unknown unit returns an empty list, not null.
                List<PRT_PessoaDTO> listaRetorno = session.QueryOver<PRT_PessoaDTO>().Where(w => (w.CodigoCliente == pCodigoCliente)).And(a => (a.Unidade == pCodigoUnidade)).List().ToList();
                // Same pattern as RetornaListaPorCliente: the query runs in List(), and ToList
                // makes a fresh List before the session is released.
                FecharSessao();
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna a lista de pessoas do cliente e unidade
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPorClienteUnidade(Int32 pCodigoCliente, String pUnidade)
        {
            try
            {
                // The result list is created outside the using block so that it outlives the
                // session. It starts empty and only grows through the AddRange calls below, so a
                // unit with no rows in any source table returns an empty list.
                List<PRT_PessoaDTO> listaRetorno = new List<PRT_PessoaDTO>();
                // This method opens its own session from SessaoMaster instead of using
                // ObterSessao, so FecharSessao plays no part here. The using block disposes the
                // session on every exit path, including when a query throws and the catch
                // rethrows.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {

                    // Each query below runs as soon as List() is called, but the select projection
                    // stays lazy. It only runs when AddRange enumerates it, which happens inside
                    // the using block. If the enumeration is moved after the block, it still
                    // works, because the rows were already loaded by List().
                    IEnumerable<PRT_PessoaDTO> listaResidente = (from s in sessaoNH.QueryOver<PRT_ResidenteDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                 select new PRT_PessoaDTO
                                                                 {
                                                                     // Resident rows get TemAcessoLiberado set to true
                                                                     // and MotivoBloqueio set to empty whatever else the
                                                                     // resident row holds, so only StatusAcesso reflects
                                                                     // the source's access state. CodigoReferencia keeps
                                                                     // the resident's own Codigo. Together with the
                                                                     // "Morador" label, that pair is what
                                                                     // RetornaListaPorTipoeReferencia searches for in the
                                                                     // stored person table.
                                                                     StatusAcesso = s.AcessoStatus,
                                                                     Celular = s.CelularUm,
                                                                     Celular2 = s.CelularDois,
                                                                     CodigoCliente = s.CodigoCliente,
                                                                     CodigoReferencia = s.Codigo,
                                                                     TipoReferencia = "Morador",
                                                                     TipoCadastro = "Morador",
                                                                     CodigoImagem = s.CodigoImagem,
                                                                     CodigoUnidade = s.CodigoUnidade,
                                                                     CPF = s.CPF,
                                                                     Email = s.Email,
                                                                     Imagem = s.Imagem,
                                                                     Nome = s.Nome,
                                                                     Unidade = s.NumeroApartamento,
                                                                     Observacao = s.Observacao,
                                                                     Pergunta1 = s.Pergunta1,
                                                                     Pergunta2 = s.Pergunta2,
                                                                     Pergunta3 = s.Pergunta3,
                                                                     PermiteTerceiros = s.PermiteEntradaTerceiros,
                                                                     Resposta1 = s.Resposta1,
                                                                     Resposta2 = s.Resposta2,
                                                                     Resposta3 = s.Resposta3,
                                                                     RG = s.RG,
                                                                     Telefone = s.TelefoneUm,
                                                                     Telefone2 = s.TelefoneDois,
                                                                     TemAcessoLiberado = true,
                                                                     TipoFuncao = s.Tipo,
                                                                     MotivoBloqueio = ""
                                                                 });
                    // Employee rows reuse generic person fields for other data. Observacao holds
                    // the work period, MotivoBloqueio holds a formatted address, and SenhaPadrao
                    // holds the working days. Celular2 and Telefone2 are left unset. Readers of
                    // these fields have to check TipoReferencia first.
                    IEnumerable<PRT_PessoaDTO> listaFuncionario = (from s in sessaoNH.QueryOver<PRT_FuncionarioDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                   select new PRT_PessoaDTO
                                                                   {
                                                                       // Unlike residents, TemAcessoLiberado here is copied
                                                                       // from the employee row. The address text is built
                                                                       // in memory, because the select runs over the list
                                                                       // already returned by List(). Example: Endereco "Rua
                                                                       // A 10", Bairro "Centro" and Cep "01000-000" give
                                                                       // "Endereço: Rua A 10, Centro - 01000-000". A null
                                                                       // part adds nothing, so all-null parts give
                                                                       // "Endereço: ,  - ".
                                                                       StatusAcesso = s.AcessoStatus,
                                                                       Celular = s.CelularUm,
                                                                       CodigoCliente = s.CodigoCliente,
                                                                       CodigoReferencia = s.Codigo,
                                                                       TipoReferencia = "Funcionario",
                                                                       TipoCadastro = "Funcionario",
                                                                       CodigoImagem = s.CodigoImagem,
                                                                       CodigoUnidade = s.CodigoUnidade,
                                                                       CPF = s.CPF,
                                                                       Imagem = s.Imagem,
                                                                       Nome = s.Nome,
                                                                       Unidade = s.NumeroApartamento,
                                                                       Observacao = s.PeriodoDeTrabalho,
                                                                       Pergunta1 = s.Pergunta1,
                                                                       Pergunta2 = s.Pergunta2,
                                                                       Pergunta3 = s.Pergunta3,
                                                                       PermiteTerceiros = s.PermiteEntradaTerceiro,
                                                                       Resposta1 = s.Resposta1,
                                                                       Resposta2 = s.Resposta2,
                                                                       Resposta3 = s.Resposta3,
                                                                       RG = s.RG,
                                                                       Telefone = s.TelefoneUm,
                                                                       TemAcessoLiberado = s.TemAcessoLiberado,
                                                                       TipoFuncao = s.Funcao,
                                                                       MotivoBloqueio = "Endereço: " + s.Endereco + ", " + s.Bairro + " - " + s.Cep,
                                                                       SenhaPadrao = s.DiasDaSemanaQueTrabalha
                                                                   });
                    // Authorized rows get PermiteTerceiros fixed to false here. Telephone,
                    // CodigoUnidade and TipoFuncao are not set.
                    IEnumerable<PRT_PessoaDTO> listaAutorizado = (from s in sessaoNH.QueryOver<PRT_AutorizadoDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                  select new PRT_PessoaDTO
                                                                  {
                                                                      // Example: ContraSenha "X1" gives Observacao "Contra
                                                                      // senha de acesso: X1", and a null ContraSenha
                                                                      // leaves only the label with its trailing space.
                                                                      // TemAcessoLiberado comes from the authorized row,
                                                                      // while MotivoBloqueio and SenhaPadrao are set to
                                                                      // empty strings rather than left as they are on a
                                                                      // new record. Email is copied, but no mobile number
                                                                      // is.
                                                                      StatusAcesso = s.AcessoStatus,
                                                                      CodigoCliente = s.CodigoCliente,
                                                                      CodigoReferencia = s.Codigo,
                                                                      TipoReferencia = "Autorizado",
                                                                      TipoCadastro = "Autorizado",
                                                                      CodigoImagem = s.CodigoImagem,
                                                                      CPF = s.CPF,
                                                                      Email = s.Email,
                                                                      Imagem = s.Imagem,
                                                                      Nome = s.Nome,
                                                                      Unidade = s.NumeroApartamento,
                                                                      Observacao = "Contra senha de acesso: " + s.ContraSenha,
                                                                      Pergunta1 = s.Pergunta1,
                                                                      Pergunta2 = s.Pergunta2,
                                                                      Pergunta3 = s.Pergunta3,
                                                                      PermiteTerceiros = false,
                                                                      Resposta1 = s.Resposta1,
                                                                      Resposta2 = s.Resposta2,
                                                                      Resposta3 = s.Resposta3,
                                                                      RG = s.RG,
                                                                      TemAcessoLiberado = s.TemAcessoLiberado,
                                                                      MotivoBloqueio = "",
                                                                      SenhaPadrao = ""
                                                                  });

                    // QueryOver List() returns a list and the projection is never null, so these
                    // checks always pass. Because the ranges are added in this order, the result
                    // is grouped as residents, then employees, then authorized people.
                    if (listaResidente!=null)
                        listaRetorno.AddRange(listaResidente);

                    if (listaFuncionario != null)
                        listaRetorno.AddRange(listaFuncionario);

                    if (listaAutorizado != null)
                        listaRetorno.AddRange(listaAutorizado);

                    // Clear drops the entities loaded into this session before it is disposed. The
                    // projected person records are new objects and are not tied to the session.
                    sessaoNH.Clear();
                }
                // The list is never null; it is empty when none of the three tables has rows for
                // that unit. Nothing is de-duplicated, so a person stored both as a resident and
                // as an authorized person appears twice. Each entry carries its own label and the
                // Codigo from its own table.
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna a lista de pessoas do cliente e unidade
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPorClienteUnidadeInfo(Int32 pCodigoCliente, String pUnidade)
        {
            try
            {
                List<PRT_PessoaDTO> listaRetorno = new List<PRT_PessoaDTO>();
                // Session handling is the same as in RetornaListaPorClienteUnidade: a dedicated
                // session from SessaoMaster, cleared and disposed before the list is returned.
                // Four queries run one after another in that session, one per source table, so a
                // unit with no rows in a table simply contributes nothing from it.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {

                    // Building contacts are filtered by client only and not by unit, so every call
                    // returns all the client's contacts whatever pUnidade is. Their TipoReferencia
                    // and TipoCadastro come from Funcao rather than a fixed label, and no unit or
                    // image fields are set.
                    IEnumerable<PRT_PessoaDTO> listaInfo = (from s in sessaoNH.QueryOver<PRT_InformacaoClienteDTO>().Where(w => (w.CodigoCliente == pCodigoCliente)).List()
                                                                 select new PRT_PessoaDTO
                                                                 {
                                                                     // Fields not set here keep whatever a new
                                                                     // PRT_PessoaDTO holds. These include StatusAcesso,
                                                                     // CPF, RG, PermiteTerceiros, TipoFuncao and the
                                                                     // question fields. RetornaListaPorClienteConvert
                                                                     // fills the same contacts with fixed values instead,
                                                                     // so a contact record looks different depending on
                                                                     // which method built it.
                                                                     Celular = s.CelularUm,
                                                                     Celular2 = s.CelularDois,
                                                                     CodigoCliente = s.CodigoCliente,
                                                                     CodigoReferencia = s.Codigo,
                                                                     TipoReferencia = s.Funcao,
                                                                     TipoCadastro = s.Funcao,
                                                                     Email = s.Email,
                                                                     Nome = s.Nome,
                                                                     Observacao = s.Observacao,
                                                                     Telefone = s.TelefoneUm,
                                                                     Telefone2 = s.TelefoneDois,
                                                                     TemAcessoLiberado = true,
                                                                     MotivoBloqueio = ""
                                                                 });

                    // The resident, employee and authorized projections repeat those of
                    // RetornaListaPorClienteUnidade. A change to one copy must be made in both
                    // methods to keep the records consistent.
                    IEnumerable<PRT_PessoaDTO> listaResidente = (from s in sessaoNH.QueryOver<PRT_ResidenteDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                 select new PRT_PessoaDTO
                                                                 {
                                                                     StatusAcesso = s.AcessoStatus,
                                                                     Celular = s.CelularUm,
                                                                     Celular2 = s.CelularDois,
                                                                     CodigoCliente = s.CodigoCliente,
                                                                     CodigoReferencia = s.Codigo,
                                                                     TipoReferencia = "Morador",
                                                                     TipoCadastro = "Morador",
                                                                     CodigoImagem = s.CodigoImagem,
                                                                     CodigoUnidade = s.CodigoUnidade,
                                                                     CPF = s.CPF,
                                                                     Email = s.Email,
                                                                     Imagem = s.Imagem,
                                                                     Nome = s.Nome,
                                                                     Unidade = s.NumeroApartamento,
                                                                     Observacao = s.Observacao,
                                                                     Pergunta1 = s.Pergunta1,
                                                                     Pergunta2 = s.Pergunta2,
                                                                     Pergunta3 = s.Pergunta3,
                                                                     PermiteTerceiros = s.PermiteEntradaTerceiros,
                                                                     Resposta1 = s.Resposta1,
                                                                     Resposta2 = s.Resposta2,
                                                                     Resposta3 = s.Resposta3,
                                                                     RG = s.RG,
                                                                     Telefone = s.TelefoneUm,
                                                                     Telefone2 = s.TelefoneDois,
                                                                     TemAcessoLiberado = true,
                                                                     TipoFuncao = s.Tipo,
                                                                     MotivoBloqueio = ""
                                                                 });
                    // Example: for unit "101", employee rows whose NumeroApartamento is "101" are
                    // kept, and an employee of unit "102" of the same client is not. Each
                    // employee's address is built into MotivoBloqueio exactly as in the per-unit
                    // method above.
                    IEnumerable<PRT_PessoaDTO> listaFuncionario = (from s in sessaoNH.QueryOver<PRT_FuncionarioDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                   select new PRT_PessoaDTO
                                                                   {
                                                                       // Employees get Celular from CelularUm and Telefone
                                                                       // from TelefoneUm only. Their second numbers are not
                                                                       // copied, so an employee with two phones shows only
                                                                       // the first of each kind.
                                                                       StatusAcesso = s.AcessoStatus,
                                                                       Celular = s.CelularUm,
                                                                       CodigoCliente = s.CodigoCliente,
                                                                       CodigoReferencia = s.Codigo,
                                                                       TipoReferencia = "Funcionario",
                                                                       TipoCadastro = "Funcionario",
                                                                       CodigoImagem = s.CodigoImagem,
                                                                       CodigoUnidade = s.CodigoUnidade,
                                                                       CPF = s.CPF,
                                                                       Imagem = s.Imagem,
                                                                       Nome = s.Nome,
                                                                       Unidade = s.NumeroApartamento,
                                                                       Observacao = s.PeriodoDeTrabalho,
                                                                       Pergunta1 = s.Pergunta1,
                                                                       Pergunta2 = s.Pergunta2,
                                                                       Pergunta3 = s.Pergunta3,
                                                                       PermiteTerceiros = s.PermiteEntradaTerceiro,
                                                                       Resposta1 = s.Resposta1,
                                                                       Resposta2 = s.Resposta2,
                                                                       Resposta3 = s.Resposta3,
                                                                       RG = s.RG,
                                                                       Telefone = s.TelefoneUm,
                                                                       TemAcessoLiberado = s.TemAcessoLiberado,
                                                                       TipoFuncao = s.Funcao,
                                                                       MotivoBloqueio = "Endereço: " + s.Endereco + ", " + s.Bairro + " - " + s.Cep,
                                                                       SenhaPadrao = s.DiasDaSemanaQueTrabalha
                                                                   });
                    // PermiteTerceiros below is fixed to false for every authorized record built
                    // here. VerficarAutorizadoPermiteTerceiro reads PermiteTerceiros from the
                    // stored person table instead, so its answer can differ from what these
                    // in-memory records show.
                    IEnumerable<PRT_PessoaDTO> listaAutorizado = (from s in sessaoNH.QueryOver<PRT_AutorizadoDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.NumeroApartamento == pUnidade)).List()
                                                                  select new PRT_PessoaDTO
                                                                  {
                                                                      StatusAcesso = s.AcessoStatus,
                                                                      CodigoCliente = s.CodigoCliente,
                                                                      CodigoReferencia = s.Codigo,
                                                                      TipoReferencia = "Autorizado",
                                                                      TipoCadastro = "Autorizado",
                                                                      CodigoImagem = s.CodigoImagem,
                                                                      CPF = s.CPF,
                                                                      Email = s.Email,
                                                                      Imagem = s.Imagem,
                                                                      Nome = s.Nome,
                                                                      Unidade = s.NumeroApartamento,
                                                                      Observacao = "Contra senha de acesso: " + s.ContraSenha,
                                                                      Pergunta1 = s.Pergunta1,
                                                                      Pergunta2 = s.Pergunta2,
                                                                      Pergunta3 = s.Pergunta3,
                                                                      PermiteTerceiros = false,
                                                                      Resposta1 = s.Resposta1,
                                                                      Resposta2 = s.Resposta2,
                                                                      Resposta3 = s.Resposta3,
                                                                      RG = s.RG,
                                                                      TemAcessoLiberado = s.TemAcessoLiberado,
                                                                      MotivoBloqueio = "",
                                                                      SenhaPadrao = ""
                                                                  });

                    // Residents, employees and authorized people are appended in the same order as
                    // in RetornaListaPorClienteUnidade, so the first part of this list has the
                    // same grouping as that method's result for the same client and unit.
                    if (listaResidente != null)
                        listaRetorno.AddRange(listaResidente);

                    if (listaFuncionario != null)
                        listaRetorno.AddRange(listaFuncionario);

                    if (listaAutorizado != null)
                        listaRetorno.AddRange(listaAutorizado);

                    // The contacts are added last, after residents, employees and authorized
                    // people, even though they were queried first.
                    if (listaInfo != null)
                        listaRetorno.AddRange(listaInfo);

                    sessaoNH.Clear();
                }
                // Example: take unit "101" with 2 residents, 1 employee and no authorized people,
                // for a client with 3 contacts. This gives 6 records: positions 0 and 1 are
                // residents, 2 is the employee, and 3 to 5 are the contacts. A call with unit
                // "102" returns the same 3 contacts at its end.
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna a lista de pessoas Convertidas do cliente
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPorClienteConvert(Int32 pCodigoCliente)
        {
            try
            {
                List<PRT_PessoaDTO> listaRetorno = new List<PRT_PessoaDTO>();
                // There is no unit parameter here, so each of the four queries reads every row of
                // its table for the client. The list size grows with the whole building rather
                // than with one unit.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {

                    // This method fills the records from all units of the client. It uses
                    // upper-case labels ("MORADOR", "FUNCIONARIO", "AUTORIZADO") where the
                    // per-unit methods use mixed case. Callers that compare TipoReferencia with
                    // the stored person table or with the other methods must allow for this
                    // difference.
                    IEnumerable<PRT_PessoaDTO> listaResidente = (from s in sessaoNH.QueryOver<PRT_ResidenteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List()
                                                                 select new PRT_PessoaDTO
                                                                 {
                                                                     // CodigoIntegracao is copied only by this method.
                                                                     // Records from the per-unit methods leave it unset,
                                                                     // so only records from this list carry it. The rest
                                                                     // of the resident mapping matches the per-unit
                                                                     // methods apart from the label case.
                                                                     StatusAcesso = s.AcessoStatus,
                                                                     Celular = s.CelularUm,
                                                                     Celular2 = s.CelularDois,
                                                                     CodigoCliente = s.CodigoCliente,
                                                                     CodigoReferencia = s.Codigo,
                                                                     TipoReferencia = "MORADOR",
                                                                     TipoCadastro = "MORADOR",
                                                                     CodigoImagem = s.CodigoImagem,
                                                                     CodigoUnidade = s.CodigoUnidade,
                                                                     CPF = s.CPF,
                                                                     Email = s.Email,
                                                                     Imagem = s.Imagem,
                                                                     Nome = s.Nome,
                                                                     Unidade = s.NumeroApartamento,
                                                                     Observacao = s.Observacao,
                                                                     Pergunta1 = s.Pergunta1,
                                                                     Pergunta2 = s.Pergunta2,
                                                                     Pergunta3 = s.Pergunta3,
                                                                     PermiteTerceiros = s.PermiteEntradaTerceiros,
                                                                     Resposta1 = s.Resposta1,
                                                                     Resposta2 = s.Resposta2,
                                                                     Resposta3 = s.Resposta3,
                                                                     RG = s.RG,
                                                                     Telefone = s.TelefoneUm,
                                                                     Telefone2 = s.TelefoneDois,
                                                                     TemAcessoLiberado = true,
                                                                     TipoFuncao = s.Tipo,
                                                                     CodigoIntegracao = s.CodigoIntegracao,
                                                                     MotivoBloqueio = ""
                                                                 });
                    // Employees are taken from every unit of the client. Each keeps its own
                    // NumeroApartamento in Unidade, so the result can still be grouped by unit.
                    IEnumerable<PRT_PessoaDTO> listaFuncionario = (from s in sessaoNH.QueryOver<PRT_FuncionarioDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List()
                                                                   select new PRT_PessoaDTO
                                                                   {
                                                                       // The employee mapping is the same as in the
                                                                       // per-unit methods except for the upper-case labels
                                                                       // and CodigoIntegracao. Celular2 and Telefone2 stay
                                                                       // unset, and MotivoBloqueio and SenhaPadrao again
                                                                       // carry the address and the working days.
                                                                       StatusAcesso = s.AcessoStatus,
                                                                       Celular = s.CelularUm,
                                                                       CodigoCliente = s.CodigoCliente,
                                                                       CodigoReferencia = s.Codigo,
                                                                       TipoReferencia = "FUNCIONARIO",
                                                                       TipoCadastro = "FUNCIONARIO",
                                                                       CodigoImagem = s.CodigoImagem,
                                                                       CodigoUnidade = s.CodigoUnidade,
                                                                       CPF = s.CPF,
                                                                       Imagem = s.Imagem,
                                                                       Nome = s.Nome,
                                                                       Unidade = s.NumeroApartamento,
                                                                       Observacao = s.PeriodoDeTrabalho,
                                                                       Pergunta1 = s.Pergunta1,
                                                                       Pergunta2 = s.Pergunta2,
                                                                       Pergunta3 = s.Pergunta3,
                                                                       PermiteTerceiros = s.PermiteEntradaTerceiro,
                                                                       Resposta1 = s.Resposta1,
                                                                       Resposta2 = s.Resposta2,
                                                                       Resposta3 = s.Resposta3,
                                                                       RG = s.RG,
                                                                       Telefone = s.TelefoneUm,
                                                                       TemAcessoLiberado = s.TemAcessoLiberado,
                                                                       TipoFuncao = s.Funcao,
                                                                       CodigoIntegracao = s.CodigoIntegracao,
                                                                       MotivoBloqueio = "Endereço: " + s.Endereco + ", " + s.Bairro + " - " + s.Cep,
                                                                       SenhaPadrao = s.DiasDaSemanaQueTrabalha
                                                                   });
                    // Unlike the per-unit methods, authorized people here keep their own
                    // PermiteTerceiros and phone numbers. The landline Telefone goes into
                    // Celular2, and CodigoPessoa is set to the source Codigo.
                    IEnumerable<PRT_PessoaDTO> listaAutorizado = (from s in sessaoNH.QueryOver<PRT_AutorizadoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List()
                                                                  select new PRT_PessoaDTO
                                                                  {
                                                                      // Celular comes from the authorized row's own
                                                                      // Celular field, not from a CelularUm field as for
                                                                      // residents and employees. Only authorized records
                                                                      // in this list get CodigoPessoa. Residents,
                                                                      // employees and contacts keep whatever a new
                                                                      // PRT_PessoaDTO holds there.
                                                                      StatusAcesso = s.AcessoStatus,
                                                                      Celular = s.Celular,
                                                                      Celular2 = s.Telefone,
                                                                      CodigoCliente = s.CodigoCliente,
                                                                      CodigoReferencia = s.Codigo,
                                                                      TipoReferencia = "AUTORIZADO",
                                                                      TipoCadastro = "AUTORIZADO",
                                                                      CodigoImagem = s.CodigoImagem,
                                                                      CPF = s.CPF,
                                                                      Email = s.Email,
                                                                      Imagem = s.Imagem,
                                                                      Nome = s.Nome,
                                                                      Unidade = s.NumeroApartamento,
                                                                      Observacao = "Contra senha de acesso: " + s.ContraSenha,
                                                                      Pergunta1 = s.Pergunta1,
                                                                      Pergunta2 = s.Pergunta2,
                                                                      Pergunta3 = s.Pergunta3,
                                                                      PermiteTerceiros = s.PermiteTerceiros,
                                                                      Resposta1 = s.Resposta1,
                                                                      Resposta2 = s.Resposta2,
                                                                      Resposta3 = s.Resposta3,
                                                                      RG = s.RG,
                                                                      TemAcessoLiberado = s.TemAcessoLiberado,
                                                                      CodigoPessoa = s.Codigo,
                                                                      MotivoBloqueio = "",
                                                                      CodigoIntegracao = s.CodigoIntegracao,
                                                                      SenhaPadrao = ""
                                                                  });
                    // Contacts are read for the whole client with no unit filter, as in
                    // RetornaListaPorClienteUnidadeInfo. Here TipoFuncao is also filled from
                    // Funcao, so Funcao appears in three fields of each contact record.
                    IEnumerable<PRT_PessoaDTO> listaInfo = (from s in sessaoNH.QueryOver<PRT_InformacaoClienteDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List()
                                                                   select new PRT_PessoaDTO
                                                                   {
                                                                       // Contacts have no access record of their own, so
                                                                       // they get fixed values. The status is "Permitido",
                                                                       // image and unit codes are 0, the unit label is
                                                                       // "COND", and the identity fields and question
                                                                       // fields are empty strings. Because CodigoImagem is
                                                                       // 0, these contacts count as having no photo.
                                                                       StatusAcesso = "Permitido",
                                                                       Celular = s.CelularUm,
                                                                       Celular2 = s.CelularDois,
                                                                       CodigoCliente = s.CodigoCliente,
                                                                       CodigoReferencia = s.Codigo,
                                                                       TipoReferencia = s.Funcao,
                                                                       TipoCadastro = s.Funcao,
                                                                       CodigoImagem = 0,
                                                                       CodigoUnidade = 0,
                                                                       CPF = "",
                                                                       Email = s.Email,
                                                                       Imagem = null,
                                                                       Nome = s.Nome,
                                                                       Unidade = "COND",
                                                                       Observacao = s.Observacao,
                                                                       Pergunta1 = "",
                                                                       Pergunta2 = "",
                                                                       Pergunta3 = "",
                                                                       PermiteTerceiros = true,
                                                                       Resposta1 = "",
                                                                       Resposta2 = "",
                                                                       Resposta3 = "",
                                                                       RG = "",
                                                                       Telefone = s.TelefoneUm,
                                                                       Telefone2 = s.TelefoneDois,
                                                                       TemAcessoLiberado = true,
                                                                       TipoFuncao = s.Funcao,
                                                                       MotivoBloqueio = ""
                                                                   });

                    // The four groups are appended in the order residents, employees, authorized
                    // people, then contacts, which is also the order of the queries in this
                    // method.
                    if (listaResidente != null)
                        listaRetorno.AddRange(listaResidente);

                    if (listaFuncionario != null)
                        listaRetorno.AddRange(listaFuncionario);

                    if (listaAutorizado != null)
                        listaRetorno.AddRange(listaAutorizado);

                    // Contacts go last. Their Unidade is the fixed text "COND" rather than a unit
                    // number, so grouping this list by Unidade puts all contacts into one group.
                    if (listaInfo != null)
                        listaRetorno.AddRange(listaInfo);

                    sessaoNH.Clear();
                }
                // Example: a client with 40 residents, 5 employees, 3 authorized people and 2
                // contacts yields 50 records, with the contacts at positions 48 and 49. Since no
                // unit filter applies, the size equals the sum of the four table counts for the
                // client.
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Retorna quantidade de pessoas por cliente
        /// </summary>        
        public Int32 RetornaQuantidadePorCliente(int pCodigoCliente)
        {
            try
            {
                ISession session = this.ObterSessao;
                // RowCount runs a count query in the database, so no person rows are loaded.
                int quantidadeRetorno = session.QueryOver<PRT_PessoaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                // The count covers the stored person table only, so it can differ from the number
                // of records RetornaListaPorClienteConvert builds from the four source tables for
                // the same client. A client with no rows gives 0.
                FecharSessao();
                return quantidadeRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna uma pessoa por tipo e codigo de referencia
        /// </summary>        
        public PRT_PessoaDTO RetornaListaPorTipoeReferencia(String pTipo, Int32 pCodigoReferencia)
        {
            try
            {
                // The empty object created here is replaced by the query result, so a miss returns
                // null rather than an empty record. RetornaPorNomeCodigoCliente behaves the other
                // way round.
                PRT_PessoaDTO pessoa = new PRT_PessoaDTO();
                // The filter has no client code, so the type label and reference code alone have
                // to single out one person across all clients.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {
                    // SingleOrDefault throws if more than one person has the same type and
                    // reference code. It returns null when none match. The pTipo value must use
                    // the same label casing as the stored rows.
                    pessoa = sessaoNH.QueryOver<PRT_PessoaDTO>().Where(w => (w.TipoReferencia == pTipo) && ( w.CodigoReferencia == pCodigoReferencia)).SingleOrDefault();

                    // Clear detaches the found person before the session is disposed. Changes made
                    // later to the returned object are not tracked by this session and are not
                    // written back by it.
                    sessaoNH.Clear();
                }
                // At this point pessoa is either the single match or null. Any exception from
                // SingleOrDefault has already left through the catch, after the using block
                // disposed the session.
                return pessoa;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna a pessoa pelo nome e codigo
        /// </summary>        
        public PRT_PessoaDTO RetornaPorNomeCodigoCliente(String pNome, int pCodigoCliente)
        {
            try
            {
                // When no name matches, an empty new person record is returned instead of null.
                // Callers must check a field such as the code to detect a miss.
                PRT_PessoaDTO pessoaRetorno = new PRT_PessoaDTO();
                // A separate session is opened from SessaoMaster, so the ObterSessao session used
                // by RetornaPorCodigoCliente and RetornaListaPorCliente is left alone.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {
                    // The name must match exactly. When several match, the first returned by the
                    // database wins.
                    IList<PRT_PessoaDTO> listaRetorno = sessaoNH.QueryOver<PRT_PessoaDTO>().Where(w => (w.Nome == pNome) && (w.CodigoCliente == pCodigoCliente)).List();
                    // Example: for client 7 and the name "Ana", no matching rows keep the empty
                    // record made above. One or more matching rows return the row at index 0.
                    if (listaRetorno.Count > 0)
                    {
                        pessoaRetorno = listaRetorno[0];
                    }

                    // Clear detaches the chosen person before disposal. The other matching rows in
                    // listaRetorno go away with the session.
                    sessaoNH.Clear();
                }
                // This is either the first database match or the empty record when nothing
                // matched, never null.
                return pessoaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Retorna a lista de pessoas que foram validadas pelo facial
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPessoasFacialValidado(Int32 pCodigoCliente)
        {
            try
            {
                List<PRT_PessoaDTO> listaRetorno = new List<PRT_PessoaDTO>();
                // This uses the same dedicated-session pattern as the other list readers. The rows
                // come straight from the stored person table and are not rebuilt from the source
                // tables.
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {
                    // Only rows of the given client whose ValidadoFacial flag is true are selected
                    // in the database, and the list is empty when none are. The flag is read from
                    // the stored person table, so records merged in memory by the methods above do
                    // not count.
                    IEnumerable<PRT_PessoaDTO> listaPessoa = sessaoNH.QueryOver<PRT_PessoaDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.ValidadoFacial == true)).List();
                    // AddRange copies the returned IList into the new List, so the caller gets a
                    // List<PRT_PessoaDTO> that belongs to it.
                    listaRetorno.AddRange(listaPessoa);

                    sessaoNH.Clear();
                }
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Retorna a lista de pessoas que tem foto
        /// </summary>        
        public List<PRT_PessoaDTO> RetornaListaPessoasComFoto(Int32 pCodigoCliente)
        {
            try
            {
                // The returned list is a fresh List filled from the query, so adding or removing
                // its items does not affect the list NHibernate returned.
                List<PRT_PessoaDTO> listaRetorno = new List<PRT_PessoaDTO>();
                using (ISession sessaoNH = this.SessaoMaster.OpenSession())
                {
                    // A CodigoImagem above 0 is what counts as having a photo here. Zero or
                    // negative codes are excluded.
                    IEnumerable<PRT_PessoaDTO> listaPessoa = sessaoNH.QueryOver<PRT_PessoaDTO>().Where(w => (w.CodigoCliente == pCodigoCliente) && (w.CodigoImagem > 0)).List();
                    // Example: rows with CodigoImagem 12 or 3 are returned, and rows with 0 or -1
                    // are not.
                    listaRetorno.AddRange(listaPessoa);

                    sessaoNH.Clear();
                }
                return listaRetorno;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// This returns true if at least one person of the client has that reference code and
        /// PermiteTerceiros set. The code is matched against CodigoReferencia, not CodigoPessoa,
        /// and only authorized people are considered, with the type label compared ignoring
        /// case. There is no try block, and FecharSessao is skipped
        /// when the query throws.
        /// </summary>
        public bool VerficarAutorizadoPermiteTerceiro (int pCodigoPessoa, int pCodigoCliente)
        {
            // The session comes from the base class's ObterSessao, the same pattern as
            // RetornaPorCodigoCliente, and FecharSessao releases it right after the query.
            ISession session = this.ObterSessao;
            // The reference code, client and PermiteTerceiros tests run in SQL. The label test
            // runs in memory after List(), so every row that passes the SQL filters is loaded
            // first. Example: two rows for reference code 9, labelled "MORADOR" then "AUTORIZADO",
            // both allow third parties. The first fails the label test, the second passes, and the
            // method returns true. With only the "MORADOR" row, it returns false.
            PRT_PessoaDTO objRetorno = session.QueryOver<PRT_PessoaDTO>().Where(w => (w.CodigoReferencia == pCodigoPessoa)).And(w => (w.CodigoCliente == pCodigoCliente)).And(w => (w.PermiteTerceiros == true)).List().FirstOrDefault(p => String.Equals(p.TipoReferencia, "Autorizado", StringComparison.OrdinalIgnoreCase));
            FecharSessao();
            // A row whose TipoReferencia is null never passes, because String.Equals returns false
            // when only one argument is null. Only a found record yields true.
            if (objRetorno != null)
                return true;
            else
                return false;
        }



    }
}

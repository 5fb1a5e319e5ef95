/*
 * Reads and changes client records (PRT_ClienteDTO) through NHibernate, on top of the generic
 * DominioDataAccess base. Most methods take a session from the inherited ObterSessao member, run
 * their query and call FecharSessao before returning. RetornaQuantidadeDeClientesCadastrados and
 * the log write in ExcluirEquipamentosCliente open their own sessions from SessaoMaster instead,
 * and RetornaListaClientesSimplificado only clears its session. Many lookups project a chosen set
 * of columns into new DTOs, either by AliasToBean or by indexing object arrays, so the returned
 * objects hold only those fields and every other property keeps its default.
 * ExcluirEquipamentosCliente deletes all equipment rows of one client in a single transaction and
 * can then write a log entry.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Exceptions;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    /// <summary>
    /// The generic argument ties the inherited data-access members to the client mapping. Every
    /// query here targets that mapping, except the bulk deletes, which target equipment entities
    /// keyed by CodigoCliente.
    /// </summary>
    public class PRT_ClienteDAO : DominioDataAccess<PRT_ClienteDTO>
    {
        /// <summary>
        /// The inherited general listing is redirected to the projected query, so callers of
        /// RetornarTodos get clients with only the columns RetornarTodosLimpo selects.
        /// </summary>
        public override List<PRT_ClienteDTO> RetornarTodos()
        {
            return RetornarTodosLimpo();
        }

        /// <summary>
        /// Finds a client by phone number in two stages. The first stage matches the number against
        /// the four phone columns of the client itself. If that finds nothing, the second stage
        /// looks the number up in the separate phone table.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorNumeroPrincipal(string pNumeroTelefone)
        {
            try
            {
                var session = this.ObterSessao;

                // The null variable is never read for its value. It only serves as an alias, so
                // the projection lambdas can name client properties and the aliases can match the
                // DTO property names.
                PRT_ClienteDTO cliente = null;
                // The OR tree is (TelefoneUm or TelefoneDois) or (TelefoneTres or TelefoneQuatro),
                // so a match in any one column is enough. Take(1) limits the result to one row.
                // Without it, SingleOrDefault, which expects at most one result, would fail when a
                // number is shared by several clients.
                PRT_ClienteDTO clienteRetorno = session.QueryOver(() => cliente)

                    .Where(Restrictions.Or(
                        Restrictions.Or(
                            Restrictions.Eq("TelefoneUm", pNumeroTelefone)
                            , Restrictions.Eq("TelefoneDois", pNumeroTelefone)
                            )
                        , Restrictions.Or(
                            Restrictions.Eq("TelefoneTres", pNumeroTelefone)
                            , Restrictions.Eq("TelefoneQuatro", pNumeroTelefone))
                        )
                    )
                        .SelectList(list => list
                           .Select(x => x.Codigo).WithAlias(() => cliente.Codigo)
                           .Select(() => cliente.NumeroContrato).WithAlias(() => cliente.NumeroContrato)
                           .Select(() => cliente.RazaoSocial).WithAlias(() => cliente.RazaoSocial)
                           .Select(() => cliente.NomeFantasia).WithAlias(() => cliente.NomeFantasia)
                           )
                        .TransformUsing(Transformers.AliasToBean<PRT_ClienteDTO>())
                    .Take(1)
                    .SingleOrDefault();

                this.FecharSessao();

                // The fallback also runs when the matched row has Codigo 0 or less. A hit on such
                // a placeholder row is therefore treated like no hit at all.
                if (clienteRetorno == null || clienteRetorno.Codigo <= 0)
                {
                    // The phone table is searched only among rows whose RamalLocalTMP is "N". For
                    // example, a number stored there with CodigoCliente 42 leads the next query to
                    // project client 42.
                    PRT_TelefonesDTO telefoneDTO = session.QueryOver<PRT_TelefonesDTO>()
                        .Where(Restrictions.Eq(Projections.Property<PRT_TelefonesDTO>(p => p.Telefone), pNumeroTelefone))
                        .And(Restrictions.Eq("RamalLocalTMP", "N"))
                        .Take(1)
                        .SingleOrDefault();
                    // If the phone table has no match, clienteRetorno keeps its value from the
                    // first query, which may be null or the row with Codigo 0 or less.
                    if (telefoneDTO != null)
                    {
                        // The projection here is the same as in the first query, so both paths
                        // return the same four fields: Codigo, NumeroContrato, RazaoSocial and
                        // NomeFantasia.
                        clienteRetorno = session.QueryOver<PRT_ClienteDTO>(() => cliente)
                        .Where(w => w.Codigo == telefoneDTO.CodigoCliente)
                        .SelectList(list => list
                            .Select(x => x.Codigo).WithAlias(() => cliente.Codigo)
                            .Select(() => cliente.NumeroContrato).WithAlias(() => cliente.NumeroContrato)
                            .Select(() => cliente.RazaoSocial).WithAlias(() => cliente.RazaoSocial)
                            .Select(() => cliente.NomeFantasia).WithAlias(() => cliente.NomeFantasia)
                            )
                        .TransformUsing(Transformers.AliasToBean<PRT_ClienteDTO>())
                        .Take(1)
                        .SingleOrDefault();
                    }
                    this.FecharSessao();
                }
                return clienteRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the full client entities whose Codigo appears in the given array, using an In
        /// restriction on the mapped property name.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientePorCliente(int[] pListaCliente = null)
        {
            try
            {
                var session = this.ObterSessao;

                // A missing argument becomes an empty array, so Restrictions.In always receives a
                // non-null collection.
                if (pListaCliente == null)
                {
                    pListaCliente = new int[0];
                }


                List<PRT_ClienteDTO> listaRetorno = null;

                listaRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .And(Restrictions.In("Codigo", pListaCliente))
                    .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses only the ClienteCancelado flag. Clients whose names say they are cancelled, but
        /// whose flag is false, are not included.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaClientesCancelados()
        {
            try
            {
                var session = this.ObterSessao;

                List<PRT_ClienteDTO> listaRetorno = null;

                listaRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .Where(w => w.ClienteCancelado == true)
                    .List().ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches the row with Codigo 0. SingleOrDefault returns null when no such row exists and
        /// expects at most one result.
        /// </summary>
        public PRT_ClienteDTO RetornaClienteZero()
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO clienteRetorno = null;

                clienteRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .Where(w => w.Codigo == 0)
                    .SingleOrDefault();
                this.FecharSessao();
                return clienteRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Treats a client as active only if three conditions hold: the flag ClienteCancelado is
        /// false, and neither RazaoSocial nor NomeFantasia contains "CANCELA". For example,
        /// NomeFantasia "EDIFICIO SOL CANCELADO" excludes the client even when the flag is false.
        /// This method has no try block, so exceptions reach the caller directly.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaTodosClientesSemCancelados()
        {
            ISession session = this.ObterSessao;

            IList<PRT_ClienteDTO> listaRetorno = session.QueryOver<PRT_ClienteDTO>()
                .Where(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.RazaoSocial).IsLike(@"%CANCELA%")))
                .And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.NomeFantasia).IsLike(@"%CANCELA%")))
                .And(d => d.ClienteCancelado == false)
                .List();

            this.FecharSessao();
            return listaRetorno.ToList();
        }

        /// <summary>
        /// The filter matches RetornaListaClientePorCliente, but each full entity that is loaded is
        /// then copied into a new DTO. Only Codigo, NomeFantasia and RazaoSocial are filled in on
        /// these copies.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaSimplificadaClientePorCliente(int[] pListaCliente = null)
        {
            try
            {
                var session = this.ObterSessao;

                // A null argument becomes an empty array before IsIn builds the restriction.
                if (pListaCliente == null)
                {
                    pListaCliente = new int[0];
                }


                List<PRT_ClienteDTO> listaRetorno = null;

                // The copies are created with new, so the returned objects are separate from the
                // instances the session loaded.
                listaRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .And(e => e.Codigo.IsIn(pListaCliente))
                    .List().Select(s => new PRT_ClienteDTO()
                    {
                        Codigo = s.Codigo,
                        NomeFantasia = s.NomeFantasia,
                        RazaoSocial = s.RazaoSocial
                    }).ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every client, with no filter, projecting a fixed set of columns. Notes,
        /// observations and other large fields are left out.
        /// </summary>
        public List<PRT_ClienteDTO> RetornarTodosLimpo()
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO cliente = null;
                // AliasToBean sets each DTO property whose name equals a projection alias. The
                // four string-based aliases (SaidaControladaTMP, NaoLigarSaidaTMP,
                // UtilizaNorrirenTMP, DesabilitadoMonitoramentoTMP) must therefore match both the
                // mapped property and a settable DTO property, exactly as spelled. Any property
                // not projected stays at its default value.
                List<PRT_ClienteDTO> clientes = session.QueryOver<PRT_ClienteDTO>(() => cliente)
                       .SelectList(list => list
                           .Select(x => x.Codigo).WithAlias(() => cliente.Codigo)
                           .Select(() => cliente.NumeroContrato).WithAlias(() => cliente.NumeroContrato)
                           .Select(() => cliente.RazaoSocial).WithAlias(() => cliente.RazaoSocial)
                           .Select(() => cliente.NomeFantasia).WithAlias(() => cliente.NomeFantasia)
                           .Select(() => cliente.CEP).WithAlias(() => cliente.CEP)
                           .Select(() => cliente.UF).WithAlias(() => cliente.UF)
                           .Select(() => cliente.Cidade).WithAlias(() => cliente.Cidade)
                           .Select(() => cliente.Bairro).WithAlias(() => cliente.Bairro)
                           .Select(() => cliente.Logradouro).WithAlias(() => cliente.Logradouro)
                           .Select(() => cliente.Numero).WithAlias(() => cliente.Numero)
                           .Select(() => cliente.Cnpj).WithAlias(() => cliente.Cnpj)
                           .Select(() => cliente.GrupoDescricaoDiurno).WithAlias(() => cliente.GrupoDescricaoDiurno)
                           .Select(() => cliente.TelefoneUm).WithAlias(() => cliente.TelefoneUm)
                           .Select(() => cliente.TelefoneDois).WithAlias(() => cliente.TelefoneDois)
                           .Select(() => cliente.TelefoneTres).WithAlias(() => cliente.TelefoneTres)
                           .Select(() => cliente.TelefoneQuatro).WithAlias(() => cliente.TelefoneQuatro)
                           .Select(() => cliente.TipoDePortaria).WithAlias(() => cliente.TipoDePortaria)
                           .Select(Projections.Property("SaidaControladaTMP")).WithAlias("SaidaControladaTMP")
                           .Select(Projections.Property("NaoLigarSaidaTMP")).WithAlias("NaoLigarSaidaTMP")
                           .Select(() => cliente.ArmarioInteligente).WithAlias(() => cliente.ArmarioInteligente)
                           .Select(Projections.Property("UtilizaNorrirenTMP")).WithAlias("UtilizaNorrirenTMP")
                           .Select(Projections.Property("DesabilitadoMonitoramentoTMP")).WithAlias("DesabilitadoMonitoramentoTMP")
                           .Select(() => cliente.ContraSenhaDeltaOmega).WithAlias(() => cliente.ContraSenhaDeltaOmega)
                           .Select(() => cliente.Status).WithAlias(() => cliente.Status)
                           .Select(() => cliente.ClienteCancelado).WithAlias(() => cliente.ClienteCancelado)
                           .Select(() => cliente.NomeLayoutDGuard).WithAlias(() => cliente.NomeLayoutDGuard)
                           .Select(() => cliente.NomeLayoutDGuard2).WithAlias(() => cliente.NomeLayoutDGuard2)
                           .Select(() => cliente.HostComPorta).WithAlias(() => cliente.HostComPorta)
                           .Select(() => cliente.RennerioAcesso).WithAlias(() => cliente.RennerioAcesso)
                       )
                       .TransformUsing(Transformers.AliasToBean<PRT_ClienteDTO>())
                       .List<PRT_ClienteDTO>().ToList();
                this.FecharSessao();
                return clientes;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads only the large fields of one client (Notas, Observacao, Politica,
        /// CodigoImagemCroqui) together with Codigo. It complements the projected listings, which
        /// leave these fields out. Returns null if the code does not exist.
        /// </summary>
        public PRT_ClienteDTO retornaDadosPesados(int codigo)
        {
            PRT_ClienteDTO clienteAlias = null;
            // Take(1) guarantees that SingleOrDefault sees at most one row. The lambda captures
            // the codigo argument as a query parameter.
            var subQuery = ObterSessao.QueryOver<PRT_ClienteDTO>(() => clienteAlias)
                .Where(w => w.Codigo == codigo)    
                .SelectList(list => list
                    .Select(x => x.Codigo).WithAlias(() => clienteAlias.Codigo)
                    .Select(() => clienteAlias.Notas).WithAlias(() => clienteAlias.Notas)
                    .Select(() => clienteAlias.Observacao).WithAlias(() => clienteAlias.Observacao)
                    .Select(() => clienteAlias.Politica).WithAlias(() => clienteAlias.Politica)                    
                    .Select(() => clienteAlias.CodigoImagemCroqui).WithAlias(() => clienteAlias.CodigoImagemCroqui)
                )
                .TransformUsing(Transformers.AliasToBean<PRT_ClienteDTO>())
                .Take(1)
                .SingleOrDefault();

            this.FecharSessao();
            return subQuery;
        }

        /// <summary>
        /// Returns clients whose ClienteCancelado flag is false, with twelve columns. This method
        /// reads the projection as raw object arrays instead of using AliasToBean.
        /// </summary>
        public List<PRT_ClienteDTO> RetornarTodosLimpoAtivos()
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO cliente = null;
                // Each object array follows the order of the ProjectionList, so index 0 is Codigo
                // and index 11 is GrupoDescricaoDiurno. Adding, removing or reordering a
                // projection requires the same change to the indexes and casts in the Select
                // below.
                List<PRT_ClienteDTO> listaRetorno = session
                    .QueryOver<PRT_ClienteDTO>(() => cliente)
                    .Where(() => cliente.ClienteCancelado == false)
                    .Select(
                        Projections.ProjectionList()
                            .Add(Projections.Property(() => cliente.Codigo), "Codigo")
                            .Add(Projections.Property(() => cliente.NumeroContrato), "NumeroContrato")
                            .Add(Projections.Property(() => cliente.RazaoSocial), "RazaoSocial")
                            .Add(Projections.Property(() => cliente.NomeFantasia), "NomeFantasia")
                            .Add(Projections.Property(() => cliente.CEP), "CEP")
                            .Add(Projections.Property(() => cliente.UF), "UF")
                            .Add(Projections.Property(() => cliente.Cidade), "Cidade")
                            .Add(Projections.Property(() => cliente.Bairro), "Bairro")
                            .Add(Projections.Property(() => cliente.Logradouro), "Logradouro")
                            .Add(Projections.Property(() => cliente.Numero), "Numero")
                            .Add(Projections.Property(() => cliente.Cnpj), "Cnpj")
                            .Add(Projections.Property(() => cliente.GrupoDescricaoDiurno), "GrupoDescricaoDiurno")

                    )
                    .List<object[]>()
                    .Select(s => new PRT_ClienteDTO()
                    {
                        Codigo = (int)s[0],
                        NumeroContrato = (string)s[1],
                        RazaoSocial = (string)s[2],
                        NomeFantasia = (string)s[3],
                        CEP = (string)s[4],
                        UF = (string)s[5],
                        Cidade = (string)s[6],
                        Bairro = (string)s[7],
                        Logradouro = (string)s[8],
                        Numero = (string)s[9],
                        Cnpj = (string)s[10],
                        GrupoDescricaoDiurno = (string)s[11]
                    }).ToList();
                this.FecharSessao();
                return listaRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the full entities whose DesabilitadoMonitoramentoTMP property equals the string
        /// "N". Any other value, including null, leaves the client out.
        /// </summary>
        public List<PRT_ClienteDTO> RetornarClientesHabilitadoMonitoramento()
        {
            try
            {
                var session = this.ObterSessao;

                IList<PRT_ClienteDTO> clientes = session
                    .QueryOver<PRT_ClienteDTO>()
                    .And(Restrictions.Eq("DesabilitadoMonitoramentoTMP", "N"))
                    .List();

                this.FecharSessao();
                return clientes.ToList();
            }
            catch (GenericADOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs an HQL bulk update that writes pPosicaoAtual into ProximaPosicaoBiometria exactly
        /// as given. No increment happens here, so the caller must pass the value to be stored. The
        /// update is not wrapped in a transaction in this method, and the count of affected rows is
        /// discarded.
        /// </summary>
        public void AcresentaProximaPosicaoBiometria(int pCodigoCliente, int pPosicaoAtual)
        {
            try
            {
                var session = this.ObterSessao;
                string query = "update PRT_ClienteDTO set ProximaPosicaoBiometria" +
                    " = :pProximaPosicaoBiometria where Codigo = :pCodigoCliente";
                IQuery queryUpdate = session.CreateQuery(query)
                    .SetParameter("pCodigoCliente", pCodigoCliente)
                    .SetParameter("pProximaPosicaoBiometria", pPosicaoAtual);

                queryUpdate.ExecuteUpdate();
                this.FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the full entity with the given Codigo. List followed by FirstOrDefault returns the
        /// first row when duplicates exist instead of failing, and returns null when nothing
        /// matches.
        /// </summary>
        public PRT_ClienteDTO RetornaPorCodigoCliente(int pCodigo)
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO clienteRetorno = null;

                clienteRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .Where(w => w.Codigo == pCodigo)
                    .List().FirstOrDefault();
                this.FecharSessao();
                return clienteRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same lookup as RetornaPorCodigoCliente, but it also requires
        /// DesabilitadoMonitoramentoTMP to be "N". A client that exists but has monitoring disabled
        /// yields null.
        /// </summary>
        public PRT_ClienteDTO RetornaHabilitadoPorCodigoCliente(int pCodigo)
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO clienteRetorno = null;

                clienteRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .Where(w => w.Codigo == pCodigo)
                    .And(Restrictions.Eq("DesabilitadoMonitoramentoTMP", "N"))
                    .List().FirstOrDefault();
                this.FecharSessao();
                return clienteRetorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first client whose UsuarioPortal and SenhaPortal both equal the given
        /// strings by plain equality in the query, or null if none match.
        /// </summary>
        public PRT_ClienteDTO RetornaClientePorUsuarioSenha(string pUsuario, string pSenha)
        {
            try
            {
                var session = this.ObterSessao;

                PRT_ClienteDTO clienteRetorno = session.QueryOver<PRT_ClienteDTO>()
                    .Where(w => w.UsuarioPortal == pUsuario)
                    .And(a => a.SenhaPortal == pSenha)
                    .List().FirstOrDefault();
                this.FecharSessao();
                return clienteRetorno;
            }
            catch (GenericADOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts all client rows, cancelled ones included, with a COUNT query.
        /// </summary>
        public int RetornaQuantidadeDeClientesCadastrados()
        {
            try
            {
                // This method opens its own session from SessaoMaster instead of using the
                // inherited one, and the using block disposes it after the count is returned.
                using (ISession session = SessaoMaster.OpenSession())
                {
                    int qtdClientes = session
                        .QueryOver<PRT_ClienteDTO>()
                        .RowCount();
                    return qtdClientes;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Removes every equipment record tied to pCodigo across the listed equipment entities,
        /// then optionally writes a deletion log entry. The client row itself is not deleted here.
        /// </summary>
        public void ExcluirEquipamentosCliente(int pCodigo, string pUsuario, bool pGravarLog, string pNomeTela)
        {            
            try
            {
                var session = this.ObterSessao;
                    
                // All deletes share one transaction. If any of them throws, the using block
                // disposes the uncommitted transaction and NHibernate rolls it back, so none of
                // the deletes persist.
                using (ITransaction transacao = session.BeginTransaction())
                {
                    // Each statement is a DML-style HQL delete, executed directly in the database
                    // without loading the entities, so entity-level cascades do not apply. Adding
                    // a new equipment type requires adding its delete here.
                    session.CreateQuery("delete PRO_BancoBateriaDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_CentralDeAlarmeDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_CentralDeIncendioDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_FXODTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_Hikvision_FacialDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_Intelbras_FacialDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_Int_PorteiroDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_Int_Remote_MipDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_IntelbrasLPRDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_LeitorFacialPlacaDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_LinkDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_ModuloGuaritaDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_GuaritaReceptorDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_PABXDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_PlacaDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_PorteiroUTechDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_TerminalBiometricoDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_ControlID_FacialDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_PlacaBravaDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_AntenaUHFDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    // This entity carries the PRT prefix rather than PRO, but it is keyed by
                    // CodigoCliente like the others.
                    session.CreateQuery("delete PRT_DVRDTO where CodigoCliente = :pCodigo")
                        .SetParameter("pCodigo", pCodigo)
                        .ExecuteUpdate();

                    session.CreateQuery("delete PRO_MicrotikDTO where CodigoCliente = :pCodigo")
                       .SetParameter("pCodigo", pCodigo)
                       .ExecuteUpdate();
                    transacao.Commit();
                }
                    // FecharSessao runs only after the commit succeeds. If a delete fails, control
                    // jumps to the outer catch without reaching this call.
                    this.FecharSessao();

                // Logging has its own try block with an empty catch. A failure while building or
                // saving the log is swallowed, and the deletion, already committed, still counts
                // as successful.
                try
                {
                    if (pGravarLog)
                    {
                        ADM_LOGDTO dtoLog = new ADM_LOGDTO();
                        dtoLog.Codigo = 0;
                        dtoLog.Modulo = System.Windows.Forms.Application.ProductName;
                        // If pUsuario is null, ToUpper throws here, the inner catch swallows the
                        // error, and no log is written.
                        dtoLog.NomeUsuario = pUsuario.ToUpper();
                        // The timestamp is taken from ADM_ParametroDAO.RetornaDataHora and not
                        // from the local clock. The same value also appears in the Observacao
                        // text.
                        dtoLog.DataHora = new ADM_ParametroDAO().RetornaDataHora();
                        dtoLog.NomeTela = pNomeTela;
                        // The text follows the pattern "#LOG EXCLUIU (short date - long time) - PC
                        // NAME: machine name", using the current culture's date and time formats.
                        dtoLog.Observacao = "#LOG EXCLUIU (" + dtoLog.DataHora.ToShortDateString() + " - " + dtoLog.DataHora.ToLongTimeString() + ")" + " - PC NAME: " + System.Environment.MachineName;
                        dtoLog.PC = System.Environment.MachineName;
                        dtoLog.Depois = "";

                        // The log is written in a separate session and transaction opened from
                        // SessaoMaster, so it does not depend on the inherited session that
                        // FecharSessao was called on.
                        using (ISession sessionLog = SessaoMaster.OpenSession())
                        {
                            using (ITransaction transaction = sessionLog.BeginTransaction())
                            {
                                sessionLog.SaveOrUpdate(dtoLog);
                                // Flush sends the pending insert or update to the database before
                                // the commit.
                                sessionLog.Flush();
                                transaction.Commit();
                            }
                        }
                    }
                }
                catch
                {}
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same filter as RetornaTodosClientesSemCancelados: the flag is false and neither
        /// name contains "CANCELA". Only GenericADOException is caught and rethrown.
        /// </summary>
        public List<PRT_ClienteDTO> RetornaListaClientesAtivos()
        {
            try
            {
                var session = this.ObterSessao;

                IList<PRT_ClienteDTO> clientes = session.QueryOver<PRT_ClienteDTO>()
                    .Where(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.RazaoSocial).IsLike(@"%CANCELA%")))
                    .And(Restrictions.Not(Restrictions.On<PRT_ClienteDTO>(c => c.NomeFantasia).IsLike(@"%CANCELA%")))
                    .And(d => d.ClienteCancelado == false)
                    .List();
                this.FecharSessao();
                return clientes.ToList();
            }
            catch (GenericADOException ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns only Codigo and NomeFantasia for clients whose ClienteCancelado flag is false,
        /// built as PRT_ClienteSimplificadoDTO objects.
        /// </summary>
        public List<PRT_ClienteSimplificadoDTO> RetornaListaClientesSimplificado()
        {
            try
            {
                var session = this.ObterSessao;
                PRT_ClienteDTO clientAlias = null;
                // Two aliases are needed. clientAlias names the source properties on the client
                // entity, and clienteSimplificadoAlias supplies the target property names that
                // AliasToBean fills on the simplified DTO.
                PRT_ClienteSimplificadoDTO clienteSimplificadoAlias = null;

                IList<PRT_ClienteSimplificadoDTO> clientes = session
                    .QueryOver<PRT_ClienteDTO>(() => clientAlias)
                    .Where(w => w.ClienteCancelado == false)
                    .SelectList(l => l.Select(s => clientAlias.Codigo).WithAlias(() => clienteSimplificadoAlias.Codigo)
                        .Select(s => clientAlias.NomeFantasia).WithAlias(() => clienteSimplificadoAlias.NomeFantasia)
                    )
                    .TransformUsing(Transformers.AliasToBean<PRT_ClienteSimplificadoDTO>())
                    .List<PRT_ClienteSimplificadoDTO>();

                // This method clears the session's first-level cache instead of calling
                // FecharSessao, so the session is left in whatever open state ObterSessao gave it.
                session.Clear();

                return clientes.ToList();
            }
            catch (GenericADOException ex)
            {
                throw ex;
            }
        }
    }
}

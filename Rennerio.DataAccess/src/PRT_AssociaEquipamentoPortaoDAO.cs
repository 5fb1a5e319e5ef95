/*
 * Finds the gates linked to a given equipment of a client, and lists equipment-to-gate association
 * rows by client or by client and gate. The gate lookup first loads the client through
 * RetornaCLiente and continues only when UtilizaAvisoManutencaoPortao is set. It then returns the
 * gates whose Codigo is among the distinct CodigoPortao values of association rows matching the
 * client, type and equipment.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;

namespace Rennerio.DataAccess
{
    public class PRT_AssociaEquipamentoPortaoDAO : DominioDataAccess<PRT_AssociaEquipamentoPortaoDTO>
    {
        public List<PRT_PortaoDTO> RetornaPorClienteEquipamento(int pCodigoCliente, int pCodigoEquipamento, string pTipo)
        {
            try
            {
                PRT_ClienteDTO vCliente = RetornaCLiente(pCodigoCliente);

                // A missing client or a cleared flag skips the query and falls through to the null
                // return below.
                if (vCliente != null && vCliente.UtilizaAvisoManutencaoPortao) 
                {
                    // The subquery is detached, built with QueryOver.Of, so it needs no session;
                    // Restrictions.Eq names properties by string, and these must match the mapped
                    // property names.
                    QueryOver<PRT_AssociaEquipamentoPortaoDTO, PRT_AssociaEquipamentoPortaoDTO> vSubQuery =
                    QueryOver.Of<PRT_AssociaEquipamentoPortaoDTO>()
                       .Where(Restrictions.Eq("CodigoCliente", pCodigoCliente))
                       .And(Restrictions.Eq("TipoEquipamento", pTipo))
                       .And(Restrictions.Eq("CodigoEquipamento", pCodigoEquipamento))
                       .Select(Projections.Distinct(Projections.Property<PRT_AssociaEquipamentoPortaoDTO>(s => s.CodigoPortao)));

                    // RetornaCLiente has already run its own ObterSessao and FecharSessao pair, so
                    // the session is obtained again here.
                    ISession vSessao = ObterSessao;
                    // The outer CodigoCliente filter also restricts the gates themselves to this
                    // client.
                    List<PRT_PortaoDTO> vLista = vSessao.QueryOver<PRT_PortaoDTO>().WithSubquery.WhereProperty(m => m.Codigo)
                    .In(vSubQuery).Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                    FecharSessao();

                    return vLista;


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Null means the client does not exist or the flag is off; an empty list means the
            // flag is on but no gate matched.
            return null;
        }

        public PRT_ClienteDTO RetornaCLiente(int pCodigoCliente) 
        {
            try
            {
                ISession vSessao = ObterSessao;
                // SingleOrDefault returns null when nothing matches and throws when more than one
                // row has this code.
                PRT_ClienteDTO vCliente = vSessao.QueryOver<PRT_ClienteDTO>().Where(w => w.Codigo == pCodigoCliente).SingleOrDefault();
                FecharSessao();

                return vCliente;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<PRT_AssociaEquipamentoPortaoDTO> RetornaListaPorClientePortao(int pCodigoCliente, int pCodigoPortao)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaEquipamentoPortaoDTO> vLista = vSessao.QueryOver<PRT_AssociaEquipamentoPortaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a=> a.CodigoPortao == pCodigoPortao).List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }


        public List<PRT_AssociaEquipamentoPortaoDTO> RetornaListaPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                List<PRT_AssociaEquipamentoPortaoDTO> vLista = vSessao.QueryOver<PRT_AssociaEquipamentoPortaoDTO>().Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();
                FecharSessao();
                return vLista;
            }
            catch (Exception e) { throw e; }
        }
    }
}

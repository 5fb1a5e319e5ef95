/*
 * Reads and updates PRO_ModuloGuaritaDTO records. Lookups work by client code, by a set of client
 * codes, by a set of record codes, or by MAC address. HQL bulk updates set UltimoRecebimento or
 * Leitor8 for one record by Codigo. The update and list methods call FecharSessao after the work
 * succeeds and rethrow any exception, while the MAC lookup clears the session instead.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRO_ModuloGuaritaDAO : DominioDataAccess<PRO_ModuloGuaritaDTO>
    {
        public List<PRO_ModuloGuaritaDTO> RetornaListaPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                ISession sessao = ObterSessao;
                List<PRO_ModuloGuaritaDTO> lista = sessao.QueryOver<PRO_ModuloGuaritaDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
        public List<PRO_ModuloGuaritaDTO> RetornaListaDeModuloPorListaCodigoCliente(int[] pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;
                // Names the property through the string "CodigoCliente", so a rename of that
                // property shows up only when the query runs.
                List<PRO_ModuloGuaritaDTO> lista = sessao.QueryOver<PRO_ModuloGuaritaDTO>().Where(Restrictions.In("CodigoCliente", pListaCodigos)).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
        public List<PRO_ModuloGuaritaDTO> RetornaListaDeModuloPorListaCodigo(int[] pListaCodigos)
        {
            try
            {
                ISession sessao = ObterSessao;
                // Matches records by their own Codigo through a typed IsIn, not by client. Passing
                // client codes here returns whichever records happen to have those Codigo values.
                List<PRO_ModuloGuaritaDTO> lista = sessao.QueryOver<PRO_ModuloGuaritaDTO>().Where(w => w.Codigo.IsIn(pListaCodigos)).List().ToList();
                FecharSessao();

                return lista;
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }

        public void AtualizarDataHoraUltimoRecebimento(int pCodigoGuarita, DateTime pUltimoRecebimento)
        {
            try
            {
                ISession sessao = ObterSessao;
                // The bulk update touches only the given Codigo and bypasses entities already
                // loaded in a session. A missing Codigo updates no row and raises no error.
                sessao.CreateQuery("update PRO_ModuloGuaritaDTO set UltimoRecebimento = :pUltimoRecebimento where Codigo = :pCodigoGuarita")
                      .SetParameter("pCodigoGuarita", pCodigoGuarita)
                      .SetParameter("pUltimoRecebimento", pUltimoRecebimento)
                      .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
        public void AtualizarLeitor8(int pCodigoGuarita, string leitor)
        {
            try
            {
                ISession sessao = ObterSessao;
                // The placeholder named pUltimoRecebimento is bound to the leitor string and
                // written to Leitor8. Both names passed to SetParameter must match the HQL text
                // exactly.
                sessao.CreateQuery("update PRO_ModuloGuaritaDTO set Leitor8 = :pUltimoRecebimento where Codigo = :pCodigoGuarita")
                      .SetParameter("pCodigoGuarita", pCodigoGuarita)
                      .SetParameter("pUltimoRecebimento", leitor)
                      .ExecuteUpdate();

                FecharSessao();
            }
            catch (Exception excecao)
            {
                throw excecao;
            }
        }
        public PRO_ModuloGuaritaDTO RetornaGuaritaPorMacAddress(string mac)
        {
            ISession sessao = ObterSessao;
            // Takes the first record whose MacAddress equals mac, or null when none does. If
            // several records share the address, which one comes first depends on the database row
            // order, because no ordering is applied.
            PRO_ModuloGuaritaDTO lista = sessao.QueryOver<PRO_ModuloGuaritaDTO>().Where(w => w.MacAddress == mac).List().FirstOrDefault();
            // Clear evicts every entity the session holds, so the returned record is detached and
            // later changes to it are not tracked.
            sessao.Clear();

            return lista;
        }
    }
}

/*
 * Queries PRT_TemplatesControlIDDTO records of a client with NHibernate QueryOver. Each of the
 * five methods adds its own filters on top of CodigoCliente: apartment number with Biometria code,
 * IDUser alone, Biometria code alone, nothing else, or IDUser with IDTemplate. Each takes the
 * session from ObterSessao, materializes the list, calls FecharSessao and returns the list,
 * rethrowing any exception. The two overloads named RetornarTemplatesPorBiometria match different
 * properties: one matches the Codigo of the Biometria property, and the other matches IDUser and
 * IDTemplate.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.Base;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.DataAccess
{
    public class PRT_TemplatesControlIDDAO : DominioDataAccess<PRT_TemplatesControlIDDTO>
    {
        #region Métodos

        /// <summary>
        /// Narrows by client, by the exact apartment number string, and by the Codigo of the
        /// Biometria property. An empty list means no record fits all three.
        /// </summary>
        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorBiometria(int pCodigoCliente, string pNumeroApartamento, int pCodigoBiometria)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var retorno = _Sessao.QueryOver<PRT_TemplatesControlIDDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.NumeroApartamento == pNumeroApartamento)
                    .And(a => a.Biometria.Codigo == pCodigoBiometria)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// pCodigoPessoa is compared with IDUser, not with Biometria.Codigo, so this returns every
        /// record of that user within the client.
        /// </summary>
        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorBiometriaID(int pCodigoCliente, int pCodigoPessoa)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var retorno = _Sessao.QueryOver<PRT_TemplatesControlIDDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.IDUser == pCodigoPessoa)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Works like the first overload without the apartment filter, so records with the same
        /// Biometria code across all apartments are returned.
        /// </summary>
        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorClienteBiometria(int pCodigoCliente, int pCodigoBiometria)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var retorno = _Sessao.QueryOver<PRT_TemplatesControlIDDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.Biometria.Codigo == pCodigoBiometria)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every record of the client, with no further filter and no ordering.
        /// </summary>
        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorCliente(int pCodigoCliente)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var retorno = _Sessao.QueryOver<PRT_TemplatesControlIDDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overload resolution picks this version for three int arguments, while the other overload
        /// takes a string apartment number second. Here the second value matches IDUser and the
        /// third matches IDTemplate.
        /// </summary>
        public List<PRT_TemplatesControlIDDTO> RetornarTemplatesPorBiometria(int pCodigoCliente, int pIDUser, int pId)
        {
            try
            {
                ISession _Sessao = ObterSessao;

                var retorno = _Sessao.QueryOver<PRT_TemplatesControlIDDTO>()
                    .Where(w => w.CodigoCliente == pCodigoCliente)
                    .And(a => a.IDUser == pIDUser)
                    .And(a => a.IDTemplate == pId)
                    .List().ToList();

                FecharSessao();

                return retorno;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}

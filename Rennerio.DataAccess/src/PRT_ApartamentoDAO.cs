/*
 * Reads and updates apartment rows of a client through NHibernate. Each method takes the session
 * from ObterSessao, runs one query and, on success, calls FecharSessao before returning. Lookups
 * filter by client code, apartment number, or one of two credential pairs (app or portal), and
 * return null when nothing matches. One method writes the biometric position with an HQL bulk
 * update, and another counts a client's apartments.
 */
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.DataAccess.Base;
using NHibernate;
using System.Diagnostics;
using NHibernate.Exceptions;


namespace Rennerio.DataAccess
{
    public class PRT_ApartamentoDAO : DominioDataAccess<PRT_ApartamentoDTO>
    {

        /// <summary>
        /// An unknown client code gives an empty list rather than null, because the list is created
        /// before the query.
        /// </summary>
        public List<PRT_ApartamentoDTO> RetornarListaPorCodigoCliente(int pCodigoCliente)
        {
            List<PRT_ApartamentoDTO> vAptos = new List<PRT_ApartamentoDTO>();
            try
            {
                ISession vSessao = ObterSessao;
                // List() runs the query before FecharSessao is reached, and ToList converts the
                // IList into the List<T> that is returned.
                vAptos = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().ToList();
                FecharSessao();
            }
            catch (Exception e) { throw e; }
            return vAptos;
        }

        /// <summary>
        /// Stores pPosicaoAtual in ProximaPosicaoBiometria exactly as passed, with no arithmetic,
        /// so the caller supplies the value already advanced.
        /// </summary>
        public void AcresentaProximaPosicaoBiometria(int pCodigoCliente, string pNumeroApartamento, int pPosicaoAtual)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // HQL names the mapped entity and its properties rather than table columns, and
                // binds parameters by name, so the order of the SetParameter calls does not
                // matter; every row matching both the client and the apartment number is updated.
                string vSql = "update PRT_ApartamentoDTO set ProximaPosicaoBiometria = :pProximaPosicaoBiometria where CodigoCliente = :pCodigoCliente and NumeroApartamento = :pNumeroApartamento";
                IQuery vQuery = vSessao.CreateQuery(vSql).
                    SetParameter("pCodigoCliente", pCodigoCliente).
                    SetParameter("pNumeroApartamento", pNumeroApartamento).
                    SetParameter("pProximaPosicaoBiometria", pPosicaoAtual);
                // The affected-row count from ExecuteUpdate is ignored, so a client and apartment
                // pair with no row updates nothing and raises no error.
                vQuery.ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Matches the app pair UsuarioApp and SenhaApp; RetornaApartamentoPorUsuarioSenha matches
        /// the portal pair instead.
        /// </summary>
        public PRT_ApartamentoDTO RetornaPorUsuarioSenha(string pUsuario, string pSenha)
        {
            try
            {
                ISession vSessao = ObterSessao;
                PRT_ApartamentoDTO vApartamento = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.UsuarioApp == pUsuario).And(a => a.SenhaApp == pSenha).List().FirstOrDefault();
                FecharSessao();
                return vApartamento;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Matches on UsuarioApp alone, with no password condition.
        /// </summary>
        public PRT_ApartamentoDTO RetornaPorUsuario(string pUsuario)
        {
            try
            {
                ISession vSessao = ObterSessao;
                PRT_ApartamentoDTO vApartamento = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.UsuarioApp == pUsuario).List().FirstOrDefault();
                FecharSessao();
                return vApartamento;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// When the client has several apartments, only the first row returned is kept.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoCliente(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                PRT_ApartamentoDTO vApartamento = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).List().FirstOrDefault();
                FecharSessao();
                return vApartamento;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public PRT_ApartamentoDTO RetornaApartamentoPorCodigoClienteNumeroApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                ISession vSessao = ObterSessao;
                PRT_ApartamentoDTO vApartamento = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).And(a => a.NumeroApartamento == pNumeroApartamento).List().FirstOrDefault();
                FecharSessao();
                return vApartamento;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only GenericADOException is caught and rethrown; any other exception propagates without
        /// passing through the catch.
        /// </summary>
        public PRT_ApartamentoDTO RetornaApartamentoPorUsuarioSenha(string pUsuario, string pSenha)
        {

            try
            {
                ISession vSessao = ObterSessao;
                PRT_ApartamentoDTO vApartamento = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.UsuarioPortal == pUsuario).And(a => a.SenhaPortal == pSenha).List().FirstOrDefault();
                FecharSessao();
                return vApartamento;
            }
            catch (GenericADOException e)
            {
                throw e;
            }
        }

        public int RetornaQuantidadeDeApartamento(int pCodigoCliente)
        {
            try
            {
                ISession vSessao = ObterSessao;
                // RowCount issues a count query instead of loading the apartments, and returns 0
                // for an unknown client.
                int vQuantidade = vSessao.QueryOver<PRT_ApartamentoDTO>().Where(w => w.CodigoCliente == pCodigoCliente).RowCount();
                FecharSessao();
                return vQuantidade;
            }
            catch(Exception e) 
            {
                // On failure the message goes to debug output, FecharSessao is called, and throw;
                // rethrows the original exception object.
                Debug.Print(e.Message);
                FecharSessao();
                throw;
            }
        }

        
    }

}

/*
 * Backs a biometric register screen scoped by client and apartment: it lists apartments,
 * biometrics, devices and people, computes the next position at client and at apartment level, and
 * saves biometric records. The DAO fields are created with the instance and shared by all methods.
 * Saving writes the record from View.Biometria, then passes the record's positions to the client
 * and apartment DAOs through AcresentaProximaPosicaoBiometria. Every method logs a failure through
 * GravarLogErro and rethrows it.
 */
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;

using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class BiometriaVirdiNegocios : DominioNegocios<IBiometriaVirdiView>
    {
        #region Atributos

        PRT_BiometriaDAO BiometriaDAO = new PRT_BiometriaDAO();
        PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();
        PRT_ApartamentoDAO ApartamentoDAO = new PRT_ApartamentoDAO();
        PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();
        PRT_ResidenteDAO ResidenteDAO = new PRT_ResidenteDAO();
        PRT_FuncionarioDAO FuncionarioDAO = new PRT_FuncionarioDAO();

        #endregion

        #region Construtores

        public BiometriaVirdiNegocios(IBiometriaVirdiView view) : base (view)
        {
            this.View = view;
        }
        #endregion

        #region Métodos

        public List<PRT_ApartamentoDTO> RetornarApartamentoPorCliente(int pCodigoCliente)
        {
            try
            {
                // Uses a new PRT_ApartamentoDAO rather than the ApartamentoDAO field, and returns
                // the result to the caller instead of setting it on the view.
                return new PRT_ApartamentoDAO().RetornarListaPorCodigoCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarApartamentoPorCliente");
                throw ex;
            }
        }

        public void RetornaBiometriasPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                // Fills the view's list rather than returning it; SalvarBiometria calls this to
                // refresh the list after a save.
                View.ListaBiometrias = BiometriaDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaBiometriasPorClienteApartamento");
                throw ex;
            }
        }

        public List<PRT_DispositivoDTO> RetornarDispositivosPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                return DispositivoDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarDispositivosPorClienteApartamento");
                throw ex;
            }
        }

        public List<PRT_ResidenteDTO> RetornarResidentesPorClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                // Residents and the apartment's employees are returned as one list of
                // PRT_ResidenteDTO. A null resident list becomes empty so employees can still be
                // added, and a null or empty employee list leaves the residents as they are.
                var residentes = ResidenteDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
                if (residentes == null)
                    residentes = new List<PRT_ResidenteDTO>();

                var funcionarios = FuncionarioDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
                if (funcionarios != null && funcionarios.Count > 0)
                {
                    foreach (var item in funcionarios)
                    {
                        // Only Codigo and Nome are copied from the employee; the " - FUNC." suffix
                        // on the name is the only thing that marks the entry as an employee, since
                        // the employee's code sits in the same field as resident codes.
                        var nova = new PRT_ResidenteDTO()
                        {
                            Codigo = item.Codigo,
                            Nome = item.Nome + " - FUNC.",
                        };
                        residentes.Add(nova);
                    }
                }
                return residentes;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarResidentesPorClienteApartamento");
                throw ex;
            }
        }

        /// <summary>
        /// The next position is one past the highest position in use (the DAO returns the highest
        /// position, not a count). Example: positions {1,3} yield 4.
        /// </summary>
        public int ProximaPosicaoBiometriaCliente(int pCodigoCliente)
        {
            try
            {
                int ProximaPosicaoBio = BiometriaDAO.QuantidadeBiometriasCadastradasPorCliente(pCodigoCliente);
                // Any DAO exception is logged and rethrown, so no default position is ever
                // returned.
                ProximaPosicaoBio++;
                return ProximaPosicaoBio;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ProximaPosicaoBiometriaCliente");
                throw ex;
            }
        }

        /// <summary>
        /// Next position scoped to one apartment, past the highest position already in use.
        /// </summary>
        public int ProximaPosicaoBiometriaClienteApartamento(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                int ProximaPosicaoBioApt = BiometriaDAO.QuantidadeBiometriasCadastradasPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
                ProximaPosicaoBioApt++;
                return ProximaPosicaoBioApt;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ProximaPosicaoBiometriaClienteApartamento");
                throw ex;
            }
        }

        public bool SalvarBiometria()
        {
            bool retorno = false;
            try
            {
                var biometria = View.Biometria;
                //Log
                string log = "";
                // The ?. makes this check false for a null biometria, so no log lookup happens; a
                // new record with Codigo 0 also gets an empty log.
                if (biometria?.Codigo > 0)
                {
                    PRT_BiometriaDTO usuoBD = BiometriaDAO.RetornarPorCodigo(biometria.Codigo);
                    if (usuoBD != null && usuoBD.Codigo > 0)
                        log = RetornaLogObjeto(usuoBD);
                }
                BiometriaDAO.GravarOuAtualizar(biometria, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BIOMETRIA VIRDI", log);
                // Runs after the record is written, passing the saved record's client position and
                // then its apartment position to the client and apartment DAOs; if either call
                // throws, the biometric record is already saved and the error is logged and
                // rethrown.
                ClienteDAO.AcresentaProximaPosicaoBiometria(biometria.CodigoCliente, biometria.NumeroPosicao);
                ApartamentoDAO.AcresentaProximaPosicaoBiometria(biometria.CodigoCliente, biometria.NumeroApartamento, biometria.NumeroPosicaoApartamento);
                View.Biometria = null;
                // Uses the local biometria, captured before View.Biometria was cleared, so the
                // client and apartment keys are still available for the reload.
                RetornaBiometriasPorClienteApartamento(biometria.CodigoCliente, biometria.NumeroApartamento);
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarBiometria");
                throw ex;
            }

            return retorno;
        }

        #endregion
    }
}

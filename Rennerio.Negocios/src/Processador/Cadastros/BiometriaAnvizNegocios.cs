/*
 * Backs a biometric register screen: it loads, saves and deletes biometric records for a client
 * and apartment through PRT_BiometriaDAO, and looks up or saves RFID devices and biometric
 * terminals. Save and delete read the record from View.Biometria, write it, refresh
 * View.ListaBiometrias and then clear View.Biometria. The BiometriaDAO field is assigned only
 * inside RetornaBiometriasCadastradas, so save and delete depend on that method having run on this
 * instance first. Every method logs a failure through GravarLogErro and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Cadastros
{
    public class BiometriaAnvizNegocios : DominioNegocios<IBiometriaAnvizView>
    {
        private PRT_BiometriaDAO BiometriaDAO;
        private PRO_TerminalBiometricoDAO TerminalBiometricoDAO;
        private PRT_DispositivoDAO DispositivoDAO;
        public BiometriaAnvizNegocios(IBiometriaAnvizView view) : base(view)
        {

        }

        public PRT_DispositivoDTO RetornaDispositivoPorHexOuSerial(int pCodigoCliente, string pHex)
        {
            try
            {
             // The device type is fixed to "RFID" and pHex is passed as the serial, so only RFID
             // devices of that client can match.
             return new PRT_DispositivoDAO().RetornaDispositivoPorClienteTipoSerial(pCodigoCliente, "RFID", pHex);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaDispositivoPorHexOuSerial");
                throw ex;
            }
        }

        public PRT_DispositivoDTO SalvarOuAtualizarDispositivo(PRT_DispositivoDTO pDispositivo)
        {
        try
        {
            // The audit label "CADASTRO BIOMETRIA ANVIZ" differs from the "CADASTRAR - BIOMETRIA
            // ANVIZ" label used for biometric records, so device changes and biometric changes are
            // recorded under separate labels.
            return new PRT_DispositivoDAO().GravarOuAtualizar(pDispositivo, UsuarioConectado.NomeUsuario, true, "CADASTRO BIOMETRIA ANVIZ", "");
        }
        catch (Exception ex)
        {
            GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarDispositivo");
            throw ex;
        }
      }

      public PRT_DispositivoDTO RetornarDispositivoCodigo(int pCodigo)
        {
            try
            {
                DispositivoDAO = new PRT_DispositivoDAO();
                return DispositivoDAO.RetornarPorCodigo(pCodigo);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornarDispositivoCodigo");
                throw ex;
            }
      }


        public bool SalvarOuAtualizarBiometria()
        {
            bool retorno = false;

            try
            {
                PRT_BiometriaDTO biometria = View.Biometria;

                // A position of zero or less means none was chosen, so the smallest positive
                // number not yet used by any of the client's biometrics is assigned, and gaps are
                // reused. Example: occupied {1, 2, 4} gives 3, and a client with no biometrics
                // gets 1.
                if (biometria.NumeroPosicao <= 0)
                {
                    var biometriasCadastradas = BiometriaDAO.RetornaListaPorCliente(biometria.CodigoCliente);
                    var numerosOcupados = biometriasCadastradas.Select(s => s.NumeroPosicao).ToList();

                    int novoNumero = 1;
                    while (numerosOcupados.Contains(novoNumero))
                    {
                        novoNumero++;
                    }

                    biometria.NumeroPosicao = novoNumero;
                }

                string log = "";
                // For an existing record, the stored version is turned into a log string before
                // the write, so it reflects the state prior to this save; new records pass an
                // empty log.
                if (biometria.Codigo > 0)
                {
                    PRT_BiometriaDTO usuoBD = BiometriaDAO.RetornarPorCodigo(biometria.Codigo);
                    if (usuoBD != null && usuoBD.Codigo > 0)
                        log = RetornaLogObjeto(usuoBD);
                }
                BiometriaDAO.GravarOuAtualizar(biometria, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BIOMETRIA ANVIZ", log);
                // The list is reloaded from the local biometria, which still holds the client and
                // apartment, before View.Biometria is cleared.
                RetornaBiometriasCadastradas(biometria.CodigoCliente, biometria.NumeroApartamento);
                View.Biometria = null;
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarBiometria");
                throw ex;
            }


            return retorno;
        }
        public bool ExcluirBiometria()
        {
            bool retorno = false;

            try
            {
                PRT_BiometriaDTO biometria = View.Biometria;
                BiometriaDAO.Excluir(biometria, UsuarioConectado.NomeUsuario, true, "CADASTRAR - BIOMETRIA ANVIZ");
                RetornaBiometriasCadastradas(biometria.CodigoCliente, biometria.NumeroApartamento);
                View.Biometria = null;
                retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "ExcluirBiometria");
                throw ex;
            }


            return retorno;
        }

        public void RetornaBiometriasCadastradas(int pCodigoCliente, string pNumeroApartamento)
        {
            try
            {
                // A fresh DAO is created on each call and kept in the field, replacing any earlier
                // instance used by save and delete.
                BiometriaDAO = new PRT_BiometriaDAO();
                View.ListaBiometrias = BiometriaDAO.RetornaListaPorClienteApartamento(pCodigoCliente, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaBiometriasCadastradas");
                throw ex;
            }
        }

        public List<PRO_TerminalBiometricoDTO> RetornaListaTerminaisPorCliente(int pCodigoCliente)
        {
            try
            {
                TerminalBiometricoDAO = new PRO_TerminalBiometricoDAO();
                return TerminalBiometricoDAO.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaListaTerminaisPorCliente");
                throw ex;
            }
        }
    }
}

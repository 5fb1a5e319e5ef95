/*
 * Each method creates a new DAO for its single call, so the instance holds no state besides its
 * view. The lookups for users, devices and open events take the first match or null. The saves for
 * passages and events return true once written. Every method except
 * AtualizarDataHoraUltimoRecebimento logs any exception through GravarLogErro and rethrows it.
 */
using System;
using System.Linq;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoRemoteMIPNegocios : DominioNegocios<IConexaoRemoteMIPView>
    {
        public ConexaoRemoteMIPNegocios(IConexaoRemoteMIPView view) : base(view)
        {
        }

        public PRT_Int_UsuarioDTO RetornaUsuarioPorClienteID(int pCodigoCliente, int pNumeroUsuario)
        {
            try
            {
                // FirstOrDefault gives null when no user with this number is registered for the
                // client, so callers must handle null.
                return new PRT_Int_UsuarioDAO().RetornaListaPorClienteID(pCodigoCliente, pNumeroUsuario).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaUsuarioPorClienteID");
                throw ex;
            }
        }

        public PRO_Int_DispositivosDTO RetornaDispositivoPorClienteEndereco(int pCodigoCliente, int pEndereco)
        {
            try
            {
                // The device is matched by client and address; null comes back when none matches,
                // and only the first of several matches is returned.
                return new PRO_Int_DispositivosDAO().RetornaListaDispositivosPorClienteEndereco(pCodigoCliente, pEndereco).FirstOrDefault();
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "RetornaDispositivoPorClienteEndereco");
                throw ex;
            }
        }

        /// <summary>
        /// True means the passage was written; a failure is logged and rethrown, never returned as
        /// false.
        /// </summary>
        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool grav = false;
            try
            {
                new PRO_PassagemDAO().GravarOuAtualizar(pPassagemDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarPassagem");
                throw ex;
            }
            return grav;
        }

        /// <summary>
        /// Defaults match the PABX version: leitora 1 and an empty apartment string when omitted.
        /// </summary>
        public PRT_EventoDTO ValidaExistenciaDoEventoEmAberto(int pCodigoCliente, string pContactID, int pNumeroLeitora = 1, string pNumeroApartamento = "")
        {
            try
            {
                return new PRT_EventoDAO().ValidaExistenciaDoEventoEmAberto(pCodigoCliente, pContactID, pNumeroLeitora, pNumeroApartamento);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "ValidaExistenciaDoEventoEmAberto");
                throw ex;
            }
        }

        /// <summary>
        /// Same contract as GravarPassagem: true after the save, exceptions logged and rethrown.
        /// </summary>
        public bool GravarEventoDTO(PRT_EventoDTO pEventoDTO)
        {
            bool grav = false;
            try
            {
                new PRT_EventoDAO().GravarOuAtualizar(pEventoDTO);
                grav = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, GetType().Name, "", ex, "GravarEventoDTO");
                throw ex;
            }
            return grav;
        }

        public void AtualizarDataHoraUltimoRecebimento(int pCodigo)
        {
            // The timestamp is the local clock of this process at the call; there is no try/catch,
            // so a DAO failure propagates unlogged.
            new PRO_Int_Remote_MipDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, DateTime.Now);
        }
    }
}

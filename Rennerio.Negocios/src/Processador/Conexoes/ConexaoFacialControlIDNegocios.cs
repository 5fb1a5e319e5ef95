/*
 * Business layer behind the ControlID facial connection view: it looks up a facial terminal by ID,
 * records panic events and passages, and stamps a biometric terminal's last-receipt time. Each
 * method creates a fresh DAO per call, so no state is kept between calls. Lookups and writes log
 * failures through GravarLogErro and rethrow them to the caller, while the last-receipt update
 * swallows every error. SalvarEventoPanico runs two lookups in order and writes only when neither
 * finds an event.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Conexoes;
using System;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoFacialControlIDNegocios : DominioNegocios<IConexaoFacialControlIDView>
    {
        public ConexaoFacialControlIDNegocios(IConexaoFacialControlIDView view) : base(view)
        {
            // Sets View again, after the base constructor has already received the same view.
            View = view;
        }

        public PRO_ControlID_FacialDTO RetornaTerminalPorID(string pID)
        {
            try
            {
                return new PRO_ControlIDFacialDAO().RetornaFacialControlIDPorID(pID);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "RetornaTerminalPorID");
                throw ex;
            }
        }

        public void SalvarEventoPanico(PRT_EventoDTO pEvento)
        {
            try
            {
                PRT_EventoDTO Evento = new PRT_EventoDAO().RetornaEventoIDEventoControlID(pEvento.NumeroLeitora, pEvento.CodigoCliente);

                // A null result and a result with Codigo 0 both count as no matching event for
                // this reader and client.
                if (Evento is null || (!(Evento is null) && Evento.Codigo == 0))
                {
                    // This second lookup passes only the client and the ContactID, not the reader
                    // number. Only if it also finds nothing is pEvento written; otherwise the
                    // panic event is dropped without error.
                    Evento = new PRT_EventoDAO().ValidaExistenciaDoEventoEmAbertoSemLeitora(pEvento.CodigoCliente, pEvento.ContactID);
                    if (Evento is null || (!(Evento is null) && Evento.Codigo == 0))
                        new PRT_EventoDAO().GravarOuAtualizar(pEvento);
                }
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarEventoPanico");
                throw ex;
            }
        }

        public bool GravarPassagem(PRO_PassagemDTO pPassagemDTO)
        {
            bool Retorno = false;
            try
            {
                new PRO_PassagemDAO().GravarOuAtualizar(pPassagemDTO);
                Retorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "GravarPassagem");
                // This method rethrows with throw;, which keeps the original stack trace. Because
                // every failure propagates, the method can only ever return true.
                throw;
            }

            return Retorno;
        }

        public void AtualizaUltimoRecebimento(int pCodigo, DateTime pDataHora)
        {
            try
            {
                // Any failure here is silently ignored and not logged, so a missed timestamp never
                // stops the caller.
                new PRO_TerminalBiometricoDAO().AtualizarDataHoraUltimoRecebimento(pCodigo, pDataHora);
            }
            catch
            {
            }
        }
    }
}

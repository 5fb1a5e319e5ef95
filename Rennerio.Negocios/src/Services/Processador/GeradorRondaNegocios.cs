/*
 * Creates round events for a client and lists the client-round associations. GerarRonda builds an
 * event with a fixed ContactID and saves it through PRT_EventoDAO. ListRondaPraHora returns what
 * ADM_AssociaClienteRondaDAO.RetornarTodos gives. Both rethrow failures unchanged and log nothing.
 */
using Rennerio.Negocios.Base;
using Rennerio.View.Services.Processador;
using Rennerio.DataAccess;
using Rennerio.Classes;
using System;
using System.Collections.Generic;

namespace Rennerio.Negocios.Services.Processador
{
    public class GeradorRondaNegocios : DominioNegocios<IGeradorRondaView>
    {
        #region Propriedades

        readonly ADM_AssociaClienteRondaDAO rondaDAO;
        readonly PRT_EventoDAO eventoDAO;

        #endregion

        public GeradorRondaNegocios(IGeradorRondaView view) : base(view)
        {
            this.rondaDAO = new ADM_AssociaClienteRondaDAO();
            this.eventoDAO = new PRT_EventoDAO();
        }

        public void GerarRonda(int pCodigoCliente)
        {
            try
            {
                PRT_EventoDTO lPRT_EventoDTO = new PRT_EventoDTO();

                lPRT_EventoDTO.CodigoCliente = pCodigoCliente;
                lPRT_EventoDTO.ContactID = "R100";
                // Arrival, attendance and generation times all share one database timestamp, so
                // the event is recorded as attended at the moment it is created.
                lPRT_EventoDTO.DataHoraChegada = this.DataHoraBanco();
                lPRT_EventoDTO.DataHoraAtendimento = lPRT_EventoDTO.DataHoraChegada;
                lPRT_EventoDTO.DataHoraGerouEvento = lPRT_EventoDTO.DataHoraChegada;
                // Plate and sector are set to 0, status to "A" and the user name to empty before
                // saving.
                lPRT_EventoDTO.CodigoPlaca = 0;
                lPRT_EventoDTO.CodigoSetor = 0;
                lPRT_EventoDTO.StatusEvento = "A";
                lPRT_EventoDTO.NomeUsuario = "";

                this.eventoDAO.GravarOuAtualizar(lPRT_EventoDTO, "", false, "", "");
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// No hour filter is applied here; the caller receives the DAO's full list.
        /// </summary>
        public List<ADM_AssociaClienteRondaDTO> ListRondaPraHora()
        {
           try
            {
                return this.rondaDAO.RetornarTodos();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }

    
}

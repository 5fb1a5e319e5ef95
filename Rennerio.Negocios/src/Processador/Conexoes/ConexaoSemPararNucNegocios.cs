/*
 * Stores passages and events for a NUC connection and looks up devices and UHF antennas for the
 * client that View.Nuc identifies. The two save methods catch their own exceptions, log them and
 * print the message to the debug output, then return false. Unlike the other connection classes,
 * they never rethrow. Events go through a duplicate check and a maintenance check before they are
 * written.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class ConexaoSemPararNucNegocios : DominioNegocios<IConexaoSemPararNucView>
    {
        /// <summary>
        /// Shared DAO instances, created once per business object and reused by every method.
        /// </summary>
        PRO_PassagemDAO passagemDAO = new PRO_PassagemDAO();
        PRT_EventoDAO eventoDAO = new PRT_EventoDAO();
        PRT_DispositivoDAO dispositivoDAO = new PRT_DispositivoDAO();
        PRO_AntenaUHFDAO antenaDAO = new PRO_AntenaUHFDAO();

        public ConexaoSemPararNucNegocios(IConexaoSemPararNucView view) : base(view)
        {
        }

        /// <summary>
        /// Returns true after the passage is written and false if the save throws, so callers must
        /// check the result.
        /// </summary>
        public bool SalvarOuAtualizarAcesso(PRO_PassagemDTO pAcessoDTO)
        {
            try
            {
                //salva o acesso
                passagemDAO.GravarOuAtualizar(pAcessoDTO);                
                return true;
                
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarAcesso");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Returns true whether the event was written or skipped as a duplicate, and false only
        /// when an exception occurs.
        /// </summary>
        public bool SalvarOuAtualizarEvento(PRT_EventoDTO pEventoDTO)
        {            
            try
            {
                // verificar se existe algum evento em aberto para o mesmo evento horario e placa - não grava repetido caso exista
                var eventoDTO = eventoDAO.ValidaExistenciaDoEventoEmAberto(pEventoDTO.CodigoCliente, pEventoDTO.ContactID, pEventoDTO.CodigoPlaca, pEventoDTO.NumeroLeitora, pEventoDTO.CodigoSetor);                

                // verificar se o cliente está em manutenção / inibição de evento
                PRO_ManutencaoDTO manutencaoDTO = eventoDAO.ValidaSeEstaEmManutencaoInibicao(pEventoDTO.CodigoCliente, DateTime.Now);
                // A maintenance or inhibition match marks the event with status "M" and copies the
                // maintenance note into InfoLOG. This changes the caller's DTO even when a
                // duplicate means it is never saved.
                if (manutencaoDTO != null)
                {
                    pEventoDTO.StatusEvento = "M";
                    pEventoDTO.InfoLOG = manutencaoDTO.Observacao;
                }
                                
                // gravar caso não exista um evento repetido na tabela de evento
                if (eventoDTO == null)
                    eventoDAO.GravarOuAtualizar(pEventoDTO);

                // Example: an open event already exists for the same client, ContactID, plate,
                // leitora and sector, so nothing is written and the method still returns true.
                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "", ex, "SalvarOuAtualizarEvento");
                Debug.Print(ex.Message);
            }

            return false;
        }


        /// <summary>
        /// Requires View.Nuc to be set, since the client code comes from it; the tag is matched
        /// among that client's vehicle devices.
        /// </summary>
        public PRT_DispositivoDTO RetornaDispositivo(string tag)
        {
            return dispositivoDAO.RetornaDispositivoVeicularPorClienteCode(View.Nuc.CodigoCliente, tag);
        }

        /// <summary>
        /// Also depends on View.Nuc for the client code; the antenna is chosen by that client's
        /// lane number.
        /// </summary>
        public PRO_AntenaUHFDTO RetornaAntena(int numPista)
        {
            return antenaDAO.RetornaPorClienteNumeroPista(View.Nuc.CodigoCliente, numPista);
        }

        public bool AtualizarUltimaPassagemAntena(PRO_AntenaUHFDTO pAntena)
        {
            // The timestamp is written into the caller's antenna object before saving, so the
            // caller sees the new value even if the save fails.
            pAntena.DataUltimoRecebimento = DateTime.Now;            
            var result = antenaDAO.GravarOuAtualizar(pAntena, "MANAGER");
            // A non-null result from the DAO counts as success; any exception from the save is not
            // caught here.
            if (result != null) { return true; }

            return false;
        }
        
    }
}

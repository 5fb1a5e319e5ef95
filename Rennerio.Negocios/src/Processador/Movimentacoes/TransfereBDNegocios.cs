/*
 * Works through stored closed events, passages and log entries one day at a time. It finds the
 * oldest record of each kind and lists each kind for a given day or a date range. It deletes
 * records either by a list already read or by day. Nothing here catches or logs errors, so every
 * DAO failure reaches the caller. The four DAOs are created in the constructor and shared by all
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.DataAccess;
using Rennerio.Classes;

namespace Rennerio.Negocios.Processador.Movimentacoes
{
    public class TransfereBDNegocios
    {
        private PRT_EventoFechadoDAO eventoFechadoDAO;
        private PRO_PassagemDAO passagemDAO;
        private ADM_LOGDAO logDAO;
        private ADM_ParametroDAO parametroDAO;


        public TransfereBDNegocios()
        {
            parametroDAO = new ADM_ParametroDAO();
            eventoFechadoDAO = new PRT_EventoFechadoDAO();
            logDAO = new ADM_LOGDAO();
            passagemDAO = new PRO_PassagemDAO();
        }

        /// <summary>
        /// When no closed event exists, it returns DateTime.Now instead of null, so callers always
        /// get a date. The passage and log methods below use the same fallback.
        /// </summary>
        public DateTime dataHoraDoEventoMaisAntigo()
        {
            PRT_EventoFechadoDTO eventoDTO = eventoFechadoDAO.retornaEventoDataMaisAntigo();
            return (eventoDTO != null) ? eventoDTO.DataHoraChegada : DateTime.Now;
        }

        public DateTime dataHoraDaPassgemMaisAntigo()
        {
            PRO_PassagemDTO entradaPassagemDTO = passagemDAO.retornaPassagensDataMaisAntigo();
            return (entradaPassagemDTO != null) ? entradaPassagemDTO.DataHora : DateTime.Now;
        }

        public DateTime dataHoraDaLogMaisAntigo()
        {
            ADM_LOGDTO entradaLogDTO = logDAO.retornaLogDataMaisAntigo();
            return (entradaLogDTO != null) ? entradaLogDTO.DataHora : DateTime.Now;
        }

        public List<PRT_EventoFechadoDTO> retornaListaEventoFechadPorDia(DateTime pDia)
        {
            return eventoFechadoDAO.RetornaListaEventosPorDia(pDia);
        }

        public List<PRO_PassagemDTO> retornaListaPassagensPorDia(DateTime pDia)
        {
            return passagemDAO.RetornaListaPassagensPorDia(pDia);
        }

        public List<ADM_LOGDTO> retornaListaLogsPorDia(DateTime pDia)
        {
            return logDAO.RetornaListaLogsPorDia(pDia);
        }

        /// <summary>
        /// The list overloads delete exactly the records passed in. The DateTime overloads further
        /// down share these names but delete by day through a different DAO call.
        /// </summary>
        public void excluirEventosFechadosPorLista(List<PRT_EventoFechadoDTO> logs)
        {
            eventoFechadoDAO.ExcluirEventosPorLista(logs);
        }

        public void excluirPassagensPorLista(List<PRO_PassagemDTO> logs)
        {
            passagemDAO.ExcluirPassagensPorLista(logs);
        }

        public void excluirLogsPorLista(List<ADM_LOGDTO> logs)
        {
            logDAO.ExcluirLogsPorLista(logs);
        }
        /// <summary>
        /// Removes every closed event for pDia without reading them first.
        /// </summary>
        public void excluirEventosFechadosPorLista(DateTime pDia)
        {
            eventoFechadoDAO.RemoverEventosPorDia(pDia);
        }

        public void excluirPassagensPorLista(DateTime pDia)
        {
            passagemDAO.RemoverPassagensPorDia(pDia);
        }

        public void excluirLogsPorLista(DateTime pDia)
        {
            logDAO.RemoverLogsPorDia(pDia);
        }

        /// <summary>
        /// This property is not cached: each read of ParametroDTO queries the parameters again.
        /// </summary>
        public ADM_ParametroDTO ParametroDTO { get {  return parametroDAO.RetornaParametro(); } }

        /// <summary>
        /// Both bounds are passed straight to the DAO, which decides how they are compared.
        /// </summary>
        public List<PRT_EventoFechadoDTO> RetornaListaEventoFechado(DateTime pDataHoraInicio, DateTime pDataHoraFinal)
        {
            return eventoFechadoDAO.RetornaListaEventosAteData(pDataHoraInicio, pDataHoraFinal);
        }

        public List<PRO_PassagemDTO> RetornaListaPassagens(DateTime pDataInicio, DateTime pDataHoraFinal)
        {
            return passagemDAO.RetornaListaPassagensAteData(pDataInicio, pDataHoraFinal);
        }
    }

    /// <summary>
    /// Plain holder for database connection settings. Porta is a string, and no value is checked
    /// here.
    /// </summary>
    public class BancoDeDados
    {
        public string Host { get; set; }
        public string Porta { get; set; }
        public string CatologoInicial { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
    }
}

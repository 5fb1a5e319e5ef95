/*
 * Lists PRT_VisitaDTO visits for a client inside a time window, optionally narrowed to one
 * apartment number, through the session from DataObject.
 */
using Rennerio.Classes;
using Rennerio.DataAccess.V2.Base;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Rennerio.DataAccess.V2
{
    public class PRT_VisitaDAO : DataObject<PRT_VisitaDTO>
    {
        public List<PRT_VisitaDTO> RetornaVisitasPorApartamento(int pCodigoCliente, string pNumApartmaneto, DateTime dataInicial, DateTime dataFinal)
        {
            try
            {
                // Both date bounds are strict. With a window of 08:00 to 18:00, a visit stamped
                // exactly 08:00 or 18:00 is left out.
                return Sessao.QueryOver<PRT_VisitaDTO>().Where(w => w.CodigoCliente == pCodigoCliente
                                                                                 && w.NumeroApartamento == pNumApartmaneto
                                                                                 && w.DataHoraVisita > dataInicial
                                                                                 && w.DataHoraVisita < dataFinal).List().ToList();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", ex);
            }
        }

        public List<PRT_VisitaDTO> RetornaVisitasPorCliente(DateTime dataInicial, DateTime dataFinal, int pCodigoCliente)
        {
            try
            {
                var sessao = Sessao;

                // List().ToList() loads every row into memory first, so the returned list stays
                // usable after the session is closed below.
                var retorno = sessao.QueryOver<PRT_VisitaDTO>().Where(w => w.CodigoCliente == pCodigoCliente
                                                                                             && w.DataHoraVisita > dataInicial
                                                                                             && w.DataHoraVisita < dataFinal).List().ToList();
                // Of the two methods here, only this one closes the session after querying.
                // RetornaVisitasPorApartamento leaves it open.
                sessao.Close();

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao retornar a lista.", ex);
            }
        }
    }
}

/*
 * Serves the vacation screen by listing employees and loading an employee's vacation records into
 * View.ListaFerias for a date range. By default that range is the current year according to the
 * database clock. Every method logs failures through GravarLogErro and rethrows them.
 * ExcluirFerias and GravarFerias clear view state and reload that year's list for the record's
 * employee.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.RecursosHumanos.Cadastros;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class FeriasNegocios : DominioNegocios<IFeriasView>
    {
        public FeriasNegocios(IFeriasView view)
            : base(view)
        {
            View = view;
        }
        public List<RH_FuncionarioDTO> RetornarTodosFuncionario()
        {
            try
            {
                return new RH_FuncionarioDAO().RetornarTodos();
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        public void RetornarListaAusenciasPorAno(int pCodigoFuncionario)
        {
            try
            {
                // Uses the database server's time, not the local clock, to pick the year. A server
                // date anywhere in year Y gives the range 1 January of Y to 31 December of Y, with
                // the end at the midnight that starts that day.
                DateTime dtAtual = DataHoraBanco();
                RetornarFeriasFuncionarioCodigo(pCodigoFuncionario, new DateTime(dtAtual.Year, 01, 01), new DateTime(dtAtual.Year, 12, 31));
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; } 
        }
        public void RetornarFeriasFuncionarioCodigo(int pCodigoFuncionario, DateTime dtInicial, DateTime dtFinal)
        {
            try
            {
                View.ListaFerias = new RH_FeriasDAO().RetornarFeriasFuncionarioData(pCodigoFuncionario, dtInicial, dtFinal);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; } 
        }
        public bool ExcluirFerias(RH_FeriasDTO pRH_FeriasDTO)
        {
            bool red = false;
            try
            {
                // The list is cleared before the reload, so if the reload throws, the view is left
                // holding null.
                View.ListaFerias = null;
                RetornarListaAusenciasPorAno(pRH_FeriasDTO.CodigoFuncionario);
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            // Only true is ever returned; failures reach the caller as exceptions instead.
            return red;
        }
        public bool GravarFerias(RH_FeriasDTO pRH_FeriasDTO)
        {
            bool red = false;
            try
            {
                // Clears the edited record rather than the list; the list itself is replaced by
                // the reload.
                View.Ferias = null;
                RetornarListaAusenciasPorAno(pRH_FeriasDTO.CodigoFuncionario);
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; } 
            return red;
        }
    }
}

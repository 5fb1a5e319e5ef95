/*
 * Serves the probation-period screen by listing employees and loading an employee's
 * experience-period records into View.ListaPrazoExperiencia for a date range.
 * RetornarListaAusenciasPorAno loads these records for the current year, taking the year from the
 * database clock. The save and delete methods reload that list for the record's employee and
 * return true. Errors are logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Negocios.Base;
using Rennerio.View;
using Rennerio.View.RecursosHumanos.Cadastros;
using Rennerio.DataAccess;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class PrazoExperienciaNegocios : DominioNegocios<IPrazoExperienciaView>
    {
        public PrazoExperienciaNegocios(IPrazoExperienciaView view)
            : base(view)
        {
            View = view;
        }
        public void RetornarListaAusenciasPorAno(int pCodigoFuncionario)
        {
            try
            {
                // The year comes from the database server clock. The range runs from 1 January to
                // 31 December of that year, with the end at the midnight that starts 31 December.
                DateTime dtAtual = DataHoraBanco();
                RetornaListaPrazoPorCodigoFuncioarData(pCodigoFuncionario, new DateTime(dtAtual.Year, 01, 01), new DateTime(dtAtual.Year, 12, 31));
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
        }
        public void RetornaListaPrazoPorCodigoFuncioarData(int pCodigoFuncionario, DateTime dtInicio, DateTime dtFinal)
        {
            try
            {
                // Overwrites the view list directly. On failure the list is left as it was, and
                // the exception goes to the caller.
                View.ListaPrazoExperiencia = new RH_PrazoExperienciaDAO().RetornaListaPrazoPorCodigoFuncioarData(pCodigoFuncionario, dtInicio, dtFinal);
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            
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
        public bool ExcluirPrazoDeExperiencia(RH_PrazoExperienciaDTO pCodigoFuncionario)
        {
            bool red = false;
            try
            {
                // The parameter is a RH_PrazoExperienciaDTO; only its CodigoFuncionario is used,
                // to reload the current year's list.
                RetornarListaAusenciasPorAno(pCodigoFuncionario.CodigoFuncionario);                
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
        public bool GravarPrazoExperiencia(RH_PrazoExperienciaDTO pRH_PrazoExperienciaDTO)
        {
            bool red = false;
            try
            {
                // Reloads the current year's periods for the record's employee; nothing else from
                // the DTO is read.
                RetornarListaAusenciasPorAno(pRH_PrazoExperienciaDTO.CodigoFuncionario);
                red = true;
            }
            catch (Exception ex)
            { GravarLogErro(Application.ProductName, GetType().Name, "", ex, ""); throw ex; }
            return red;
        }
    }
}

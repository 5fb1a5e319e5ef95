/*
 * Serves the absence-registration screen. It loads an employee's absences for a date range into
 * View.ListaAusencias, with a shortcut for the current calendar year, and supplies the employee
 * list. It also translates between absence labels and the two-letter codes stored in the database.
 * ExcluirAusencias and GravarAusencias both call the yearly reload for the DTO's employee and
 * report true. Every failure outside the two converters is logged through GravarLogErro with the
 * product and class name, then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.RecursosHumanos.Cadastros;

namespace Rennerio.Negocios.RecursosHumanos.Cadastros
{
    public class AusenciaNegocios : DominioNegocios<IAusenciaView>
	{

        public AusenciaNegocios(IAusenciaView view) : base(view)
		{
            this.View = view;
		}

        /// <summary>
        /// Takes the year from DataHoraBanco, so the range follows the database clock rather than
        /// the machine's. For a database date in year Y the call covers 1 January Y 00:00 to 31
        /// December Y 00:00.
        /// </summary>
        public void RetornarListaAusenciasPorAno(int pCodigoFuncionario)
        {
            try
            {
                DateTime lDataAtual = DataHoraBanco();

                RetornarAusenciasPorFuncionario(pCodigoFuncionario, new DateTime(lDataAtual.Year, 1, 1), new DateTime(lDataAtual.Year, 12, 31));
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Replaces View.ListaAusencias with the DAO's result for this employee and range; how the
        /// two bounds are compared is decided inside RetornarAusenciasCodigoData.
        /// </summary>
        public void RetornarAusenciasPorFuncionario(int pFuncionario, DateTime pDataHoraInicial, DateTime pDataHoraFinal)
        {
            try
            {
                View.ListaAusencias = new RH_AusenciasDAO().RetornarAusenciasCodigoData(pFuncionario, pDataHoraInicial, pDataHoraFinal);
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }


        /// <summary>
        /// Returns the employee list to the caller instead of setting it on the view.
        /// </summary>
        public List<RH_FuncionarioDTO> RetornarTodosFuncionario()
        {
            try
            {
                return new RH_FuncionarioDAO().RetornarTodos();
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reloads the current year's absences for the DTO's CodigoFuncionario. The catch logs and
        /// rethrows, so the method returns true or throws, and false never reaches the caller.
        /// </summary>
        public bool ExcluirAusencias(RH_AusenciasDTO pRH_AusenciasDTO)
        {
            bool lretorno = false;
            try
            {
                RetornarListaAusenciasPorAno(pRH_AusenciasDTO.CodigoFuncionario);
                lretorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }

            return lretorno;
        }

        public bool GravarAusencias(RH_AusenciasDTO pRH_AusenciasDTO)
        {
            bool lretorno = false;
            try
            {
                // Clears the view's current absence before reloading the year's list; as in
                // ExcluirAusencias, the result is true or an exception.
                View.Ausencias = null;
                RetornarListaAusenciasPorAno(pRH_AusenciasDTO.CodigoFuncionario);
                lretorno = true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
                throw ex;
            }

            return lretorno;
        }



        /// <summary>
        /// Maps each screen label to its stored code by exact, case- and accent-sensitive
        /// comparison. ConverterBancoLegenda is its inverse, so "Férias" becomes "FS" and "FS"
        /// becomes "Férias" again.
        /// </summary>
        public string ConverterLegendaBanco(string pLegenda)
        {
            try
            {
                if (pLegenda == "Falta apenas com declaração horas")
                    return "FT";

                if (pLegenda == "Falta com atestado")    //CA
                    return "CA";

                if (pLegenda == "Falta sem atestado")  //SA
                    return "SA";

                if (pLegenda == "Feriado")  //FR
                    return "FR";

                if (pLegenda == "Férias")
                    return "FS";

                if (pLegenda == "Funcionário Afastado / Caixa")   //AC
                    return "AC";

                if (pLegenda == "Funcionário Novo")   //FN
                    return "FN";

                if (pLegenda == "Licença Maternidade/Paternidade")
                    return "MP";

                if (pLegenda == "Licença por Casamento") //LC
                    return "LC";

                    // Any label not matched above, null included, falls through to "LT", which
                    // ConverterBancoLegenda turns into "Luto" through its own fallback.
                    return "LT";

            }
            catch (Exception)
            {
                throw;
            }



        }


        /// <summary>
        /// Inverse of ConverterLegendaBanco; codes are matched exactly, so a lower-case "fs" is not
        /// recognised and takes the fallback below.
        /// </summary>
        public string ConverterBancoLegenda(string pLegenda)
        {
            try
            {
                if (pLegenda == "FT")    //Falta apenas com declaração horas
                    return "Falta apenas com declaração horas";

                if (pLegenda == "CA") //Falta com atestado
                    return "Falta com atestado";

                if (pLegenda == "SA")  //Falta sem atestado
                    return "Falta sem atestado";

                if (pLegenda == "FR") //Feriado
                    return "Feriado";

                if (pLegenda == "FS") //Férias
                    return "Férias";

                if (pLegenda == "AC") //Funcionário Afastado / Caixa
                    return "Funcionário Afastado / Caixa";

                if (pLegenda == "FN") //Funcionário Novo
                    return "Funcionário Novo";


                if (pLegenda == "MP") //Licença Maternidade/Paternidade
                    return "Licença Maternidade/Paternidade";

                if (pLegenda == "LC") //Licença por Casamento
                    return "Licença por Casamento";

                    // Any code not listed above, null included, yields "Luto", so an unknown
                    // stored code is shown as that label and not rejected.
                    return "Luto";

            }
            catch (Exception)
            {
                throw;
            }



        }

    }
}

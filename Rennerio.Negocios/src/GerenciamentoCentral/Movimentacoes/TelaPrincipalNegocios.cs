/*
 * Checks whether the licence stored in the parameters allows one more mesa or one more client.
 * Both checks read Parametro.Licensa, pass it through DecodificarLicensa unless it already
 * contains the text "nomeEmpresa", parse it as JSON into Licensa, and compare the stored count
 * plus one with the licensed quantity.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Framework.Util;
using Rennerio.Negocios.Base;
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Newtonsoft.Json;
using System;
using System.Linq;

namespace Rennerio.Negocios.GerenciamentoCentral.Movimentacoes
{
    public class TelaPrincipalNegocios : DominioNegocios<ITelaPrincipalView>
    {
        ADM_MesaDAO mesaDAO = new ADM_MesaDAO();

        PRT_ClienteDAO ClienteDAO = new PRT_ClienteDAO();

        public TelaPrincipalNegocios(ITelaPrincipalView view) : base(view)
        {

        }
        /// <summary>
        /// Returns true when there is no licence or when tipoLicensa is neither "1" nor "3".
        /// Example: with qtdPAs 5, four stored mesas give 5 and the check passes; five stored mesas
        /// give 6 and it returns false.
        /// </summary>
        public bool VerificarLicensaMesa()
        {
            if (Parametro.Licensa != null)
            {
                string licensa = Parametro.Licensa;

                if (!licensa.Contains("nomeEmpresa"))
                {
                    licensa = DecodificarLicensa(licensa);
                }

                Licensa l = JsonConvert.DeserializeObject<Licensa>(licensa);


                if (l.tipoLicensa.Equals("1") || l.tipoLicensa.Equals("3"))
                {
                    int resultado = mesaDAO.RetornarCount() + 1;
                    if (resultado > l.qtdPAs)
                    {
                        return false;
                    }
                    else
                        return true;
                }
            }
            return true;
        }     
        public bool VerificarLicensaCliente()
        {
            if (Parametro.Licensa != null)
            {
                string licensa = Parametro.Licensa;

                if (!licensa.Contains("nomeEmpresa"))
                {
                    licensa = DecodificarLicensa(licensa);
                }

                Licensa l = JsonConvert.DeserializeObject<Licensa>(licensa);


                // Types "2" and "3" limit clients against qtdContas, so type "3" is checked by
                // both methods.
                if (l.tipoLicensa.Equals("2") || l.tipoLicensa.Equals("3"))
                {
                    int resultado = ClienteDAO.RetornaQuantidadeDeClientesCadastrados() + 1;

                    if (resultado > l.qtdContas)
                    {
                        return false;
                    }
                    else
                        return true;
                }
            }
            return true;
        }

    }
}

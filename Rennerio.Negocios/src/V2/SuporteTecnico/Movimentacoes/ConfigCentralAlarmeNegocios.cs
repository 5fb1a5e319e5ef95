/*
 * Builds one audit entry for an action on a client's alarm central and saves it through
 * ADM_LOGDAO.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Movimentacoes;
using System;

namespace Rennerio.Negocios.V2.SuporteTecnico.Movimentacoes
{
    public class ConfigCentralAlarmeNegocios : DominioNegocios<IConfigCentralAlarmeView>
    {
        public ConfigCentralAlarmeNegocios(IConfigCentralAlarmeView view) : base(view)
        {

        }

        public void GravarLog(string pAction, PRO_CentralDeAlarmeDTO pCentral)
        {
            ADM_LOGDTO log = new ADM_LOGDTO();
            log.Codigo = 0;
            log.Modulo = "Portaria Virtual - Rennerio";
            // Requires a connected user; the name is stored in upper case.
            log.NomeUsuario = UsuarioConectado.NomeUsuario.ToUpper();
            // The timestamp comes from ADM_ParametroDAO.RetornaDataHora rather than the local
            // clock. It is then formatted with the current culture for Observacao.
            log.DataHora = new ADM_ParametroDAO().RetornaDataHora();
            log.NomeTela = "PAINEL ALARME INTELBRAS";
            log.Observacao = "#LOG " + pAction + " (" + log.DataHora.ToShortDateString() + " - " + log.DataHora.ToLongTimeString() + ")" + " - PC NAME: " + System.Environment.MachineName;
            log.PC = System.Environment.MachineName;
            // Starts with pAction and ends with the client code, so CodigoCliente 15 gives a text
            // ending in "CodigoCliente: 15".
            log.Depois = pAction + " CENTRAL ALARME INTELBRAS, CodigoCliente: " + pCentral.CodigoCliente.ToString();
            var _logDAO = new ADM_LOGDAO();
            _logDAO.GravarOuAtualizar(log);
        }
    }
}

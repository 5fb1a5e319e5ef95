/*
 * Business layer for the ControlID terminal connection view, holding a last-passage record in
 * acessoUltimo and a boolean handler for batches of ControlID log records.
 */
using Rennerio.Classes;
using static Rennerio.Framework.SDK.ControlIDTerminalBiometrico;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.Processador.Conexoes;
using System;

namespace Rennerio.Negocios.V2.Processador.Conexoes
{
    public class ConexaoControlIDTerminalNegocios : DominioNegocios<IConexaoControlIDTerminalView>
    {

        public PRO_PassagemDTO acessoUltimo { get; set; }

        public ConexaoControlIDTerminalNegocios(IConexaoControlIDTerminalView view) : base(view)
        {
        }


        public bool RetornoControlID(RetornoControlIDLogsCollection retorno)
        {
            try
            {

                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are only printed to debug output and turn into a false result.
                System.Diagnostics.Debug.Print(ex.Message);
            }
            return false;
        }
    }
}

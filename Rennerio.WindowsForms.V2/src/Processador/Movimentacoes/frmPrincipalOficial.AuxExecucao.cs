/*
 * Holds the per-execution record type and three static lists of active connections, kept
 * separately for controller boards, gatehouse modules and remote MIP; being static, the lists are
 * shared by every instance of the form.
 */
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes;

public partial class frmPrincipalOficial : Form, IPrincipalView
{
    public class AuxExecucao
    {
        public AuxExecucao()
        {

        }
        /// <summary>
        /// Only copies each argument into its property, without checking for null or validating
        /// values.
        /// </summary>
        public AuxExecucao(int pCodigo, int pCodigoCliente, string pTipo, object pConexao, object pObjeto, Thread pThread)
        {
            this.Codigo = pCodigo;
            this.CodigoCliente = pCodigoCliente;
            this.Tipo = pTipo;
            this.Conexao = pConexao;
            this.Objeto = pObjeto;
            this.ThreadObjeto = pThread;
        }
        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public string Tipo { get; set; }
        public object Conexao { get; set; }
        public object Objeto { get; set; }
        public Thread ThreadObjeto { get; set; }
        /// <summary>
        /// Runs at garbage collection and only drops the thread, object and connection references;
        /// it neither stops the thread nor closes the connection.
        /// </summary>
        ~AuxExecucao()
        {
            ThreadObjeto = null;
            Objeto = null;
            Conexao = null;
        }

    }
    private static List<ConexoesAtivas> ConexoesAtivasPlacasControladoras = new List<ConexoesAtivas>();
    private static List<ConexoesAtivas> ConexoesAtivasModulosGuarita = new List<ConexoesAtivas>();
    private static List<ConexoesAtivas> ConexoesAtivasRemoteMIP = new List<ConexoesAtivas>();
}

/*
 * Holds one execution record (codes, a type string, untyped connection and payload objects, and
 * its thread), filled through properties or the six-argument constructor.
 */
using System.Threading;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public class AuxExecucao
    {
        public AuxExecucao()
        {
        }

        public AuxExecucao(int pCodigo, int pCodigoCliente, string pTipo, object pConexao, object pObjeto, Thread pThread)
        {
            Codigo = pCodigo;
            CodigoCliente = pCodigoCliente;
            Tipo = pTipo;
            Conexao = pConexao;
            Objeto = pObjeto;
            ThreadObjeto = pThread;
        }

        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public string Tipo { get; set; }
        public object Conexao { get; set; }
        public object Objeto { get; set; }
        public Thread ThreadObjeto { get; set; }

        /// <summary>
        /// Runs at garbage collection and only drops the thread, payload and connection references;
        /// nothing is stopped, closed or disposed.
        /// </summary>
        ~AuxExecucao()
        {
            ThreadObjeto = null;
            Objeto = null;
            Conexao = null;
        }
    }
}

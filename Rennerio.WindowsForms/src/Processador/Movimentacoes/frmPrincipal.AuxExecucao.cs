/*
 * Declares static lists of ConexoesAtivas on frmPrincipal and a nested AuxExecucao record that
 * bundles a code, a client code, a type string, an untyped connection, an untyped object and a
 * thread. Callers build an AuxExecucao with either constructor and read or replace its properties
 * freely.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Classes;
using Rennerio.Classes.Base;
using Rennerio.Negocios;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using DevExpress.XtraEditors;
using Rennerio.Zeus;
using DevExpress.Utils;
using Emgu.CV;
using Amazon.Rekognition.Model;
using Amazon;
using Console = System.Console;
using System.Threading;
using Rennerio.WindowsForms.V2.Processador.Movimentacoes;

namespace Rennerio.WindowsForms.Processador.Movimentacoes
{
    public partial class frmPrincipal : Form,IPrincipalView
    {
        /// <summary>
        /// Static, so all frmPrincipal instances share these lists, which start empty.
        /// </summary>
        static List<ConexoesAtivas> ConexoesAtivasPlacasControladoras = new List<ConexoesAtivas>();
        static List<ConexoesAtivas> ConexoesAtivasModulosGuarita = new List<ConexoesAtivas>();
        static List<ConexoesAtivas> ConexoesAtivasRemoteMIP = new List<ConexoesAtivas>();

        public class AuxExecucao
        {
            public AuxExecucao()
            { }

            /// <summary>
            /// Each argument is copied unchecked into its property, so nulls are accepted.
            /// </summary>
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
            /// <summary>
            /// Conexao and Objeto are typed object, so readers must cast them.
            /// </summary>
            public object Objeto { get; set; }
            public Thread ThreadObjeto { get; set; }

            /// <summary>
            /// Clearing ThreadObjeto does not stop or join the running thread.
            /// </summary>
            ~AuxExecucao()
            {
                ThreadObjeto = null;
                Objeto = null;
                Conexao = null;
            }
        }

    }
}

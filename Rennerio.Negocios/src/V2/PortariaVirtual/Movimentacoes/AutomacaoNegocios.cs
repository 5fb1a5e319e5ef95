/*
 * Manages the view's Despertador records and loads acionadores for its client. Save and delete
 * write through the DAO with the connected user's name and the "CADASTRAR - AUTOMACAO" tag. After
 * a successful write they reload ListaAlarme and set View.Despertador to null. On failure they log
 * through GravarLogErro, print in debug builds and return false instead of throwing.
 */
using Rennerio.DataAccess;
using Rennerio.Classes;
using System;
using System.Diagnostics;

using Rennerio.View.V2.PortariaVirtual.Movimentacoes;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Movimentacoes
{
    public class AutomacaoNegocios : Base.DominioNegocios<IAutomacaoView>
    {
        PRT_DespertadorDAO despertadorDAO = new PRT_DespertadorDAO();
        PRT_AcionadorDAO acionadorDAO = new PRT_AcionadorDAO();

        public AutomacaoNegocios(IAutomacaoView view)
            : base(view)
        { }

        public void RetornaListaDespertadores()
        {
            this.View.ListaAlarme = despertadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }
        
        public bool SalvarOuAtualizarDespertador()
        {
            try
            {
                string Log = "";
                // Only an existing record (positive Codigo) has a prior state to log. The stored
                // copy is read before saving, because after GravarOuAtualizar it would already
                // hold the new values. A new record or a null Despertador leaves Log empty.
                if (this.View.Despertador?.Codigo > 0)
                {
                    PRT_DespertadorDTO Antigo =
                        this.despertadorDAO.RetornarPorCodigo(this.View.Despertador.Codigo);
                    if (Antigo != null && Antigo.Codigo > 0)
                        Log = Base.DominioNegocios<IAutomacaoView>.RetornaLogObjeto(Antigo);
                }

                despertadorDAO.GravarOuAtualizar(this.View.Despertador, UsuarioConectado.NomeUsuario, true,
                    "CADASTRAR - AUTOMACAO", Log);

                RetornaListaDespertadores();
                // The view is cleared only after the write and the reload both succeed. If either
                // throws, the edited object stays in the view.
                this.View.Despertador = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                        Application.ProductName,
                        GetType().Name,
                        "Erro ao Salvar ou Atualizar", e,
                        "SalvarOuAtualizarDespertador");
                Debug.Print(e.Message);                
            }
            return false;
        }

        public bool ExcluirDespertador()
        {
            try
            {             
                // Deletion builds no prior-state log; only the audit tag is passed.
                despertadorDAO.Excluir(this.View.Despertador, UsuarioConectado.NomeUsuario, true,
                    "CADASTRAR - AUTOMACAO");          

                RetornaListaDespertadores();
                this.View.Despertador = null;
                return true;
            }
            catch (Exception e)
            {
                GravarLogErro(
                       Application.ProductName,
                       GetType().Name,
                       "Erro ao excluir", e,
                       "ExcluirDespertador");
                Debug.Print(e.Message);              
            }
            return false;
        }

        public void RetornaListaAcionadoresPorCliente(int pCodigoCliente)
        {
            this.View.ListaAcionadores = acionadorDAO.RetornaListaPorCliente(this.View.CodigoCliente);
        }

    }
}

using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros
{
    /// <summary>
    /// ARMÁRIO NORRIREN of the client dashboard: the client's smart lockers of one brand (the dashboard passes
    /// "NORRIREN"; the desk finds the locker by that brand), with the login the locker's API takes. Written from its
    /// caller and its view; no presenter serves it, so it saves through PRO_ArmarioInteligenteDAO.
    /// </summary>
    public class frmArmarioInteligente : CadastroEquipamento<PRO_ArmarioInteligenteDTO>, IArmarioInteligenteView
    {
        private readonly PRO_ArmarioInteligenteDAO _armarioDAO = new PRO_ArmarioInteligenteDAO();

        public frmArmarioInteligente(string pMarca, int pCodigoCliente, bool pCancelado) : base("ARMÁRIO INTELIGENTE " + pMarca, pCancelado)
        {
            Marca = pMarca;
            CodigoCliente = pCodigoCliente;
            Salvar = () =>
            {
                PRO_ArmarioInteligenteDTO armario = Armario;
                armario.Marca = Marca;
                _armarioDAO.GravarOuAtualizar(armario, Logado._usuarioConectado?.NomeUsuario, true, "CADASTRAR - ARMARIO INTELIGENTE");
                Recarrega();
                return true;
            };
            Excluir = () => { _armarioDAO.Excluir(Armario, Logado._usuarioConectado?.NomeUsuario, true, "CADASTRAR - ARMARIO INTELIGENTE"); Recarrega(); return true; };
            Recarrega();
        }

        private void Recarrega()
        {
            ListaArmarios = _armarioDAO.RetornaListaPorCodigoClienteMarca(CodigoCliente, Marca);
        }

        public string Marca { get; set; }
        public PRO_ArmarioInteligenteDTO Armario { get { return Item; } set { Item = value; } }
        public List<PRO_ArmarioInteligenteDTO> ListaArmarios { set { Lista = value; } }
    }
}

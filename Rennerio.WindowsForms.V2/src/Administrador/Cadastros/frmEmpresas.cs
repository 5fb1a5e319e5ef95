using Rennerio.Classes;
using Rennerio.Negocios.V2.Administrador.Cadastros;
using Rennerio.View.V2.Administrador.Cadastros;
using Rennerio.WindowsForms.V2.SuporteTecnico.Cadastros;
using System.Collections.Generic;

namespace Rennerio.WindowsForms.V2.Administrador.Cadastros
{
    /// <summary>
    /// EMPRESA of the desk's deliveries: the delivery companies (name and CNPJ), written from its caller and its
    /// presenter EmpresasNegocios, on the shared list-and-edit layout.
    /// </summary>
    public class frmEmpresas : CadastroEquipamento<PRT_EmpresaDTO>, IEmpresasView
    {
        private readonly EmpresasNegocios _negocios;

        public frmEmpresas() : base("EMPRESAS", false)
        {
            CampoExibido = "RazaoSocial";
            _negocios = new EmpresasNegocios(this);
            Salvar = _negocios.SalvarOuAtualizarEmpresa;
            Excluir = _negocios.ExcluirEmpresa;
            _negocios.RetornaListaEmpresas();
        }

        public PRT_EmpresaDTO Empresa { get { return Item; } set { Item = value; } }
        public List<PRT_EmpresaDTO> ListaEmpresas { set { Lista = value; } }
    }
}

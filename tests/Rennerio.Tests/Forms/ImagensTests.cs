using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.DataAccess.Base;
using Rennerio.WindowsForms.V2.Imagens.Movimentacoes;
using Xunit;

namespace Rennerio.Tests.Forms
{
    /// <summary>IMAGENS (015): the registered DVRs are listed; opening one whose login fails says so.</summary>
    [Collection("RENNERIO_DB")]
    public class ImagensTests
    {
        [Fact]
        public void Lista_o_DVR_cadastrado_e_avisa_quando_o_login_no_DVR_falha()
        {
            int codigoCliente = new Random().Next(100000, int.MaxValue);
            IDominioDataAccess<PRT_ClienteDTO> clienteDAO = new PRT_ClienteDAO();
            var dvrDAO = new PRT_DVRDAO();
            clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = codigoCliente, RazaoSocial = "CONDOMINIO DVR", UtilizaFiltroAcionadorPerfil = false }, "TESTE", true, "CADASTRO CLIENTE", "");
            var dvr = dvrDAO.GravarOuAtualizar(new PRT_DVRDTO { CodigoCliente = codigoCliente, Descricao = "DVR PORTARIA", Marca = "INTELBRAS", HostIP = "127.0.0.1", Porta = "37777", Usuario = "admin", Senha = "admin" });
            try
            {
                using (var tela = new frmPrincipal())
                {
                    tela.Show();
                    int linha = tela.ListaDeDVR.FindIndex(d => d.Codigo == dvr.Codigo);
                    Assert.True(linha >= 0);

                    Tela.Controle<GridView>(tela, "gvDVRs").FocusedRowHandle = linha;
                    Assert.EndsWith(":Erro ao efetuar login no DVR.", Tela.Clicar(tela, "btnTodasAsCameras").Single());
                }
            }
            finally
            {
                dvrDAO.Excluir(dvr);
                clienteDAO.Excluir(clienteDAO.RetornarPorCodigo(codigoCliente), "TESTE", true, "CADASTRO CLIENTE");
            }
        }
    }
}

/*
 * Shows one web order in read-only fields and an item grid. The constructor stores the order
 * passed in. On Load the form fetches that order's items and the full product list, joins each
 * item to its product by code to build grid rows for the binding source, then copies the order's
 * fields into the text boxes and maps its shipping code to a label. The tracking-code button opens
 * a second dialog only for orders whose status is "PAGO".
 */
using Rennerio.View.GerenciamentoCentral.Movimentacoes;
using Rennerio.Negocios.GerenciamentoCentral.Movimentacoes;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    public partial class frmExibirDetalhesWeb : Form, IExibirDetalhesWebView
    {
        //Variable
        ExibirDetalhesWebNegocios _negocios;
        PTL_PedidoDTO _pedidoDTO;

        //Construtor da tela
        public frmExibirDetalhesWeb(PTL_PedidoDTO pPedidoDTO)
        {
            InitializeComponent();

            // The form passes itself to the business object, which reaches it through
            // IExibirDetalhesWebView.
            if (_negocios == null) _negocios = new ExibirDetalhesWebNegocios(this);
            _pedidoDTO = pPedidoDTO;

        }

        //Eventos

        private void frmExibirDetalhesWeb_Load(object sender, EventArgs e)
        {
            //Consultar todos dos itens do determinado id pedido
            List<PTL_ItemPedidoDTO> listaItensPediDTO = _negocios.RetornaListaDeItensPorCodigoPedido(_pedidoDTO.Codigo);

            //Consultar os produtos que indentificações a descrição
            List<PTL_ProdutoDTO> retLProdutoDTOs = _negocios.RetornaListaProdutos();

            // These are the rows the item grid shows, one for each item of the order.
            List<ItensPedido> ltsItensPedido = new List<ItensPedido>();

            //Intânciar o loop
            foreach (PTL_ItemPedidoDTO item in listaItensPediDTO)
            {
                ItensPedido objItens = new ItensPedido();

                // The whole product list is searched again for each item, matching the item's
                // product code.
                PTL_ProdutoDTO retProduto = retLProdutoDTOs.Where(w => w.Codigo == item.CodigoProduto).FirstOrDefault();

                // Description and unit price come from the product record; quantity and total come
                // from the item record.
                objItens.Descricao = retProduto.Descricao;
                objItens.Quantidade = item.QuantidadeProduto;
                objItens.ValorUnitario = retProduto.Valor;
                objItens.ValorTotal = item.ValorTotal;

                ltsItensPedido.Add(objItens);
            }

            //Trabalhar com o binding source
            BSItensPedido.Clear();
            // The grid columns are bound by field name, so these rows fill Descricao, Quantidade,
            // ValorUnitario and ValorTotal.
            BSItensPedido.DataSource = ltsItensPedido;

            //Atribuir os valores encontrado pelo pedido
            txtCliente.Text = _pedidoDTO.CodigoCliente.ToString();
            // Shows the purchase date day first, with a 24-hour clock and seconds.
            txtDataDaCompra.Text = _pedidoDTO.DataDaCompra.Value.ToString("dd/MM/yyyy HH:mm:ss");
            txtNumeroApartamento.Text = _pedidoDTO.NumeroApartamento;
            txtNumeroDeParcelas.Text = _pedidoDTO.NumeroParcelas.ToString();
            txtTaxaDeJuros.Text = _pedidoDTO.TaxaDeJurosPorParcela.ToString();

            //Atribuir o tipo fo frete
            switch (_pedidoDTO.FormaDeEnvio)
            {
                // Only the codes "C", "L" and "R" have labels; any other value, null included,
                // falls to the default case.
                case "C": {
                        txtTipoFrete.Text = "CORREIOS";
                        break;
                    }

                case "L": {
                        txtTipoFrete.Text = "LOGGI";
                        break;
                    }
                case "R": {
                        txtTipoFrete.Text = "RETIRADA NA LOJA EXEMPLO";
                        break;
                    }
                default: {
                        txtTipoFrete.Text = "NÃO DEFINIDO";
                        break;
                    }
            }

            txtUsuario.Text = _pedidoDTO.Usuario;
            txtValorDoFrete.Text = _pedidoDTO.ValorFrete.ToString();
            txtValorPorParcelas.Text = _pedidoDTO.ValorPorParcela.ToString();
            txtValorTotal.Text = _pedidoDTO.ValorTotal.ToString();

        }

        private void btnAdicionarCodigoRastreio_Click(object sender, EventArgs e)
        {
            // The status must equal "PAGO" exactly, case included; the using block disposes the
            // dialog once ShowDialog returns.
            if (_pedidoDTO.StatusDoPedido == "PAGO")
                using (frmAdicionarCodigoRastreioWeb frmRastreio = new frmAdicionarCodigoRastreioWeb(_pedidoDTO)) frmRastreio.ShowDialog();
            else
                XtraMessageBox.Show("Não é possivel adicionar código de rastreio!", "Atenção");
        }


    }
}

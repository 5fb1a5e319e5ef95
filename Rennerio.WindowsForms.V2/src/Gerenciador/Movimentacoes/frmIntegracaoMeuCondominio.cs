/*
 * Sends the clients checked in the grid to a remote REST API, one client at a time. After a client
 * is accepted, it sends that client's units, then goes through each unit to post its residents and
 * look up its other lists. The business object built in the constructor loads the clients and
 * supplies the stored company token and every per-client list. The form parses that token into a
 * Guid field that gates the send button. Two progress bars and a label are repainted by hand so
 * progress shows while the UI thread is busy with the send.
 */
namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
  using Classes;
  using Integracoes.MeuCondominioWeb;
  using Negocios.GerenciamentoCentral.Movimentacoes;
  using RestSharp;
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using View.GerenciamentoCentral.Movimentacoes;
  using View = View.GerenciamentoCentral.Movimentacoes.IIntegracaoMeuCondominioView;

  public partial class frmIntegracaoMeuCondominio : System.Windows.Forms.Form, View
  {
    #region Atributos

    #region Private

    /// <summary>
    /// Built with this form as its view; the form relies on it for the client list, the company
    /// parameter and every per-client and per-unit lookup.
    /// </summary>
    private readonly IntegracaoMeuCondominioNegocios _negocios;

    /// <summary>
    /// Parsed company token; it stays or becomes Guid.Empty when the text is not a valid Guid, and
    /// Guid.Empty keeps the send button disabled.
    /// </summary>
    private Guid guidTokenEmpresa = Guid.Empty;

    #endregion

    #endregion

    #region Construtores

    public frmIntegracaoMeuCondominio()
    {
      InitializeComponent();
      // Must follow InitializeComponent, since the form handed over as view exposes BSCliente,
      // which is only created there.
      this._negocios = new IntegracaoMeuCondominioNegocios(this);
    }

    #endregion

    #region Propriedades

    #region Rest

    /// <summary>
    /// The setter replaces the field but does not rebind gcClientes, whose DataSource still points
    /// at the instance set by the designer.
    /// </summary>
    public System.Windows.Forms.BindingSource bindingSource
    {
      get => BSCliente;
      set => BSCliente = value;
    }

    #endregion

    #endregion

    #region Metodos

    #region Private

    private void btnConfirmaTokenEmpresa_Click(Object sender, EventArgs e)
    {
      try
      {
        // Guid.Parse throws on text that is not a Guid; the message is shown and guidTokenEmpresa
        // keeps its previous value.
        guidTokenEmpresa = Guid.Parse(txtTokenEmpresa.Text);
      }
      catch (Exception ex)
      {
        DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
      }
    }

    private void frmIntegracaoMeuCondominio_Load(System.Object sender, System.EventArgs e)
    {
      // Loads the clients first, then copies the stored token into the disabled text box.
      _negocios.retornaClientes();
      txtTokenEmpresa.Text = _negocios.Parametro.MeuCondominioWebTokenEmpresa;
      // TryParse sets guidTokenEmpresa to Guid.Empty on failure, which leaves the send button off
      // whatever rows are checked.
      Guid.TryParse(txtTokenEmpresa.Text, out guidTokenEmpresa);
    }

    private void gvClientes_SelectionChanged(Object sender, DevExpress.Data.SelectionChangedEventArgs e)
    {
      var rowsSelected = gvClientes.GetSelectedRows();
      // Enabled only with a non-empty token and at least one checked row; for example, three
      // checked rows with an unparsable token still leave it off.
      btnEnviarClientesSelecionados.Enabled = guidTokenEmpresa != Guid.Empty && rowsSelected.Any();
    }

    private void btnEnviarClientesSelecionados_Click(Object sender, EventArgs e)
    {
      // Disabled during the run and re-enabled after the loop without rechecking the selection or
      // the token.
      btnEnviarClientesSelecionados.Enabled = false;
      // The bar counts clients: with 4 checked rows, Maximum is 4 and EditValue goes 1 to 4, each
      // value set before that client is sent.
      pgrClientes.Properties.Maximum = gvClientes.SelectedRowsCount;
      // GetSelectedRows returns view row handles, which GetRow maps back to the bound
      // PRT_ClienteSimplificadoDTO.
      var rows = gvClientes.GetSelectedRows();
      var contaTransferencia = 1;
      foreach (var row in rows)
      {
        pgrClientes.EditValue = contaTransferencia;
        // Refresh repaints at once because the loop runs on the UI thread and blocks normal paint
        // messages.
        pgrClientes.Refresh();
        var cliente = (PRT_ClienteSimplificadoDTO)gvClientes.GetRow(row);
        #region Enviar Cliente

        // One client per selected row, disposed at the end of each iteration by the using
        // declaration and shared by every request for that row.
        using var client = new RestClient("https://meucondominioweb.com.br/api/");

        textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia})");
        // The client goes out alone as a one-element array, and its Codigo becomes the integration
        // code in the unit and resident URLs.
        var responseClientes = ClientesSalvarLista(client, guidTokenEmpresa.ToString(),
                                                   new IntegracaoClienteRequest(cliente.Codigo, cliente.NomeFantasia));
        // A null or unsuccessful response skips everything else for this client; no message is
        // shown and the loop moves on.
        if (responseClientes is not null && responseClientes.IsSuccessful)
        {
          var corpoDiretivo = _negocios.retornaListaCorpoDiretivo(cliente.Codigo);
          var temCorpoDiretivo = corpoDiretivo.Any();
          var unidadesCliente = _negocios.retornaListaApartamentos(cliente.Codigo);
          if (unidadesCliente.Any())
          {
            var integracaoUnidade = unidadesCliente.Select(s => new IntegracaoUnidadeRequest(s)).ToList();
            textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia}) UNIDADES");
            
            // Reuses responseClientes for the unit batch; only a successful post of all units lets
            // per-unit sending start.
            responseClientes = UnidadesSalvarLista(client, guidTokenEmpresa.ToString(), cliente.Codigo,
                                                   integracaoUnidade.ToArray());
            if (responseClientes is not null && responseClientes.IsSuccessful)
            {

              // The second bar counts the current client's units and restarts per client: 12 units
              // give Maximum 12 and values 1 to 12.
              pgrDados.Properties.Maximum = integracaoUnidade.Count;
              var contaPgrDados = 1;
              foreach (var unidade in unidadesCliente)
              {
                pgrDados.EditValue = contaPgrDados;
                pgrDados.Refresh();
                textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia}) UNIDADE({unidade.NumeroApartamento}) - RESIDENTES");
                // Four steps in fixed order per unit, each querying its own list by client code
                // and apartment number.
                enviandoResidentes(cliente, client, unidade);
                textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia}) UNIDADE({unidade.NumeroApartamento}) - FUNCIONARIOS");
                enviandoFuncionarios(cliente, client, unidade);
                textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia}) UNIDADE({unidade.NumeroApartamento}) - AUTORIZADOS");
                enviandoAutorizados(cliente, client, unidade);
                textoTransferencia($"TRANSFERINDO: CLIENTE({cliente.Codigo}-{cliente.NomeFantasia}) UNIDADE({unidade.NumeroApartamento}) - VEICULOS");
                enviandoVeiculos(cliente, client, unidade);
                contaPgrDados++;
              }
            }
          }


          var usuariosApp = _negocios.usuarioApp(cliente.Codigo);
          if (usuariosApp.Any())
          {

          }
        }

        #endregion

        contaTransferencia++;
      }

      btnEnviarClientesSelecionados.Enabled = true;
    }

    private void textoTransferencia(string mensagem)
    {
      // Same immediate repaint as the progress bars, since the UI thread stays busy until the
      // whole send ends.
      lblTransferindo.Text = mensagem;
      lblTransferindo.Refresh();
    }
    
    private void enviandoResidentes(PRT_ClienteSimplificadoDTO cliente, RestClient restClient, PRT_ApartamentoDTO unidade)
    {
      // Residents are looked up by Codigo and NumeroApartamento but posted under unidade.IDUnidade
      // as the unit integration code.
      var residentes = _negocios.retornaListaResidentes(cliente.Codigo, unidade.NumeroApartamento);
      if (residentes.Any())
      {
        var integracaoMorador = residentes.Select(s => new IntegracaoPessoaMoradorRequest(s)).ToList();
        // The response is not checked, so a failed resident post does not stop the following steps
        // for the unit.
        MoradoresSalvarLista(restClient, guidTokenEmpresa.ToString(), cliente.Codigo, unidade.IDUnidade, integracaoMorador);
      }
    }

    private void enviandoFuncionarios(PRT_ClienteSimplificadoDTO cliente, RestClient restClient, PRT_ApartamentoDTO unidade)
    {
      var funcionariosCliente = _negocios.retornaListaFuncionarios(cliente.Codigo, unidade.NumeroApartamento);
      if (funcionariosCliente.Any())
      {
      }
    }

    private void enviandoAutorizados(PRT_ClienteSimplificadoDTO cliente, RestClient restClient, PRT_ApartamentoDTO unidade)
    {
      var autorizadosCliente = _negocios.retornaListaAutorizados(cliente.Codigo, unidade.NumeroApartamento);
      if (autorizadosCliente.Any())
      {
      }
    }

    private void enviandoVeiculos(PRT_ClienteSimplificadoDTO cliente, RestClient restClient, PRT_ApartamentoDTO unidade)
    {
      var veiculosCliente = _negocios.retornaListaVeiculos(cliente.Codigo, unidade.NumeroApartamento);
      if (veiculosCliente.Any())
      {
      }
    }

    private RestResponse ClientesSalvarLista(RestClient client, string tokenEmpresa, params IntegracaoClienteRequest[] clientes)
    {
      var request = new RestRequest("webhook/clientes-salvar-lista/", Method.Post);
      // Two auth headers: a fixed integration token and the company Guid as text.
      request.AddHeader("tokenIntegracao", "TOKEN_INTEGRACAO_PLACEHOLDER");
      request.AddHeader("tokenEmpresa", tokenEmpresa);
      request.AddJsonBody(clientes);
      // RestSharp's Execute reports HTTP and transport errors in the response instead of throwing,
      // so callers read IsSuccessful.
      return client.Execute(request);
    }
    #endregion

    #region Public

    #region Rest

    public RestResponse UnidadesSalvarLista(RestClient client, string tokenEmpresa, int codigoIntegracaoCliente,
                                            params IntegracaoUnidadeRequest[] unidades)
    {
      // The tripled braces yield a literal {codigoIntegracaoCliente} placeholder that
      // AddUrlSegment fills; code 57 gives webhook/unidades-salvar-lista/57.
      var request = new RestRequest($"webhook/unidades-salvar-lista/{{{nameof(codigoIntegracaoCliente)}}}", Method.Post);
      request.AddHeader("tokenIntegracao", "TOKEN_INTEGRACAO_PLACEHOLDER");
      request.AddHeader("tokenEmpresa", tokenEmpresa);
      request.AddUrlSegment(nameof(codigoIntegracaoCliente), codigoIntegracaoCliente);
      request.AddJsonBody(unidades);
      return client.Execute(request);
    }

    public RestResponse MoradoresSalvarLista(RestClient client, string tokenEmpresa, int codigoIntegracaoCliente,
                                             int codigoIntegracaoUnidade,
                                             List<IntegracaoPessoaMoradorRequest> moradores)
    {
      // Client then unit placeholders: client 57 and unit 3 give
      // webhook/morador-salvar-lista/57/3.
      var request = new RestRequest($"webhook/morador-salvar-lista/{{{nameof(codigoIntegracaoCliente)}}}/{{{nameof(codigoIntegracaoUnidade)}}}", Method.Post);
      request.AddHeader("tokenIntegracao", "TOKEN_INTEGRACAO_PLACEHOLDER");
      request.AddHeader("tokenEmpresa", tokenEmpresa);
      request.AddUrlSegment(nameof(codigoIntegracaoCliente), codigoIntegracaoCliente);
      request.AddUrlSegment(nameof(codigoIntegracaoUnidade), codigoIntegracaoUnidade);
      request.AddJsonBody(moradores);
      return client.Execute(request);
    }
    #endregion
    #endregion

    #endregion
  }
}

/*
 * Backs a per-unit device registration screen. It loads the unit's devices, people, routes,
 * vehicles and gate modules into the view, saves or deletes the device the view holds, and can
 * create a generic vehicle. Every load reads the client, apartment or unit identifiers from the
 * view's Unidade, so Unidade must be set first. Saves and deletes are logged under the connected
 * user's name and then reload the device list. It also asks an external HTTP service for a tag's
 * numeric identifier.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Rennerio.Negocios.V2.PortariaVirtual.Cadastros
{
    public class DispositivoNegocios : DominioNegocios<IDispositvoView>
    {
        private PRT_DispositivoDAO DispositivoDAO = new PRT_DispositivoDAO();
        private PRT_PessoaDAO PessoaDAO = new PRT_PessoaDAO();
        private PRT_VeiculoDAO VeiculoDAO = new PRT_VeiculoDAO();
        private PRO_RotaUniversalDAO RotasDAO = new PRO_RotaUniversalDAO();
        private PRO_ModuloGuaritaDAO GuaritaDAO = new PRO_ModuloGuaritaDAO();

        public DispositivoNegocios(IDispositvoView view) : base(view)
        {
        }

        public void RetornaListaDispositivosPorClienteUnidade()
        {
            View.ListaDispositivo = this.DispositivoDAO.RetornaListaPorClienteUnidade(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento, View.Unidade.IDUnidade);
        }

        public void RetornaListaPessoaPorClienteUnidade()
        {
            View.ListaPessoas = PessoaDAO.RetornaListaPessoasPorClienteUnidade(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento);
        }

        public void RetornaListaRotasporCliente()
        {
            View.ListaRotas = RotasDAO.RetornaListaRotaPorCliente(View.Unidade.CodigoCliente);
        }

        public void RetornaListaVeiculoPorClienteUnidade()
        {
            View.ListaVeiculos = VeiculoDAO.RetornaListaPorClienteUnidade(View.Unidade.CodigoCliente, View.Unidade.NumeroApartamento, View.Unidade.IDUnidade);
        }

        public bool SalvaOuAtualizarDispositivo()
        {
            try
            {
                string logAntes = "";

                // The null-conditional chain gives null when the view or the device is missing,
                // and null compared with 0 is false, so such a call skips the before-state lookup.
                if ( this.View?.Dispositivo?.Codigo > 0)
                {
                    PRT_DispositivoDTO informacao = this.DispositivoDAO.RetornarPorCodigo( this.View.Dispositivo.Codigo );

                    if (informacao != null && informacao.Codigo > 0)
                        logAntes = RetornaLogObjeto(informacao);

                }

                this.DispositivoDAO.GravarOuAtualizar(View.Dispositivo, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - DISPOSITIVO", logAntes);
                // Cleared after saving so the screen starts a new entry, and the list is then
                // reloaded from the database.
                View.Dispositivo = null;

                this.RetornaListaDispositivosPorClienteUnidade();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvaOuAtualizarDispositivo");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Copies the client, route, validity window, person, unit and apartment of the view's
        /// device into a new vehicle with fixed generic text fields and plate. The vehicle is saved
        /// with an empty before-state. Returns the saved vehicle, or null after logging if anything
        /// fails, including a missing device.
        /// </summary>
        public PRT_VeiculoDTO SalvarVeiculoGenerico()
        {
            try
            {
                PRT_VeiculoDTO veiculo = new PRT_VeiculoDTO();
                PRT_DispositivoDTO dispositivo = View.Dispositivo;

                veiculo.CodigoCliente = dispositivo.CodigoCliente;
                veiculo.CodigoRota = dispositivo.CodigoRota;
                veiculo.DataValidadeInicial = dispositivo.DataValidadeInicial;
                veiculo.DataValidadeFinal = dispositivo.DataValidadeFinal;
                veiculo.CodigoPessoa = dispositivo.CodigoPessoa;
                veiculo.CodigoUnidade = dispositivo.CodigoUnidade;
                veiculo.NumeroApartamento = dispositivo.NumeroApartamento;
                veiculo.Cor = "GENERICO";
                veiculo.Marca = "GENERICO";
                veiculo.Modelo = "GENERICO";
                veiculo.Placa = "ABC-XXXX";

                return VeiculoDAO.GravarOuAtualizar(veiculo, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - VEICULO GENERICO", "");

            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Salvar ou Atualizar", ex, "SalvarVeiculoGenerico");
                return null;
            }
        }

        /// <summary>
        /// Deletes the view's device and reloads the list. Errors are logged and give false.
        /// </summary>
        public bool ExcluirDispositivo()
        {
            try
            {
                this.DispositivoDAO.Excluir(View.Dispositivo, this.UsuarioConectado.NomeUsuario, true, "CADASTRAR - DISPOSITIVO");
                View.Dispositivo = null;
                this.RetornaListaDispositivosPorClienteUnidade();

                return true;
            }
            catch (Exception ex)
            {
                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao excluir", ex, "ExcluirDispositivo");
                Debug.Print(ex.Message);
            }

            return false;
        }

        /// <summary>
        /// Unlike the save and delete methods, a failure here is logged and then rethrown to the
        /// caller.
        /// </summary>
        public void RetornaListaGuarita()
        {
            try
            {
                this.View.ListaGuarita = this.GuaritaDAO.RetornaListaPorCodigoCliente(this.View.Unidade.CodigoCliente);


            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar Lista", ex, "RetornaListaGuarita");
                throw;
            }
        }

        /// <summary>
        /// Asks the tag gateway for the identifier of the tag whose serial number is code, and
        /// returns a two-element array. That array holds either OK with obuId as text, or Falha
        /// with the service's message. Both branches parse the body as Rootobject, so a body that
        /// is not that JSON makes the deserializer throw, which is logged and rethrown.
        /// </summary>
        public string[] RetornaOBUIDConectCar( string  code )
        {
            try
            {
                RestClient restClient = new RestClient("https://gateway.conectcar.com/openra/v1/cliente/tag");
                RestRequest restRequest = new RestRequest("", Method.Get);
                restRequest.AddParameter("numeroDeSerie", code);
                restRequest.AddHeader("Ocp-Apim-Subscription-Key", "YOUR_SUBSCRIPTION_KEY");

                RestResponse restResponse = restClient.Execute(restRequest);

                string[] retorno = new string[2];

                if (restResponse.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    Rootobject pegaobuid = JsonConvert.DeserializeObject<Rootobject>(restResponse.Content);
                    retorno[0] = "OK";
                    retorno[1] = pegaobuid.dados.obuId.ToString();
                }
                else
                {
                    Rootobject pegaobuid = JsonConvert.DeserializeObject<Rootobject>(restResponse.Content);
                    retorno[0] = "Falha";
                    retorno[1] = pegaobuid.message;
                }

                return retorno;

            }
            catch (Exception ex)
            {

                GravarLogErro(Application.ProductName, GetType().Name, "Erro ao Retornar OBUID", ex, "RetornaOBUIDConectCar");
                throw;
            }
        }

        /// <summary>
        /// Shape of the gateway's JSON reply; only dados.obuId and message are read.
        /// </summary>
        public class Rootobject
        {
            public bool sucesso { get; set; }
            public int statusCode { get; set; }
            public string message { get; set; }
            public Dados dados { get; set; }
        }

        public class Dados
        {
            public int obuId { get; set; }
        }

    }
}

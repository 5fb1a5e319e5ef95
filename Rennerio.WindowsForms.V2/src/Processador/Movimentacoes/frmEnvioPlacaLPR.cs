/*
 * Lists vehicles and LPR cameras in two grids, then adds or removes the selected vehicles' plates
 * in each selected camera's TrafficRedList over HTTP. The business object is built with this form
 * as its IEnvioPlacaLPRView, and on load its list calls run before the grids are sized. Both
 * buttons read the selected vehicles once, then loop over the selected cameras and call ConexaoLPR
 * for each one. pgrCamera counts cameras, while pgrVeiculos restarts for each camera and counts
 * its vehicles. RestSharp's Execute is synchronous, so every request runs on the UI thread inside
 * the click handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rennerio.Negocios.Processador.Movimentacoes;
using Rennerio.View.Processador.Movimentacoes;
using Rennerio.Classes;
using DevExpress.XtraEditors;
using RestSharp;
using RestSharp.Authenticators;
using System.Diagnostics;
using Newtonsoft.Json;

namespace Rennerio.WindowsForms.V2.Processador.Movimentacoes
{
    public partial class frmEnvioPlacaLPR : Form, IEnvioPlacaLPRView
    {
        private EnvioPlacasLPRNegocios _negocios;

        public frmEnvioPlacaLPR(string pMarca = "INTELBRAS")
        {
            InitializeComponent();
            // The business object must exist before Load runs, because the Load handler calls it
            // right away.
            _negocios = new EnvioPlacasLPRNegocios(this);
        }

        private void frmEnvioPlacaLPR_Load(object sender, EventArgs e)
        {
            _negocios.RetornaListaVeiculos();
            _negocios.RetornaListaLPR();

            // Selecting every camera row makes both buttons target all cameras unless the user
            // narrows the selection.
            gvLPR.BestFitColumns();
            gvLPR.SelectAll();
        }

        /// <summary>
        /// Builds a new list on every read from the selected row handles and skips rows whose
        /// GetRow result is null. An empty selection gives an empty list, never null.
        /// </summary>
        public List<PRO_IntelbrasLPRDTO> LPRSelecionados
        {
            get
            {
                var gridview = gvLPR;
                var iList = new List<PRO_IntelbrasLPRDTO>();
                int[] iSelRows = gridview.GetSelectedRows();

                if (iSelRows != null && iSelRows.Length > 0)
                {
                    foreach (int iRow in iSelRows)
                    {
                        var obj = (PRO_IntelbrasLPRDTO)gridview.GetRow(iRow);
                        if (obj != null)
                            iList.Add(obj);
                    }
                }
                return iList;
            }
        }

        public int CodigoCliente { get; set; }

        public List<PRO_IntelbrasLPRDTO> ListaLPR
        {
            set
            {
                // The grid is cleared and rebound, then refitted and fully selected again, so a
                // refreshed camera list also starts with every camera selected.
                BSEquipamentosDTO.Clear();
                BSEquipamentosDTO.DataSource = value;
                gvLPR.BestFitColumns();
                gvLPR.SelectAll();
            }
        }

        public List<PRT_VeiculoDTO> Veiculos
        {
            set
            {
                // Unlike ListaLPR, no SelectAll is done here, so the user must pick the vehicles
                // to send.
                BSVeiculosDTO.Clear();
                BSVeiculosDTO.DataSource = value;
                gvVeiculos.BestFitColumns();
            }
        }

        /// <summary>
        /// Casts each selected row without a null filter. Any exception during the loop makes the
        /// method return null instead of a partial list.
        /// </summary>
        public List<PRT_VeiculoDTO> RetornaSelecionados()
        {
            try
            {
                var ListaLocal = new List<PRT_VeiculoDTO>();
                var iSelRows = gvVeiculos.GetSelectedRows();
                foreach (var i in iSelRows)
                {
                    ListaLocal.Add((PRT_VeiculoDTO)gvVeiculos.GetRow(i));
                }

                return ListaLocal;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private void ConexaoLPR(PRO_IntelbrasLPRDTO pLPR, List<PRT_VeiculoDTO> pVeiculos, bool pExclusao = false)
        {
            try
            {
                // The vehicle bar is reset for every camera. With 3 vehicles it reads 1, 2, 3 of 3
                // and then starts again at 0 for the next camera.
                pgrVeiculos.Position = 0;
                string BaseUrl = "http://" + pLPR.Host + ":" + pLPR.Porta + "/";

                foreach (PRT_VeiculoDTO veiculo in pVeiculos)
                {
                    pgrVeiculos.Properties.Maximum = pVeiculos.Count;
                    pgrVeiculos.Position += 1;

                    // Hyphens and spaces are stripped so the camera gets a bare plate, for example
                    // "ABC-1D23" becomes "ABC1D23". This stripped form is used for both the lookup
                    // and the insert.
                    string strPlaca = veiculo.Placa.Replace("-", "").Replace(" ", "");
                    // The owner lookup runs for every vehicle, but its result is only used by the
                    // insert branch, to build MasterOfCar.
                    var PessoaVeiculo = _negocios.RetornaPessoaVeiculo(veiculo.CodigoPessoa);

                    if (pExclusao)
                    {
                        // ENDPOINT CONSULTAR VEICULO
                        var ClientConsulta = new RestClient(BaseUrl + "cgi-bin/recordFinder.cgi");
                        var RequestConsulta = new RestRequest("");

                        RequestConsulta.AddParameter("action", "find", ParameterType.QueryString);
                        RequestConsulta.AddParameter("name", "TrafficRedList", ParameterType.QueryString);
                        RequestConsulta.AddParameter("condition.PlateNumber", strPlaca, ParameterType.QueryString);

                        RequestConsulta.Authenticator = new HttpBasicAuthenticator(pLPR.Usuario, pLPR.Senha);

                        var Response = ClientConsulta.Execute(RequestConsulta);
                        // A non-OK lookup reply removes nothing and gives no message; the loop
                        // goes on to the next vehicle.
                        if (Response.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            var ids = new List<int>();
                            // Splits the reply on CR, LF and space so each token is a single
                            // key=value pair. Every token containing "RecNo" adds its number, so
                            // when several records match each one is removed. A token
                            // without '=' makes id[1] throw, and the catch below then skips the
                            // rest of the vehicles for this camera.
                            string[] parts = Response.Content.Split(new char[] { '\r', '\n', ' ', });
                            foreach (string part in parts)
                            {
                                if (part.Contains("RecNo"))
                                {
                                    string[] id = part.Split(new char[] { '=' });
                                    ids.Add(Convert.ToInt32(id[1]));
                                }
                            }

                            // A reply with no RecNo token leaves the list empty, so an unregistered
                            // plate sends no remove request and the loop moves to the next
                            // vehicle.
                            foreach (int intId in ids)
                            if (intId > 0)
                            {
                                // Each record number gets its own client and request. The remove
                                // reply is stored in Response but its status is not checked.
                                ClientConsulta = new RestClient(BaseUrl + "cgi-bin/recordUpdater.cgi");
                                RequestConsulta = new RestRequest("");

                                RequestConsulta.AddParameter("action", "remove", ParameterType.QueryString);
                                RequestConsulta.AddParameter("name", "TrafficRedList", ParameterType.QueryString);
                                RequestConsulta.AddParameter("recno", intId, ParameterType.QueryString);

                                RequestConsulta.Authenticator = new HttpBasicAuthenticator(pLPR.Usuario, pLPR.Senha);

                                Response = ClientConsulta.Execute(RequestConsulta);
                            }
                        }
                    }
                    else
                    {
                        var ClientConsulta = new RestClient(BaseUrl + "cgi-bin/recordFinder.cgi");
                        var RequestConsulta = new RestRequest("");

                        RequestConsulta.AddParameter("action", "find", ParameterType.QueryString);
                        RequestConsulta.AddParameter("name", "TrafficRedList", ParameterType.QueryString);
                        RequestConsulta.AddParameter("condition.PlateNumber", strPlaca, ParameterType.QueryString);

                        RequestConsulta.Authenticator = new HttpBasicAuthenticator(pLPR.Usuario, pLPR.Senha);

                        // When the lookup reply shows a record, the plate is already on the
                        // camera's list and no insert is sent.
                        var Response = ClientConsulta.Execute(RequestConsulta);
                        // Any other outcome, including a failed lookup or a null body, falls
                        // through to the insert.
                        if (Response.StatusCode == System.Net.HttpStatusCode.OK && Response.Content != null && Response.Content.Contains("RecNo"))
                            continue;

                        // ENDPOINT CADASTRAR VEICULO
                        ClientConsulta = new RestClient(BaseUrl + "cgi-bin/recordUpdater.cgi");
                        RequestConsulta = new RestRequest("");

                        RequestConsulta.AddParameter("action", "insert", ParameterType.QueryString);
                        RequestConsulta.AddParameter("name", "TrafficRedList", ParameterType.QueryString);
                        RequestConsulta.AddParameter("PlateNumber", strPlaca, ParameterType.QueryString);
                        // The owner label joins name and unit. For example, Nome "X" and Unidade
                        // "12" give "X - UND: 12". Without a linked person, a fixed placeholder
                        // text is sent instead.
                        if (PessoaVeiculo != null)
                            RequestConsulta.AddParameter("MasterOfCar", PessoaVeiculo.Nome + " - UND: " + PessoaVeiculo.Unidade, ParameterType.QueryString);
                        else
                            RequestConsulta.AddParameter("MasterOfCar", "NÃO ATRELADO", ParameterType.QueryString);

                        RequestConsulta.AddParameter("PlateColor", "", ParameterType.QueryString);
                        RequestConsulta.AddParameter("VehicleColor", "", ParameterType.QueryString);
                        // Every inserted plate gets the same fixed validity window and OpenGate
                        // authority; no dates are taken from the vehicle.
                        RequestConsulta.AddParameter("BeginTime", "2000-01-01%00:00:00", ParameterType.QueryString);
                        RequestConsulta.AddParameter("CancelTime", "2035-01-01%00:00:00", ParameterType.QueryString);
                        RequestConsulta.AddParameter("AuthorityList.OpenGate", "true", ParameterType.QueryString);

                        RequestConsulta.Authenticator = new HttpBasicAuthenticator(pLPR.Usuario, pLPR.Senha);
                        // The insert reply is not examined, so a refused insert looks the same as
                        // a successful one.
                        Response = ClientConsulta.Execute(RequestConsulta);
                    }
                }

            }
            catch (Exception ex)
            {
                // Debug.Print only produces output in DEBUG builds. The log call records the error
                // for every build.
                Debug.Print(ex.Message);
                _negocios.GravarLogErro(Application.ProductName, GetType().Name, "", ex, "");
            }
        }

        /// <summary>
        /// Vehicles are read once and reused for every camera. LPRSelecionados is read twice, so
        /// the bar maximum and the loop each build their own list. The final message appears even
        /// when some cameras failed, because ConexaoLPR logs its errors and does not rethrow them.
        /// </summary>
        private void btnEnviarVeiculos_Click(object sender, EventArgs e)
        {
            var VeiculosSelecionados = RetornaSelecionados();

            pgrCamera.Properties.Maximum = LPRSelecionados.Count;
            pgrCamera.Position = 0;
            foreach (PRO_IntelbrasLPRDTO item in LPRSelecionados)
            {
                pgrCamera.Position += 1;
                try
                {
                    ConexaoLPR(item, VeiculosSelecionados);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            XtraMessageBox.Show("Finalizado envio", "Atenção");
        }

        /// <summary>
        /// Mirrors the send handler with pExclusao set to true. It shows the same completion text
        /// once all selected cameras have been processed.
        /// </summary>
        private void btnExcluirVeiculos_Click(object sender, EventArgs e)
        {
            var VeiculosSelecionados = RetornaSelecionados();

            pgrCamera.Properties.Maximum = LPRSelecionados.Count;
            pgrCamera.Position = 0;
            foreach (PRO_IntelbrasLPRDTO item in LPRSelecionados)
            {
                pgrCamera.Position += 1;
                try
                {
                    ConexaoLPR(item, VeiculosSelecionados, true);
                }
                catch (Exception)
                {
                    throw;
                }
            }

            XtraMessageBox.Show("Finalizado envio", "Atenção");
        }
    }
}

/*
 * Shows a client's devices in a grid and pushes the checked ones, over HTTP, to each unit in
 * ListaPorteiros, either deleting and re-adding their codes or only deleting them. The business
 * object receives this form as its view at construction, and Load calls its two retrieval methods.
 * Both buttons collect the checked rows and pass them to EnviarDadosPorteiro, which walks units in
 * an outer loop and devices in an inner one, advancing two progress bars. A shared flag stops a
 * second run from starting while one is still awaiting.
 */
using Rennerio.Classes;
using Rennerio.Negocios.SuporteTecnico.Movimentacao;
using Rennerio.View.SuporteTecnico.Movimentacao;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using RestSharp;
using RestSharp.Authenticators;
using System.Net;
using System.Threading.Tasks;

namespace Rennerio.WindowsForms.V2.SuporteTecnico.Movimentacao
{
    public partial class frmSincronizaPorteiro : Form, ISincronizaPorteiroView
    {
        #region Atributos

        /// <summary>
        /// Built around this form as its view; the load and error-log calls all go through it.
        /// </summary>
        private SincronizaPorteiroNegocios _negocios;
        /// <summary>
        /// True while a send or delete is awaiting; both click handlers check and set it, so a
        /// click on either button during a run returns at once.
        /// </summary>
        private Boolean _enviando;

        #endregion Atributos

        #region Construtores
        public frmSincronizaPorteiro(Int32 pCodigoCliente)
        {
            InitializeComponent();
            _negocios = new SincronizaPorteiroNegocios(this);

            // Assigned in the constructor, so it is in place before Load runs.
            this.CodigoCliente = pCodigoCliente;
        }

        #endregion Construtores

        #region Métodos de Interface
        public Int32 CodigoCliente { get; set; }
        /// <summary>
        /// Write-only: replaces the grid rows with the given list and refits the columns to their
        /// contents, because the grid view has automatic column width turned off.
        /// </summary>
        public List<PRT_DispositivoDTO> ListaDispositivos { set {
                this.BSDispositivoDTO.Clear();
                this.BSDispositivoDTO.DataSource = value;
                this.gvDispositivo.BestFitColumns();
            }
        }

        /// <summary>
        /// Units the send loop walks; it must be set before either button is used, since
        /// EnviarDadosPorteiro reads its Count first.
        /// </summary>
        public List<PRO_Int_PorteiroDTO> ListaPorteiros { get; set; }

        #endregion Métodos de Interface

        #region Métodos/Eventos
        private void frmSincronizaPorteiro_Load(object sender, EventArgs e)
        {
            this._negocios.RetornaDispositivosPorCliente();
            this._negocios.RetornaPorterioIntelbras();
           
        }
        private async void btnEnviar_Click(object sender, EventArgs e)
        {
            if (_enviando)
                return;
            _enviando = true;
            try
            {
                // With check-box row selection these are the handles of the checked rows; with
                // none checked nothing is sent and no message appears.
                Int32[] indexRows = gvDispositivo.GetSelectedRows();
                if (indexRows != null && indexRows.Length > 0)
                {
                    List<PRT_DispositivoDTO> listaDispositivo = new List<PRT_DispositivoDTO>();

                    foreach (Int32 i in indexRows)
                    {
                        PRT_DispositivoDTO rowDispositivo = (PRT_DispositivoDTO)this.gvDispositivo.GetRow(i);

                        if (rowDispositivo != null)
                            listaDispositivo.Add(rowDispositivo);
                    }
                    await EnviarDadosPorteiro(listaDispositivo);
                    // An exception from the send skips this, so the rows stay checked for another
                    // try.
                    gvDispositivo.ClearSelection();
                    XtraMessageBox.Show("SINCRONIZAÇÃO CONCLUIDA", "ATENÇÃO");
                }
            }
            catch (Exception ex)
            {
                // The error is shown and then logged; the finally block still clears the flag.
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
            finally
            {
                _enviando = false;
            }
        }

        /// <summary>
        /// Completes after every selected credential has been sent to every unit. Exceptions reach
        /// the awaiting caller; a unit answering with a status other than OK is left at that
        /// credential and, after the other units, reported to the caller.
        /// </summary>
        private async Task EnviarDadosPorteiro(List<PRT_DispositivoDTO> pListaDispositivos, Boolean pExclusao = false)
        {
            // The outer bar counts units: with 3 units it reads 1 of 3 while the first unit is
            // being handled.
            this.pgrEquipamento.Properties.Maximum = (ListaPorteiros.Count);
            this.pgrEquipamento.Position = (0);
            List<String> falhas = new List<String>();
            foreach (PRO_Int_PorteiroDTO item in this.ListaPorteiros)
            {
                this.pgrEquipamento.Position += 1;
                pgrEquipamento.Refresh();
                // The inner bar is reset for every unit and counts the devices sent to it.
                this.pgrDispositivo.Properties.Maximum = (pListaDispositivos.Count);
                this.pgrDispositivo.Position = (0);
                // One client per unit, over plain HTTP with basic authentication, disposed once
                // that unit's devices are done.
                var client = new RestClient("http://" + item.HostIP + "/api/");

                var basicAuthenticator = new HttpBasicAuthenticator(item.Usuario, item.Senha);
                
                foreach (PRT_DispositivoDTO itemD in pListaDispositivos)
                {
                    this.pgrDispositivo.Position += 1;
                    pgrDispositivo.Refresh();

                    String code = itemD.Code;

                    // Entries whose Tipo contains SENHA keep their stored Code; all others get a
                    // code rebuilt from Facility and Code.
                    if (!itemD.Tipo.Contains("SENHA"))
                    { 
                        try
                        {
                            // A card code is the hex of Facility followed by the hex of Code in 4
                            // digits, with the whole string left-padded to 8. For example, Facility
                            // 12 and Code 345 give "C" + "0159" = "000C0159".
                            code = ((long.Parse(itemD.Facility).ToString("X")) + (long.Parse(itemD.Code).ToString("X").PadLeft(4, '0'))).PadLeft(8, '0');
                        }
                        catch (Exception err)
                        {

                            // When Facility or Code does not parse, the error is logged and the
                            // device is skipped for this unit, so neither a delete nor an add is
                            // sent for it.
                            System.Diagnostics.Debug.Print(err.Message);
                            this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", err);
                            code = itemD.FacilityCodeHex;
                            continue;
                        }
                    }

                    // Each device starts with a delete of its code from the privatekey or rfkey
                    // list; with pExclusao that is all, otherwise an add of the same code follows.
                    var jsonClassDel = new
                    {
                        list = itemD.Tipo.Contains("SENHA") ? "privatekey" : "rfkey",
                        method = "del",
                        @params = new
                        {
                            item = new[]{
                                new {
                                    code
                                }
                            }
                        }
                    };

                    var request = new RestRequest("");

                    request.Method = Method.Post;
                    request.Authenticator = basicAuthenticator;

                    request.AddJsonBody(jsonClassDel);

                    var response = await client.ExecuteAsync(request);

                    // A status other than OK stops this unit's synchronization; it is reported at the end.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        falhas.Add(item.HostIP + ": " + response.StatusCode);
                        break;
                    }

                    // Only a send re-adds the entry; a delete run stops after the delete.
                    if (!pExclusao) 
                    {
                        // The username joins client and apartment, so CodigoCliente 5 and
                        // NumeroApartamento 101 give "5-101"; the remaining fields are fixed
                        // strings.
                        var itemObj = new
                        {
                            userid = "0",
                            username = $"{itemD.CodigoCliente}-{itemD.NumeroApartamento}",
                            code = code,
                            enable = "1"
                            , password = "0"
                            , push = "0"
                            , sun = "1"
                            , mon = "1"
                            , tue = "1"
                            , wed = "1"
                            , thu = "1"
                            , fri = "1"
                            , sat = "1"
                            , timezone = "23:59"
                            , dstimezone = "00:00"
                        };

                        var jsonClass = new
                        {
                            list = itemD.Tipo.Contains("SENHA") ? "privatekey" : "rfkey",
                            method = "add",
                            @params = new { item = new[] { itemObj } }
                        };

                        // The add gets a new request instead of reusing the delete's.
                        request = new RestRequest("");

                        request.Method = Method.Post;
                        request.Authenticator = basicAuthenticator;

                        request.AddJsonBody(jsonClass);

                        response = await client.ExecuteAsync(request);

                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                            falhas.Add(item.HostIP + ": " + response.StatusCode);
                            break;
                        }
                    }
                    // A 100 ms pause follows each device, and another follows each unit.
                    await Task.Delay(100);
                }

                client.Dispose();
                await Task.Delay(100);

            }
            // Failures from all units are joined into one message of host and status pairs, thrown
            // only after every unit has been tried.
            if (falhas.Count > 0)
                throw new Exception("FALHA AO SINCRONIZAR " + String.Join(", ", falhas));
         }

        /// <summary>
        /// Same flow as btnEnviar_Click, except that pExclusao is true, so the codes are only
        /// deleted.
        /// </summary>
        private async void btnDeletar_Click(object sender, EventArgs e)
        {
            if (_enviando)
                return;
            _enviando = true;
            try
            {
                Int32[] indexRows = gvDispositivo.GetSelectedRows();
                if (indexRows != null && indexRows.Length > 0)
                {
                    List<PRT_DispositivoDTO> listaDispositivo = new List<PRT_DispositivoDTO>();

                    foreach (Int32 i in indexRows)
                    {
                        PRT_DispositivoDTO rowDispositivo = (PRT_DispositivoDTO)this.gvDispositivo.GetRow(i);

                        if (rowDispositivo != null)
                            listaDispositivo.Add(rowDispositivo);
                    }
                    await EnviarDadosPorteiro(listaDispositivo, true);
                    gvDispositivo.ClearSelection();
                    XtraMessageBox.Show("SINCRONIZAÇÃO CONCLUIDA", "ATENÇÃO");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                this._negocios.GravarLogErro(Application.ProductName, this.GetType().Name, "", ex);
            }
            finally
            {
                // Cleared on success and on failure, so the buttons work again after any run.
                _enviando = false;
            }
        }
        #endregion Métodos/Eventos

    }
}

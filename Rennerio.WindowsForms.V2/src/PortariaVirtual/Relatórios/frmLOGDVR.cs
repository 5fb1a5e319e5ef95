/*
 * Lets a user choose a date-time range and optional clients, loads DVR log entries through
 * LOGDVRNegocios, and shows them in a grid that can be printed. The form passes itself to
 * LOGDVRNegocios as the view, and its two setters replace the data behind the client and log
 * binding sources. Load presets today's full-day range and requests the client list. The query
 * button checks the range and client choice before loading logs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Rennerio.Mongo.Classes;
using Rennerio.Negocios.Monitoramento.Relatorio;
using Rennerio.View.Monitoramento.Relatorio;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio.LayoutImpressao;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
	public partial class frmLOGDVR : Form, ILOGDVRView
	{
		private LOGDVRNegocios _negocios;

		public frmLOGDVR()
		{
			InitializeComponent();

			_negocios = new LOGDVRNegocios(this);
		}

		public List<Rennerio.Classes.PRT_ClienteSimplificadoDTO> ClientesSimplificado { set => BSCliente.DataSource = value; }
		public List<LOG_DVR> ListaLOGDVR { set => BSLOGDVR.DataSource = value; }
		private void frmLOGDVR_Load(object sender, EventArgs e)
		{
			dtPeriodoAcessosDataInicial.DateTime = DateTime.Now;
			dtPeriodoAcessosHoraInicial.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

			dtPeriodoAcessosDataFinal.DateTime = DateTime.Now;
			dtPeriodoAcessosHoraFinal.EditValue = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

			_negocios.carregaListaClientes();
		}

		private void btnConsultarAcessos_Click(object sender, EventArgs e)
		{
			if (!(dtPeriodoAcessosHoraInicial.EditValue is DateTime) || !(dtPeriodoAcessosHoraFinal.EditValue is DateTime))
			{
				XtraMessageBox.Show("Informe a hora inicial e a hora final.", "Período Inválido");
				return;
			}

			BSLOGDVR.Clear();
			// Only the date part of each date editor is kept, then the time editor's hour, minute
			// and second are added. For example, a time of 08:15:42 gives the chosen day at
			// 08:15:42, with milliseconds dropped.
			var dataInicial = dtPeriodoAcessosDataInicial.DateTime.Date.AddHours(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Hour)
																	.AddMinutes(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Minute)
																	.AddSeconds(((DateTime)dtPeriodoAcessosHoraInicial.EditValue).Second);

			var dataFinal = dtPeriodoAcessosDataFinal.DateTime.Date.AddHours(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Hour)
																  .AddMinutes(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Minute)
																  .AddSeconds(((DateTime)dtPeriodoAcessosHoraFinal.EditValue).Second);

			// Rejects only spans of 8 days or more, so a range from day 1 00:00:00 to day 8
			// 23:59:59 (about 7.99 days) passes.
			if ((dataFinal - dataInicial).TotalDays >= 8)
				XtraMessageBox.Show("O período consultado deve ser igual ou inferior a 7 dias.", "Período Inválido");
			else
			{
				List<int> clientes = null;
				if (ccbClientes.EditValue != null)
				{
					var codClientes = ((List<object>)ccbClientes.EditValue).Cast<int>().ToList();
					if (codClientes.Count != BSCliente.Count)
						clientes = codClientes;

					// The 20-client cap applies only to a partial selection. Selecting all clients
					// skips it.
					if (codClientes.Count > 20 && codClientes.Count < BSCliente.Count)
					{
						XtraMessageBox.Show("Caso não vá verificar todos os clientes de uma vez,  o limite de clientes é de 20 a cada pesquisa!", "ATENÇÃO");
						return;
					}

				}
				BSLOGDVR.DataSource = _negocios.carregaLOGsDVR(dataInicial, dataFinal, clientes);
			}
		}

		private void btnImprimir_Click(object sender, EventArgs e)
		{
			var _frmImprimir = new xtraEventos();
			var containerAcessos = new WinControlContainer();
			// Puts the live grid in the report's detail band, so the preview prints the grid as it
			// is currently shown.
			containerAcessos.WinControl = gcAcessos;
			_frmImprimir.Detail.Controls.Add(containerAcessos);
			new ReportPrintTool(_frmImprimir, false).ShowRibbonPreview(DevExpress.LookAndFeel.UserLookAndFeel.Default);
		}

		private void btnLimpar_Click(object sender, EventArgs e)
		{
			// Clears only the results. The filter values stay as they are.
			BSLOGDVR.Clear();
		}
		private void ccbClientes_ItemChecking(object sender, DevExpress.XtraEditors.Controls.ItemCheckingEventArgs e)
		{
		}
	}
}

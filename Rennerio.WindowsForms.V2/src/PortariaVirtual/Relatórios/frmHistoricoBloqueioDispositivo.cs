/*
 * Reports the history of device blocks and unblocks for the chosen period and client through
 * ControlesBloqueadosNegocios, built on the shared period report form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Rennerio.Classes;
using Rennerio.Negocios.V2.PortariaVirtual.Cadastros;
using Rennerio.View.V2.PortariaVirtual.Cadastros;
using Rennerio.WindowsForms.V2.PortariaVirtual.Relatorio;

namespace Rennerio.WindowsForms.V2.PortariaVirtual.Relatórios
{
    /// <summary>Histórico dos bloqueios e desbloqueios de controles (dispositivos) no período.</summary>
    public class frmHistoricoBloqueioDispositivo : frmRelatorioPeriodo, IControlesBloqueadosView
    {
        private readonly ControlesBloqueadosNegocios _negocios;

        /// <summary>
        /// Dispositivo and ListaDispositivo are plain auto-properties required by
        /// IControlesBloqueadosView, and this form does not read them.
        /// </summary>
        public PRT_DispositivoDTO Dispositivo { get; set; }

        public List<PRT_DispositivoDTO> ListaDispositivo { get; set; }

        public frmHistoricoBloqueioDispositivo() : base("HISTÓRICO BLOQUEIO DE CONTROLES")
        {
            // Runs after the base constructor, so _negocios is set before any button click can
            // call Consultar.
            _negocios = new ControlesBloqueadosNegocios(this);
        }

        protected override IList Consultar(DateTime pInicial, DateTime pFinal, int? pCodigoCliente)
        {
            // A chosen client becomes a one-item list, and null is passed on unchanged for all
            // clients.
            return _negocios.RetornaHistoricoPorData(pInicial, pFinal, pCodigoCliente == null ? null : new List<int> { pCodigoCliente.Value });
        }
    }
}

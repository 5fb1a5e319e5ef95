/*
 * Builds a dashboard summary for a client, either across all its units or for one unit. It gathers
 * resident, vehicle and employee counts from their DAOs. It splits the devices into tag and
 * remote-control counts by matching text in the device type. No exceptions are caught here.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Integracoes;
using Rennerio.Negocios.Base;
using Rennerio.View.PortalLoja;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Rennerio.Negocios.PortalLoja
{
    public class MasterNegocios : DominioNegocios<IMasterView>
    {
        public MasterNegocios(IMasterView view) : base(view) { }

        /// <summary>
        /// Only an empty string selects the client-wide totals; any other value, null included, is
        /// used as an apartment number. UltimaAtualizacao is the local machine time at the moment
        /// the summary is built.
        /// </summary>
        public Board RetornaBoard(int pCodigoCliente, string pUnidade)
        {
            Board board = new Board();

            if (pUnidade == "")
            {
                board.UltimaAtualizacao = DateTime.Now;
                board.Moradores = new PRT_ResidenteDAO().RetornaQuantidadePorCliente(pCodigoCliente);
                board.Veiculos = new PRT_VeiculoDAO().RetornaQuantidadePorCliente(pCodigoCliente);
                board.Funcionarios = new PRT_FuncionarioDAO().RetornaQuantidadePorCliente(pCodigoCliente);

                List<PRT_DispositivoDTO> listaDispositivos = new PRT_DispositivoDAO().RetornaListaDispositivosPorCliente(pCodigoCliente);
                // Counts by substring. For types TAG, TAG ATIVA and CONTROLE, Tags is 2 and
                // ControleRemoto is 1. A type containing neither word is not counted at all, and
                // one containing both is counted in each.
                board.Tags = listaDispositivos.Where(w => w.Tipo.Contains("TAG")).ToList().Count;
                board.ControleRemoto = listaDispositivos.Where(w => w.Tipo.Contains("CONTROLE")).ToList().Count;
            }
            else
            {
                board.UltimaAtualizacao = DateTime.Now;
                board.Moradores = new PRT_ResidenteDAO().RetornaQuantidadePorClienteApartamento(pCodigoCliente, pUnidade);
                board.Veiculos = new PRT_VeiculoDAO().RetornaQuantidadePorClienteApartamento(pCodigoCliente, pUnidade);
                board.Funcionarios = new PRT_FuncionarioDAO().RetornaQuantidadePorClienteApartamento(pCodigoCliente, pUnidade);

                List<PRT_DispositivoDTO> listaDispositivos = new PRT_DispositivoDAO().RetornaListaPorClienteApartamento(pCodigoCliente, pUnidade);
                board.Tags = listaDispositivos.Where(w => w.Tipo.Contains("TAG")).ToList().Count;
                board.ControleRemoto = listaDispositivos.Where(w => w.Tipo.Contains("CONTROLE")).ToList().Count;
            }

            return board;
        }

        /// <summary>
        /// Plain data holder for the dashboard figures returned by RetornaBoard.
        /// </summary>
        public class Board
        {
            public DateTime UltimaAtualizacao { get; set; }
            public int Moradores { get; set; }
            public int Veiculos { get; set; }
            public int Funcionarios { get; set; }
            public int Tags { get; set; }
            public int ControleRemoto { get; set; }
        }
    }
}

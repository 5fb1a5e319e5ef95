/*
 * Seeds a client with one remote control last used 100 days ago and one used 10 days ago, then
 * runs BloqueioDispositivoNegocios.BloqueiaDispositivos. It checks that only the older control is
 * blocked, carries the inactivity note and points to a blocking log entry for itself. The finally
 * block deletes the log, both devices and the client, so the fixed client code can be reused on
 * the next run.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Services.Processador;
using Rennerio.View.Services.Processador;
using System;
using Xunit;

namespace Rennerio.Tests.Negocios
{
    /// <summary>
    /// The BloqueioDispositivo service blocks the remote controls of active clients that have not
    /// been used for more than 90 days, and records why.
    /// </summary>
    [Collection("RENNERIO_DB")]
    public class BloqueioDispositivoNegociosTests
    {
        /// <summary>
        /// Empty implementation of the view interface, enough to construct the service.
        /// </summary>
        private class Vista : IBloqueioDispositivoView { }

        [Fact]
        public void So_o_controle_sem_uso_ha_mais_de_90_dias_e_bloqueado_com_o_motivo_no_historico()
        {
            var clienteDAO = new PRT_ClienteDAO();
            var dispositivoDAO = new PRT_DispositivoDAO();
            var logDAO = new ADM_LogBloqueioDipositivoDAO();
            var cliente = clienteDAO.GravarOuAtualizar(new PRT_ClienteDTO { Codigo = 990104, RazaoSocial = "TESTE BLOQUEIO", NomeFantasia = "TESTE BLOQUEIO", UtilizaFiltroAcionadorPerfil = false });
            // 100 and 10 days sit well on either side of the 90-day limit, so the time of the run
            // does not change the outcome.
            var parado = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = cliente.Codigo, Tipo = "CONTROLE REMOTO", Code = "900001", UltimoUso = DateTime.Now.AddDays(-100) });
            var usado = dispositivoDAO.GravarOuAtualizar(new PRT_DispositivoDTO { CodigoCliente = cliente.Codigo, Tipo = "CONTROLE REMOTO", Code = "900002", UltimoUso = DateTime.Now.AddDays(-10) });
            ADM_LogBloqueioDipositivoDTO log = null;
            try
            {
                new BloqueioDispositivoNegocios(new Vista()).BloqueiaDispositivos();

                parado = dispositivoDAO.RetornarPorCodigo(parado.Codigo);
                Assert.True(parado.Bloqueado);
                Assert.Equal("Bloqueado por Inatividade superior a 90 dias, sem sincronização com modulo.", parado.Observacao);
                // The blocked device holds the code of its history row in CodigoHistoricoBloqueio,
                // and the row is read back through it.
                log = logDAO.RetornarPorCodigo(parado.CodigoHistoricoBloqueio);
                Assert.True(log.Bloqueio);
                Assert.Equal(parado.Codigo, log.CodigoDispositivo);
                Assert.False(dispositivoDAO.RetornarPorCodigo(usado.Codigo).Bloqueado);
            }
            finally
            {
                // log stays null when the test fails before reading it, so only a log that was
                // found is deleted.
                if (log != null)
                    logDAO.Excluir(log);
                // Re-read so the device is deleted as it is stored now, after blocking changed it.
                dispositivoDAO.Excluir(dispositivoDAO.RetornarPorCodigo(parado.Codigo));
                dispositivoDAO.Excluir(usado);
                clienteDAO.Excluir(cliente);
            }
        }
    }
}

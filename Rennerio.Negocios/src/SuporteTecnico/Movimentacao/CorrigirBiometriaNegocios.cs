/*
 * Serves the biometry correction screen: it loads a client's biometric records into the view and
 * saves a corrected record through PRT_BiometriaDAO. Each method creates a fresh DAO, logs any
 * failure with its method name and rethrows it, so the caller still sees the exception.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.SuporteTecnico.Movimentacao;
using System;


namespace Rennerio.Negocios.SuporteTecnico.Movimentacao
{
    public class CorrigirBiometriaNegocios : DominioNegocios<ICorrigirBiometriaView>
    {
        public CorrigirBiometriaNegocios(Rennerio.View.SuporteTecnico.Movimentacao.ICorrigirBiometriaView view) : base(view)
        {
            View = view;
        }

        public void RetornarTodasBiometriasPorCliente(int pCodigoCliente)
        {
            try
            {
                var _daoPRT = new PRT_BiometriaDAO();
                // The list is not returned; it is pushed into the view, so the screen reads it
                // from ListaBiometria after this call.
                View.ListaBiometria = _daoPRT.RetornaListaPorCliente(pCodigoCliente);
            }
            catch (Exception ex)
            {
                GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "Erro ao Retornar Lista", ex, "RetornarTodasBiometriasPorCliente");
                throw (ex);
            }
        }

        public bool AtualizarBiometria(PRT_BiometriaDTO pPRT_BiometriaDTO)
        {
            bool atualizado = false;
            try
            {
                var _prtBiometriaDAO = new PRT_BiometriaDAO();
                // The saved record is numbered after the client's current count: with 3 biometrics
                // stored, NumeroPosicao becomes 4.
                int rtnQtdBiometria = _prtBiometriaDAO.QuantidadeBiometriasCadastradasPorCliente(pPRT_BiometriaDTO.CodigoCliente);
                rtnQtdBiometria++;
                pPRT_BiometriaDTO.NumeroPosicao = rtnQtdBiometria;

                _prtBiometriaDAO.GravarOuAtualizar(pPRT_BiometriaDTO, UsuarioConectado.NomeUsuario, true, "CORRIGIR BIOMETRIA", "");
                // Reached only when the save did not throw, so false is never returned.
                atualizado = true;
            }
            catch (Exception ex)
            {
                base.GravarLogErro(System.Windows.Forms.Application.ProductName, this.GetType().Name, "Erro ao Salvar ou Atualizar", ex, "AtualizarBiometria");
                throw (ex);
            }
            return atualizado;
        }
    }
}

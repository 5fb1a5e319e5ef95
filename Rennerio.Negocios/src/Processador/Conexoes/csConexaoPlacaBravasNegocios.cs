/*
 * A thin data-access wrapper with no view: it fetches a stored image by code and lists the devices
 * linked to a client and vehicle, passing each call to a DAO created in the constructor. No error
 * handling is done here, so DAO exceptions reach the caller.
 */
#region Using

using Rennerio.Classes;
using Rennerio.DataAccess;
using System.Collections.Generic;
using System.Drawing.Imaging;

#endregion

namespace Rennerio.Negocios.Processador.Conexoes
{
    public class csConexaoPlacaBravasNegocios
    {
        #region Atributos

        private PRT_ImagemDAO imagemDAO;
        private PRT_DispositivoDAO dispositivoDAO;

        #endregion

        #region Construtores
        public csConexaoPlacaBravasNegocios()
        {
         imagemDAO = new PRT_ImagemDAO();
         dispositivoDAO = new PRT_DispositivoDAO();
        }
        #endregion

        #region Métodos

        public PRT_ImagemDTO RetornaImagemPorCodigo(int PCodigoImagem)
        {
            return imagemDAO.RetornaImagemPorCodigo(PCodigoImagem);
        }

        public List<PRT_DispositivoDTO> RetornaDispositivoPorClienteEVeiculo(int pCodigoCliente, int pCodigoVeiculo)
      {
         return dispositivoDAO.RetornaListaPorClienteVeiculo(pCodigoCliente, pCodigoVeiculo);
      }


        #endregion
    }

}

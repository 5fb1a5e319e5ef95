namespace Rennerio.DataAccess
{
    using Rennerio.Classes;
    using Rennerio.DataAccess.Base;
    using NHibernate.Criterion;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// DataAccess(Data Acess Object) da Classe PRO_ControlIDFacialDAO (PRO_ControlID_Facial) 
    /// Herda de DominioDataAccess&lt;PRO_ControlID_FacialDTO&gt; para as funcionaldidaes basicas dos DataAccess
    /// </summary>
    public class PRO_ControlIDFacialDAO : DominioDataAccess<PRO_ControlID_FacialDTO>
    {

        /// <summary>
        /// retorna uma lista de Facial.
        /// </summary>
        /// <returns>List<PRO_ControlID_FacialDTO></returns>
        public List<PRO_ControlID_FacialDTO> RetornaListaFacialControlIDPorCliente(int pCodigoCliente)
        {
            try
            {
                var session = ObterSessao;
                {
                    // An empty list means the client has no facial terminals.
                    List<PRO_ControlID_FacialDTO> lista = session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(
                            w
                                => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();
                    FecharSessao();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                // Errors are rethrown; the stack trace restarts at this method.
                throw ex;
            }
        }
        
        /// <summary>
        /// Retorna uma lista de terminais inteligentes com base em uma lista de códigos de clientes informado.
        /// </summary>
        /// <param name="pListaCodigos">int []: Vetor com a lista de códigos de clientes.</param>
        /// <returns>List<PRO_ControlID_FacialDTO></returns>
        public List<PRO_ControlID_FacialDTO> RetornaListaDeFaciaisPorListaCodigoCliente(int[] pListaCodigos)
        {
              try
              {
                var session = ObterSessao;

                // Restrictions.In uses the property name as a string; the whole array becomes the
                // IN list, so very large arrays may hit database parameter limits.
                List<PRO_ControlID_FacialDTO> lista =
                    session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(Restrictions.In("CodigoCliente", pListaCodigos))
                        .List().ToList();

                FecharSessao();

                return lista;
              }
              catch (Exception ex)
              {
                // Exceptions propagate to the caller.
                throw ex;
              }
        }

        /// <summary>
        /// Retorna um terminal Facial Control ID a partir do campo DeviceIDControlID
        /// </summary>
        /// <param name="pID">string: É e campo DeviceIDControlID que vem na comunicação do equipamento.</param>
        /// <returns>PRO_ControlID_FacialDTO</returns>
        public PRO_ControlID_FacialDTO RetornaFacialControlIDPorID(string pID)
        {
            try
            {
                var session = ObterSessao;
                {
                    // Loads every terminal with this device id, then keeps the first; the order is
                    // unspecified, so duplicate ids give an arbitrary terminal.
                    List<PRO_ControlID_FacialDTO> lista = session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(
                            w
                                => w.DeviceIDControlID == pID)
                        .List().ToList();
                    FecharSessao();

                    // Null when no terminal carries this device id.
                    return lista.FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna um terminal Facial ControlID a partir do campo DeviceIDControlID e Código único no banco. 
        /// </summary>
        /// <param name="pID">string: É e campo DeviceIDControlID que vem na comunicação do equipamento.</param>
        /// <returns>PRO_ControlID_FacialDTO</returns>
        public PRO_ControlID_FacialDTO RetornaFacialPorDeviceIdCodigo(string pID, int pCodigo)
        {
            try
            {
                var session = ObterSessao;
                {
                    // Both the device id and the database code must match, which guards against a
                    // device id that has moved to another terminal row.
                    PRO_ControlID_FacialDTO lista = session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(
                            w
                                => w.DeviceIDControlID == pID)
                        .And(
                            w
                                => w.Codigo == pCodigo).List().FirstOrDefault();
                    FecharSessao();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna um terminal Facial ControlID a partir do Código único no banco. 
        /// </summary>
        /// <param name="pCodigo">int: Código de terminais Control ID no banco de dados.</param>
        /// <returns>PRO_ControlID_FacialDTO</returns>
        public PRO_ControlID_FacialDTO RetornaFacialPorCodigo(int pCodigo)
        {
            try
            {
                var session = ObterSessao;
                {
                    // Null when no terminal has this code.
                    PRO_ControlID_FacialDTO lista = session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(
                            w
                                => w.Codigo == pCodigo)
                        .List().FirstOrDefault();
                    FecharSessao();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza a data e hora do último recebimento do evento enviado pela comunicação do Check-in/Check-Out Facial. 
        /// </summary>
        /// <param name="pCodigoTerminal">int.</param>
        /// <param name="pUltimoRecebimento">DateTime.</param>
        public void AtualizarDataHoraUltimoRecebimento(int pCodigoTerminal, DateTime pUltimoRecebimento)
        {
            try
            {
                var session = ObterSessao;
                // HQL bulk update runs directly in the database, bypassing the session cache, so
                // entities already loaded keep the old value.
                var upd = session.CreateQuery("update PRO_ControlID_FacialDTO " +
                    " set UltimoRecebimento = :pUltimoRecebimento " +
                    " where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                                    .SetParameter("pUltimoRecebimento", pUltimoRecebimento).
                                        ExecuteUpdate();
                // A nonexistent code updates zero rows without any error; the affected count in
                // upd is ignored.
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza versão do Firmware. 
        /// </summary>
        /// <param name="pCodigoTerminal">int.</param>
        /// <param name="pVersao">string.</param>
        public void AtualizarInfoVersaoFirmware(int pCodigoTerminal, string pVersao)
        {
            try
            {
                var session = ObterSessao;
                // Same bulk update pattern; a null version is written as-is.
                var upd = session.CreateQuery("update PRO_ControlID_FacialDTO " +
                    " set VersaoFirmware = :pVersao " +
                    " where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                                    .SetParameter("pVersao", pVersao).
                                        ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza campo DeviceIDControlID. 
        /// </summary>
        /// <param name="pCodigoTerminal">int.</param>
        /// <param name="pDeviceID">string.</param>
        public void AtualizarDeviceIDControlID(int pCodigoTerminal, string pDeviceID)
        {
            try
            {
                var session = ObterSessao;
                // Changing the device id alters what RetornaFacialControlIDPorID finds for later
                // lookups.
                var upd = session.CreateQuery("update PRO_ControlID_FacialDTO " +
                    " set DeviceIDControlID = :pDeviceID " +
                    " where Codigo = :pCodigoTerminal")
                    .SetParameter("pCodigoTerminal", pCodigoTerminal)
                                    .SetParameter("pDeviceID", pDeviceID).
                                        ExecuteUpdate();
                FecharSessao();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Retorna uma lista de facial por franqueado.
        /// </summary>
        public List<PRO_ControlID_FacialDTO> RetornaListaPorClienteMarca(int pCodigoCliente, string pMarca)
        {
            try
            {
                var session = ObterSessao;
                {
                    // Only the client filter is applied; pMarca is accepted but has no effect on
                    // the result.
                    List<PRO_ControlID_FacialDTO> lista = session.QueryOver<PRO_ControlID_FacialDTO>()
                        .Where(
                            w
                                => w.CodigoCliente == pCodigoCliente)
                        .List().ToList();
                    FecharSessao();

                    return lista;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

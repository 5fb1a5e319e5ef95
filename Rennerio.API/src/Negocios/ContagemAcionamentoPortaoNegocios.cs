/*
 * Counts gate activations. The client must exist and have UtilizaAvisoManutencaoPortao set. If so,
 * every gate linked to the given equipment has its Contador raised by one, and all changes are
 * saved in one SaveChanges call. One DataAccess context per call serves the client lookup, the
 * link query, each gate read and the save.
 */
using Rennerio.API.DataAccess;
using Rennerio.Classes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Negocios
{
    public class ContagemAcionamentoPortaoNegocios
    {
        public List<PRT_PortaoDTO> RetornaPorClienteEquipamento(int pCodigoCliente, int pCodigoEquipamento, string pTipo)
        {
            try
            {
                using (var cx = new DataAccess.DataAccess())
                {
                    var entCliente = cx.PRT_Cliente.SingleOrDefault(c => c.Codigo == pCodigoCliente);
                    if (entCliente != null && entCliente.UtilizaAvisoManutencaoPortao)
                    {
                        // Links must match all three of client code, equipment type and equipment
                        // code. For example, two links to gates 3 and 7 give [3, 7], and each of
                        // those gates is raised once.
                        List<int> lstCodigos = cx.PRT_AssociaEquipamentoPortao.Where(a => a.CodigoCliente == pCodigoCliente && a.TipoEquipamento == pTipo && a.CodigoEquipamento == pCodigoEquipamento).Select(p => p.CodigoPortao).ToList();
                        if (lstCodigos != null)
                        {
                            foreach (var codigoPortao in lstCodigos)
                            {
                                var entPortao = cx.PRT_Portao.SingleOrDefault(o => o.Codigo == codigoPortao);
                                if (entPortao != null)
                                {
                                    entPortao.Contador = entPortao.Contador + 1;
                                    cx.PRT_Portao.Update(entPortao);
                                }
                            }
                            cx.SaveChanges();
                        }
                    }
                }
                // Every path that does not throw returns null, so callers get no gate list back.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}

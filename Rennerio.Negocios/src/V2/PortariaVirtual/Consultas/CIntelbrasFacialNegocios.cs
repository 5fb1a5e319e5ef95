/*
 * Loads the Intelbras facial devices of the view's client into View.ListaFaciais and keeps only
 * those whose model text contains "BIO".
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

using Rennerio.View.V2.PortariaVirtual.Consultas;
using Rennerio.DataAccess;
using Rennerio.Classes;

namespace Rennerio.Negocios.V2.PortariaVirtual.Consultas
{
    public class CIntelbrasFacialNegocios : Base.DominioNegocios<ICIntelbrasFacialView>
    {
        public CIntelbrasFacialNegocios(ICIntelbrasFacialView view)
            : base(view)
        { }

        public void RetornaFaciaisBio()
        {
            try
            {
                
                List<PRO_Intelbras_FacialDTO> listaIntelbras = new PRO_Intelbras_FacialDAO().RetornaListaIntelbrasPorCliente(View.CodigoCliente);
                // Contains is case-sensitive, so a model with "bio" is dropped. A null Modelo
                // throws, and the catch prints the message and rethrows with the stack trace
                // intact.
                View.ListaFaciais = listaIntelbras.Where(w => w.Modelo.Contains("BIO")).ToList();
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                throw;
            }
        }
    }
}

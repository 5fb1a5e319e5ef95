/*
 * Passes an IBiometriaControlIDView to the DominioNegocios base constructor and adds no members of
 * its own.
 */
using Rennerio.Classes;
using Rennerio.DataAccess;
using Rennerio.Negocios.Base;
using Rennerio.View.Processador.Cadastros;
using RestSharp;
using System.Windows.Forms;


namespace Rennerio.Negocios.Processador.Cadastros
{
   public class BiometriaControlIDNegocios : DominioNegocios<IBiometriaControlIDView>
   {

      public BiometriaControlIDNegocios(IBiometriaControlIDView view) : base(view)
      {

      }

   }
}

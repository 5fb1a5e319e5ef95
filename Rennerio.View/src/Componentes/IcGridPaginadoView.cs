/*
 * Grid contract in which ObjetoBase carries a runtime Type, PropriedadeOrdenacao a property name,
 * and ListaPaginada accepts page data typed as Object.
 */
using Rennerio.Classes;
using Rennerio.Classes.Auxiliares;
using System;


namespace Rennerio.View.Componentes
{
    public interface IcGridPaginadoView
    {
       
        Type ObjetoBase { get;  set; }
        string PropriedadeOrdenacao { get; set; }
        ListaPaginada<Object> ListaPaginada { set; }
    }
}

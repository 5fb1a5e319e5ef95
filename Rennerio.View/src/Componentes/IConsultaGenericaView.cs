/*
 * Generic contract that pairs a selected item of type T with a read-write List of T.
 */
using System.Collections.Generic;


namespace Rennerio.View.Componentes
{
    public interface IConsultaGenericaView<T>
    {       
        T Selecionado { get; set; }
        List<T> Lista { get; set; }
    }
}

/*
 * Pairs a thread with any item, plus the type text and code of the device it belongs to. It has
 * only settable properties and no behaviour.
 */
namespace Rennerio.Framework.Utils
{
    public class ThreadItem
    {
        public System.Threading.Thread thread { get; set; }
        public object item { get; set; }
        public string tipoEquipamento { get; set; }
        public int codigoEquipamento { get; set; }
    }
}

/*
 * Holds a type label, a client code, an equipment code and an untyped form object; Tipo starts as
 * an empty string.
 */
namespace Rennerio.Negocios.Processador.Movimentacoes {
    public  class ConexoesAtivas    {
        public ConexoesAtivas() {
            Tipo = "";
        }

       public string Tipo { get; set; }
        public int    CodigoCliente { get; set; }
        public int CodigoEquipamento { get; set; }
        public object Formulario { get; set; }
    }
}

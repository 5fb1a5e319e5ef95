namespace Rennerio.WindowsForms.V2.Gerenciador.Movimentacoes
{
    /// <summary>A line of an order as the order details grid shows it.</summary>
    public class ItensPedido
    {
        public string Descricao { get; set; }
        public int Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorTotal { get; set; }
    }
}

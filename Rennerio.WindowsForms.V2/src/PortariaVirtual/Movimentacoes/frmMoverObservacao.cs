namespace Rennerio.WindowsForms.V2.PortariaVirtual.Movimentacoes
{
    /// <summary>
    /// Plain stand-in for the dialog the desk's OBSERVAÇÕES "Subir" button opens. Its only caller hands it nothing and
    /// no presenter or view of it is in the tree, so what it moves cannot be worked out: it opens empty and closes.
    /// </summary>
    public class frmMoverObservacao : TelaIndisponivel
    {
        public frmMoverObservacao() : base("MOVER OBSERVAÇÃO") { }
    }
}

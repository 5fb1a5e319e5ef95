namespace Rennerio.View.V2.Componentes
{
    /// <summary>
    /// View that ReconhecimentoFacialRealTimeNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IReconhecimentoFacialRealTimeView
    {
    }
}

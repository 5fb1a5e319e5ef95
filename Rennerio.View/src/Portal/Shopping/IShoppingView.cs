namespace Rennerio.View.Portal.Shopping
{
    /// <summary>
    /// View that ShoppingNegocios takes; the presenter calls nothing on it, so it has no members.
    /// </summary>
    public interface IShoppingView
    {
    }
}

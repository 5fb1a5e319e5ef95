namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Reply of a POST or PUT that returns the id it wrote.
    /// </summary>
    public class ad<T>
    {
        // Propriedades
        public T id { get; set; }

        public ad(T pID)
        {
            id = pID;
        }
    }
}

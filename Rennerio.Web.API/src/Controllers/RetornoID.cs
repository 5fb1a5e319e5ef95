namespace Rennerio.Web.API.Controllers
{
    /// <summary>
    /// Reply of a POST or PUT that returns the id it wrote.
    /// </summary>
    public class RetornoID<T>
    {
        // Propriedades
        public T id { get; set; }

        public RetornoID(T pID)
        {
            id = pID;
        }
    }
}

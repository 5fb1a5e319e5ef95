namespace Rennerio.API.DataAccess
{
    /// <summary>
    /// Marks the assembly whose embedded resources hold the Evolve migration scripts
    /// (NHibernateHelper.ExecutaMigracao reads them from typeof(UtilDAO).Assembly).
    /// </summary>
    public static class UtilDAO
    {
    }
}

/*
 * Entity Framework context for the MaquinaCliente database, exposing the ADM_Maquina table.
 */
using Rennerio.API.Classes.Maquina;
using Microsoft.EntityFrameworkCore;
using Rennerio.Web.API.DataAccess;

namespace Rennerio.API.DataAccess
{
    public class MaquinaDataAccess : DbContext
    {
        public MaquinaDataAccess()
        {

        }
        public MaquinaDataAccess(DbContextOptions<MaquinaDataAccess> options)
            : base(options)
        {
        }

        public DbSet<ADM_Maquina> ADM_Maquina { get; set; }

        /// <summary>
        /// When ConexaoRennerioDB.Configura returns true, the method stops there. Only a false
        /// result falls back to the hard-coded local SQL Server connection string for the
        /// MaquinaCliente catalog.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (ConexaoRennerioDB.Configura(optionsBuilder, "MaquinaCliente"))
                return;
            optionsBuilder.UseSqlServer("Data Source=localhost, 1433;Initial Catalog=MaquinaCliente;Database=MaquinaCliente;" +
                                            "Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD;Connection Timeout=30");
        }
    }
}

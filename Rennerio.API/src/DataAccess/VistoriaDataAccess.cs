/*
 * Entity Framework Core context over the VISTORIA database, with one set per inspection table plus
 * Vistoria and Usuario. OnConfiguring lets ConexaoRennerioDB pick the connection first and
 * otherwise falls back to a fixed SQL Server one. OnModelCreating adjusts column types only when
 * the chosen provider is MySQL.
 */
using Rennerio.API.Classes.Vistoria;
using Microsoft.EntityFrameworkCore;
using Rennerio.Web.API.DataAccess;

namespace Rennerio.API.DataAccess
{
    public class VistoriaDataAccess : DbContext
    {
        /// <summary>
        /// Takes no options because OnConfiguring supplies them, so the context can be built with
        /// plain new, as Program does.
        /// </summary>
        public VistoriaDataAccess()
        {
        }

        public DbSet<PortaInternaModel> PortaInterna { get; set; }
        public DbSet<PortaoPedestreModel> PortaoPedestre { get; set; }
        public DbSet<PortaoVeiculosModel> PortaoVeiculo { get; set; }
        public DbSet<ProtecaoPerimetralModel> ProtecaoPerimetral { get; set; }
        public DbSet<SistemaCFTVModel> SistemaCFTV { get; set; }
        public DbSet<SistemaComunicacaoModel> SistemaComunicacao { get; set; }
        public DbSet<SistemaEnergiaModel> SistemaEnergia { get; set; }
        public DbSet<SistemaTelefoniaModel> SistemaTelefonia { get; set; }

        public DbSet<VistoriaAreaExternaModel> VistoriaAreaExterna { get; set; }
        public DbSet<VistoriaInicial2Model> VistoriaInicial2 { get; set; }
        public DbSet<VistoriaInicialModel> VistoriaInicial { get; set; }

        public DbSet<VistoriaModel> Vistoria { get; set; }
        public DbSet<UsuarioModel> Usuario { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A true result means the options are already set, so the fallback below is skipped.
            if (ConexaoRennerioDB.Configura(optionsBuilder, "VISTORIA"))
                return;
            optionsBuilder.UseSqlServer(@"Data Source=192.168.0.211, 1580;Initial Catalog=VISTORIA;Persist Security Info=True;User ID=sa;Password=YOUR_PASSWORD;Connection Timeout=30;");
        }


        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Runs after the base model is built, so the column type adjustment applies only on
            // MySQL.
            if (Database.IsMySql())
                ConexaoRennerioDB.AjustaTiposColunas(modelBuilder);

        }
    }
}

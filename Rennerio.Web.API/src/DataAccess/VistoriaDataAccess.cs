using Rennerio.Web.API.Classes.Vistoria;
using Microsoft.EntityFrameworkCore;

namespace Rennerio.Web.API.DataAccess
{
    /// <summary>
    /// Classe de acesso ao DB de vistoria
    /// </summary>
    public class VistoriaDataAccess : DbContext
    {

        #region GETTERS AND SETTERS

        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<PortaInternaModel> PortaInterna { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<PortaoPedestreModel> PortaoPedestre { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<PortaoVeiculosModel> PortaoVeiculo { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<ProtecaoPerimetralModel> ProtecaoPerimetral { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<SistemaCFTVModel> SistemaCFTV { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<SistemaComunicacaoModel> SistemaComunicacao { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<SistemaEnergiaModel> SistemaEnergia { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<SistemaTelefoniaModel> SistemaTelefonia { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<VistoriaAreaExternaModel> VistoriaAreaExterna { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<VistoriaInicial2Model> VistoriaInicial2 { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<VistoriaInicialModel> VistoriaInicial { get; set; }
        /// <summary>
        /// Tabela de vistorias
        /// </summary>
        public DbSet<VistoriaModel> Vistoria { get; set; }
        /// <summary>
        /// Tabela de usuários
        /// </summary>
        public DbSet<UsuarioModel> Usuario { get; set; }

        #endregion

        #region FUNCTIONS

        /// <summary>
        /// Implementação do método OnConfiguring, que é chamado sempre que um DbContext é criado
        /// </summary>
        /// <param name="optionsBuilder">Parâmetro auxiliar para construção do DbContext</param>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (ConexaoRennerioDB.Configura(optionsBuilder, "VISTORIA"))
                return;

#if (DEBUG)
            string strDBAddress = "192.168.0.211, 1580";
#else
            string strDBAddress = "192.168.0.211, 1580";
#endif

            optionsBuilder.UseSqlServer("Data Source=" + strDBAddress + ";Initial Catalog=VISTORIA;Persist Security Info=True;User ID=sa;Password=<DB_PASSWORD>;Connection Timeout=30;");

            return;
        }

        /// <summary>
        /// Implementação do método OnModelCreating, que é chamado depois da construção do DbContext na memória, mas antes de ser finalizado e usado pelo usuário.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            return;
        }

        #endregion

    }
}

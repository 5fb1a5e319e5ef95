/*
 * Defines the Entity Framework Core context that the Web API uses to read and write its tables,
 * with one DbSet per entity type. OnConfiguring first passes the options builder to
 * ConexaoRennerioDB.Configura and stops if that call returns true. Otherwise it builds a SQL
 * Server connection string from five encoded lines of a settings file, or uses a fixed string when
 * that file is absent. Each line goes through Traduz, which turns an '&'-separated list of byte
 * values back into text and then Base64-decodes it. The Banco property reads the same file the
 * same way but returns the parts as a BancoDeDados object. OnModelCreating maps bool properties to
 * one-letter columns, sets a composite key, defaults and a foreign key. GravarLog queues an
 * ADM_LOG row that is written only by a later SaveChanges on the same instance.
 */
using Rennerio.Classes;
using Rennerio.Web.API.Controllers;
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Rennerio.Web.API.DataAccess
{
    /// <summary>
    /// EF Core discovers every public DbSet below and adds its type to the model. OnConfiguring
    /// runs when an instance is first used, not in the constructor. So neither the settings file
    /// nor the database is touched until a query, a save or an access to the Database property.
    /// </summary>
    public class DataAccess : DbContext
    {
        /// <summary>
        /// By EF Core convention, when an entity type has no [Table] attribute and no ToTable call,
        /// the set's property name becomes its table name. Renaming one of these properties can
        /// therefore point it at a different table.
        /// </summary>
        public DbSet<ADM_AssociaClienteGrupoMonitoramentoDTO> ADM_AssociaClienteGrupoMonitoramento { get; set; }
        public DbSet<ADM_AssociaTelaPorPerfilDTO> ADM_AssociaTelaPorPerfil { get; set; }
        public DbSet<ADM_CategoriaEventosDTO> ADM_CategoriaEventos { get; set; }
        public DbSet<ADM_CheckListDTO> ADM_CheckList { get; set; }
        public DbSet<ADM_ContactIDDTO> ADM_ContactID { get; set; }
        public DbSet<ADM_ControleUsuarioDTO> ADM_ControleUsuario { get; set; }
        public DbSet<ADM_FraseDTO> ADM_Frase { get; set; }
        public DbSet<ADM_GrupoMonitoramentoDTO> ADM_GrupoMonitoramento { get; set; }
        public DbSet<ADM_LOGDTO> ADM_LOG { get; set; }
        public DbSet<ADM_MesaDTO> ADM_Mesa { get; set; }
        public DbSet<ADM_MuralDTO> ADM_Mural { get; set; }
        public DbSet<ADM_ParametroDTO> ADM_Parametro { get; set; }
        public DbSet<ADM_PerfilUsuarioDTO> ADM_PerfilUsuario { get; set; }
        public DbSet<ADM_PerguntasAcessoDTO> ADM_PerguntasAcesso { get; set; }
        public DbSet<ADM_UsuarioDTO> ADM_Usuario { get; set; }
        public DbSet<APT_AcionadorPerfilDTO> APT_AcionadorPerfil { get; set; }
        public DbSet<APT_AreaComumDTO> APT_AreaComum { get; set; }
        public DbSet<APT_AreaComumHorariosDTO> APT_AreaComumHorarios { get; set; }
        public DbSet<APT_ChamadoDTO> APT_Chamado { get; set; }
        public DbSet<APT_ConvidadoReservaDTO> APT_ConvidadoReserva { get; set; }
        public DbSet<APT_EncomendaDTO> APT_Encomenda { get; set; }
        public DbSet<APT_ItemChamadoDTO> APT_ItemChamado { get; set; }
        public DbSet<APT_MuralDTO> APT_Mural { get; set; }
        public DbSet<APT_ReservaAreaComumDTO> APT_ReservaAreaComum { get; set; }
        public DbSet<APT_Usuario_NotificationDTO> APT_Usuario_Notification { get; set; }
        public DbSet<APT_UsuarioDTO> APT_Usuario { get; set; }
        public DbSet<PRO_CentralDeIncendioDTO> PRO_CentralDeIncendio { get; set; }
        public DbSet<PRO_AlphaLPRDTO> PRO_AlphaLPR { get; set; }
        public DbSet<PRO_AssociaRotaEquipamentoDTO> PRO_AssociaRotaEquipamento { get; set; }
        public DbSet<PRO_BancoBateriaDTO> PRO_BancoBateria { get; set; }
        public DbSet<PRO_CentralDeAlarmeDTO> PRO_CentralDeAlarme { get; set; }
        public DbSet<PRO_ComandoVirdiDTO> PRO_ComandoVirdi { get; set; }
        public DbSet<PRO_EventoPlacaDTO> PRO_EventoPlaca { get; set; }
        public DbSet<PRO_FXODTO> PRO_FXO { get; set; }
        public DbSet<PRO_GuaritaReceptorDTO> PRO_GuaritaReceptor { get; set; }
        public DbSet<PRO_Hikvision_FacialDTO> PRO_Hikvision_Facial { get; set; }
        public DbSet<PRO_IdemiaMorphoDTO> PRO_IdemiaMorpho { get; set; }
        public DbSet<PRO_PlacaBravaDTO> PRO_PlacaBrava { get; set; }
        public DbSet<PRO_Int_DispositivosDTO> PRO_Int_Dispositivos { get; set; }
        public DbSet<PRO_Int_PorteiroDTO> PRO_Int_Porteiro { get; set; }
        public DbSet<PRO_Int_Remote_MipDTO> PRO_Int_Remote_Mip { get; set; }
        public DbSet<PRO_Intelbras_FacialDTO> PRO_Intelbras_Facial { get; set; }
        public DbSet<PRO_LeitorFacialPlacaDTO> PRO_LeitorFacialPlaca { get; set; }
        public DbSet<PRO_LinkDTO> PRO_Link { get; set; }
        public DbSet<PRO_ManutencaoDTO> PRO_Manutencao { get; set; }
        public DbSet<PRO_MediaDTO> PRO_Media { get; set; }
        public DbSet<PRO_ModuloGuaritaDTO> PRO_ModuloGuarita { get; set; }
        public DbSet<PRO_PABXDTO> PRO_PABX { get; set; }
        public DbSet<PRO_PassagemDTO> PRO_Passagem { get; set; }
        public DbSet<PRO_PlacaDTO> PRO_Placa { get; set; }
        public DbSet<PRO_PorteiroUTechDTO> PRO_PorteiroUTech { get; set; }
        public DbSet<PRO_RotaUniversalDTO> PRO_RotaUniversal { get; set; }
        public DbSet<PRO_SerialDTO> PRO_Serial { get; set; }
        public DbSet<PRO_SocketDTO> PRO_Socket { get; set; }
        public DbSet<PRO_TerminalBiometricoDTO> PRO_TerminalBiometrico { get; set; }
        public DbSet<PRO_VPNDTO> PRO_VPN { get; set; }
        public DbSet<PRO_ControlID_FacialDTO> PRO_ControlID_Facial { get; set; }
        public DbSet<PRO_IntelbrasLPRDTO> PRO_IntelbrasLPR { get; set; }
        public DbSet<PRO_VNCDTO> PRO_VNC { get; set; }
        public DbSet<PRT_AcionadorDTO> PRT_Acionador { get; set; }
        public DbSet<PRT_AdministradorDTO> PRT_Administrador { get; set; }
        public DbSet<PRT_ApartamentoDTO> PRT_Apartamento { get; set; }
        public DbSet<PRT_AutorizadoDTO> PRT_Autorizado { get; set; }
        public DbSet<PRT_BiometriaControlIDDTO> PRT_BiometriaControlID { get; set; }
        public DbSet<PRT_BiometriaDTO> PRT_Biometria { get; set; }
        public DbSet<PRT_BiometriaZKDTO> PRT_BiometriaZK { get; set; }
        public DbSet<PRT_BlocoDTO> PRT_Bloco { get; set; }
        public DbSet<PRT_CameraPrincipalDTO> PRT_CameraPrincipal { get; set; }
        public DbSet<PRT_CameraRTSPDTO> PRT_CameraRTSP { get; set; }
        public DbSet<PRT_ChaveVirtualDTO> PRT_ChaveVirtual { get; set; }
        public DbSet<PRT_ClienteDTO> PRT_Cliente { get; set; }
        public DbSet<PRT_DespertadorDTO> PRT_Despertador { get; set; }
        public DbSet<PRT_DispositivoDTO> PRT_Dispositivo { get; set; }
        public DbSet<PRT_DVRDTO> PRT_DVR { get; set; }
        public DbSet<PRT_EmpresaDTO> PRT_Empresa { get; set; }
        public DbSet<PRT_EventoDTO> PRT_Evento { get; set; }
        public DbSet<PRT_EventoFechadoDTO> PRT_EventoFechado { get; set; }
        public DbSet<PRT_EventoRepetidoDTO> PRT_EventoRepetido { get; set; }
        public DbSet<PRT_FeriadosUniversalDTO> PRT_FeriadosUniversal { get; set; }
        public DbSet<PRT_FuncionarioDTO> PRT_Funcionario { get; set; }
        public DbSet<PRT_GrupoLeitorasUniversalDTO> PRT_GrupoLeitorasUniversal { get; set; }
        public DbSet<PRT_ImagemDTO> PRT_Imagem { get; set; }
        public DbSet<PRT_InformacaoClienteDTO> PRT_InformacaoCliente { get; set; }
        public DbSet<PRT_Int_ChaveiroDTO> PRT_Int_Chaveiro { get; set; }
        public DbSet<PRT_Int_ControlesDTO> PRT_Int_Controles { get; set; }
        public DbSet<PRT_Int_RelacaoDTO> PRT_Int_Relacao { get; set; }
        public DbSet<PRT_Int_TemplateDTO> PRT_Int_Template { get; set; }
        public DbSet<PRT_Int_UsuarioDTO> PRT_Int_Usuario { get; set; }
        public DbSet<PRT_JornadaUniversalDTO> PRT_JornadaUniversal { get; set; }
        public DbSet<PRT_ParticaoDTO> PRT_Particao { get; set; }
        public DbSet<PRT_Pesquisa_SatisfacaoDTO> PRT_Pesquisa_Satisfacao { get; set; }
        public DbSet<PRT_PessoaDTO> PRT_Pessoa { get; set; }
        public DbSet<PRT_PortasArmarioInteligenteDTO> PRT_PortasArmarioInteligente { get; set; }
        public DbSet<PRT_PrevisaoVisitaSCondDTO> PRT_PrevisaoVisitaSCond { get; set; }
        public DbSet<PRT_RecadoDTO> PRT_Recado { get; set; }
        public DbSet<PRT_ResidenteDTO> PRT_Residente { get; set; }
        public DbSet<PRT_RotaUniversalDTO> PRT_RotaUniversal { get; set; }
        public DbSet<PRT_SetoresDTO> PRT_Setores { get; set; }
        public DbSet<PRT_TelefonesDTO> PRT_Telefones { get; set; }
        public DbSet<PRT_TemplateDTO> PRT_Template { get; set; }
        public DbSet<PRT_TemplateMaoDTO> PRT_TemplateMao { get; set; }
        public DbSet<PRT_TemplatesControlIDDTO> PRT_TemplatesControlID { get; set; }
        public DbSet<PRT_TemplateZKDTO> PRT_TemplateZK { get; set; }
        public DbSet<PRT_TerceiroDTO> PRT_Terceiro { get; set; }
        public DbSet<PRT_TrilhaDTO> PRT_Trilha { get; set; }
        public DbSet<PRT_TrilhaItemDTO> PRT_TrilhaItem { get; set; }
        public DbSet<PRT_TurnoUniversalDTO> PRT_TurnoUniversal { get; set; }
        /// <summary>
        /// The property is PRT_UtechUsuario while its type is PRT_UTechUserDTO. Under the naming
        /// convention noted above, the property name, not the type name, would select the table.
        /// </summary>
        public DbSet<PRT_UTechUserDTO> PRT_UtechUsuario { get; set; }
        public DbSet<PRT_VeiculoDTO> PRT_Veiculo { get; set; }
        public DbSet<PRT_VisitaDTO> PRT_Visita { get; set; }
        public DbSet<PRT_VisitanteDTO> PRT_Visitante { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property name keeps the DTO suffix. By the same convention
        /// its table would be PRT_ZonaDTO unless the type itself names another.
        /// </summary>
        public DbSet<PRT_ZonaDTO> PRT_ZonaDTO { get; set; }
        public DbSet<PTL_AssociaClienteAdministradorDTO> PTL_AssociaClienteAdministrador { get; set; }
        public DbSet<PTL_AutorizacaoPedidoCompraDTO> PTL_AutorizacaoPedidoCompra { get; set; }
        public DbSet<PTL_ItemPedidoDTO> PTL_ItemPedido { get; set; }
        public DbSet<PTL_PedidoDTO> PTL_Pedido { get; set; }
        public DbSet<PTL_PerfilDTO> PTL_Perfil { get; set; }
        public DbSet<PTL_ProdutoDTO> PTL_Produto { get; set; }
        public DbSet<PTL_UsuarioDTO> PTL_Usuario { get; set; }
        public DbSet<RH_AusenciasDTO> RH_Ausencias { get; set; }
        public DbSet<RH_CargoDTO> RH_Cargo { get; set; }
        public DbSet<RH_DependenteDTO> RH_Dependente { get; set; }
        public DbSet<RH_FeriasDTO> RH_Ferias { get; set; }
        public DbSet<RH_FuncionarioDTO> RH_Funcionario { get; set; }
        public DbSet<RH_PrazoExperienciaDTO> RH_PrazoExperiencia { get; set; }
        public DbSet<RH_SetorEmpresaDTO> RH_SetorEmpresa { get; set; }


        /// <summary>
        /// Runs for each new context instance before its first use. The order of checks decides
        /// which database the instance talks to: first the Configura hook, then the settings file,
        /// then the fixed string at the end.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // Configura receives the builder and null. When it returns true, everything after this
            // return is skipped. The settings file and the fixed string below apply only when it
            // returns false.
            if (ConexaoRennerioDB.Configura(optionsBuilder, null))
                return;

            // Starts empty so that the length test further down can tell whether the settings file
            // was found.
            String vStringConexao = "";

            // This is a fixed Windows path. The Banco property reads the same path, so the two
            // must change together.
            string vCaminhoArquivoBanco = @"C:\Users\rennerioHard.dlt";
            if (File.Exists(vCaminhoArquivoBanco))
            {
                // The file must hold at least five lines, in the order host, port, database, user,
                // password. With fewer lines, the indexing on the next line throws
                // IndexOutOfRangeException, which nothing here catches. Lines after the fifth are
                // ignored.
                string[] vArquivo = File.ReadAllLines(vCaminhoArquivoBanco);
                // Host and port are joined as "host, port", the comma form SQL Server clients
                // accept for a TCP port. The literal parts are never empty, so this string is
                // non-empty even if every Traduz call fails and returns "". A line that does not
                // decode gives a connection string with a blank field; it does not fall back to
                // the fixed string.
                vStringConexao = "Data Source=" + Traduz(vArquivo[0]) + ", " + Traduz(vArquivo[1]) + ";Initial Catalog=" + Traduz(vArquivo[2]) + ";Persist Security Info=True;User ID=" + Traduz(vArquivo[3]) + ";Password=" + Traduz(vArquivo[4]) + ";Connection Timeout=30;";
            }

            // Because of the point above, this test is false only when the settings file did not
            // exist.
            if (vStringConexao.Length > 0)
            {
                optionsBuilder.UseSqlServer(vStringConexao);
            }
            else
            {
                // Used only when the settings file is absent. It names a fixed server, port,
                // database and login, so every instance started without the file connects to that
                // one target.
                optionsBuilder.UseSqlServer("Data Source=203.0.113.10, 1580;Initial Catalog=RENNERIO;Persist Security Info=True;User ID=sa;Password=YOUR_DB_PASSWORD;Connection Timeout=30;");
            }
        }

        /// <summary>
        /// EF Core builds the model once per context type and caches it. So this normally runs once
        /// for all instances, not per request, and any change here affects every context of this
        /// type.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // BoolToStringConverter takes the false value first and the true value second. With
            // conv, false is stored as "N" and true as "Y".
            var conv = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.BoolToStringConverter("N", "Y");
            // convSN stores false as "N" and true as "S". Columns are split between the two
            // converters, so a property's converter must match the letter its existing rows hold.
            // Moving a column from one converter to the other changes the letter written for true
            // and how the letters already stored are read back.
            var convSN = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.BoolToStringConverter("N", "S");

            // Composite primary key: there is one row per pair of screen name and profile code, so
            // the same pair cannot be tracked or inserted twice. Find on this set needs both key
            // values, in this order.
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().HasKey(c => new { c.NomeTela, c.CodigoPerfil });
            // Each flag from here down is stored as one non-Unicode character through one of the
            // two converters. HasMaxLength(1) matches the single letter each converter produces.
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Abrir).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Gravar).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Excluir).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_CategoriaEventosDTO>().Property(c => c.RequerMonitoria).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.RecebeViaPlaca).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.AlarmeComRestaure).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.ArmeDesarmeParticao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.SomDeAlarme).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_GrupoMonitoramentoDTO>().Property(c => c.HabilitadoParaReceberEventos).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.FiltraClientes).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramento).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramentoNoturno).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramentoAlarmes).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaIntegracaoLigacaoAsterisk).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaIntegracaoLigacaoUtech).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.ToqueInfinito).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaPJSIP).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaTransbordo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaTransferDadosMongo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.UsuarioConectado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.UtilizaGrupoMonitoramento).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.DisponivelParaReceberLigacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<APT_AreaComumDTO>().Property(c => c.UtilizaReserva).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<APT_EncomendaDTO>().Property(c => c.Entregue).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<APT_MuralDTO>().Property(c => c.Ativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<APT_ReservaAreaComumDTO>().Property(c => c.Aprovado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<APT_UsuarioDTO>().Property(c => c.Solicitacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // The four reader flags on route-equipment associations use conv, so true is stored as
            // "Y" here, not "S".
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora1).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora2).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora3).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora4).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            // The three link flags of an alarm panel also use the Y/N converter.
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.Ethernet).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.GPRS).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.Linha).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            // Finalizado on PRO_ComandoVirdiDTO goes back to the S/N converter.
            modelBuilder.Entity<PRO_ComandoVirdiDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Both Hikvision facial flags use Y/N.
            modelBuilder.Entity<PRO_Hikvision_FacialDTO>().Property(c => c.RecebeQRVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_Hikvision_FacialDTO>().Property(c => c.HttpListenHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            // PontoDeColeta uses Y/N here and on PRO_TerminalBiometricoDTO further down. The other
            // flags on that terminal type use S/N.
            modelBuilder.Entity<PRO_IdemiaMorphoDTO>().Property(c => c.PontoDeColeta).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_Int_DispositivosDTO>().Property(c => c.ColetaBiometria).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // The three link-priority flags use Y/N.
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Primario).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Secundario).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Outros).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_ModuloGuaritaDTO>().Property(c => c.ModoClient).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_ModuloGuaritaDTO>().Property(c => c.Conectado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Every flag of PRO_PlacaDTO, from the four reader-inactive flags to AcionaViaUDP,
            // uses S/N.
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorUmInativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorDoisInativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorTresInativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorQuatroInativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorUmAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorDoisAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorTresAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorQuatroAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.PlacaConectada).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.StatusComunicacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.SensorL1PL2).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.SensorL3PL4).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.RecebeInformacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.ModoClient).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.AcionaViaUDP).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_PorteiroUTechDTO>().Property(c => c.ReceberQrVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // The seven weekday flags and the holiday flag of a universal route all use S/N.
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Segunda).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Terca).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Quarta).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Quinta).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Sexta).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Sabado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Domingo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Feriados).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.PontoDeColeta).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.RecebeInformacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.PoucoUso).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Retencao uses conv while the two app flags below use convSN, so one entity mixes
            // both letter sets.
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.Retencao).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.HabilitaApp).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.HabilitaAppVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.UtilizaDispositivoPorUsuario).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.UsuarioAdministrativo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.FichaRecebida).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // On PRT_AutorizadoDTO the two flags differ: TemAcessoLiberado writes "S" for true,
            // while PermiteTerceiros on the next line writes "Y".
            modelBuilder.Entity<PRT_AutorizadoDTO>().Property(e => e.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_AutorizadoDTO>().Property(e => e.PermiteTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_BiometriaControlIDDTO>().Property(e => e.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_BiometriaDTO>().Property(e => e.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_BiometriaDTO>().Property(e => e.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // HasDefaultValue(false) is combined with the converter, so the declared column
            // default is the converted letter "N". Most flags on PRT_ClienteDTO follow this
            // pattern.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaUnicaContraSenha).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.DesabilitadoMonitoramento).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaBiometriaMaisCartao).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // A plain numeric default of 0, with no converter.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ProximaPosicaoBiometria).HasDefaultValue(0);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaSenha).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaBiometria).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Unlike its neighbours, UtilizaAutoCadastro has no HasDefaultValue, so no database
            // default is declared for it here.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaAutoCadastro).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.SaidaControlada).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.AberturaRemota).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.AprovacaoAutomatica).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // The default is parsed from text by Convert.ToDateTime once, while the model is
            // built. It becomes the column's database default, not a value set on new objects in
            // memory.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.DataDeNascimentoSindico).HasDefaultValue(Convert.ToDateTime("1800-01-01"));
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.EmEvidencia).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.BloqueiaLojaPortal).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaQRCode).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ValidaAgenda).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.NaoLigarSaida).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaTAGMaisFacial).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // These three properties get a default of false but no string converter. They keep the
            // provider's ordinary boolean column type instead of a one-letter column.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ValidaPerimetro).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ArmarioInteligente).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ReconhecimentoFacial).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaNorriren).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaFiltroAcionadorPerfil).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaAvisoManutencaoPortao).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Bloqueado and Panico on devices use S/N, like the eight guard-reader flags below.
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.UtilizaModuloGuarita).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // LeitorGuarita1 through LeitorGuarita8 are eight per-reader flags, all using S/N.
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita1).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita2).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita3).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita4).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita5).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita6).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita7).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita8).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Bloqueado is mapped with S/N on both open and closed events.
            modelBuilder.Entity<PRT_EventoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_EventoFechadoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_FuncionarioDTO>().Property(c => c.PermiteEntradaTerceiro).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_FuncionarioDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Rosto uses the Y/N converter.
            modelBuilder.Entity<PRT_ImagemDTO>().Property(c => c.Rosto).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_InformacaoClienteDTO>().Property(c => c.PermiteEntradaTerceiro).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_InformacaoClienteDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // All three person flags use Y/N. The same-named TemAcessoLiberado on
            // PRT_FuncionarioDTO and PRT_InformacaoClienteDTO uses S/N.
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.PermiteTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.ValidadoFacial).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_RecadoDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_RecadoDTO>().Property(c => c.SemPrazo).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_ResidenteDTO>().Property(c => c.PermiteEntradaTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TelefonesDTO>().Property(c => c.RamalLocal).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // Panico on both template types uses Y/N. Panico on PRT_BiometriaDTO,
            // PRT_DispositivoDTO and PRT_UTechUserDTO uses S/N.
            modelBuilder.Entity<PRT_TemplateDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            modelBuilder.Entity<PRT_TemplateMaoDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(conv);
            // The four entry and four exit flags of a universal shift all use S/N.
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaUm).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaDois).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaTres).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaQuatro).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaUm).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaDois).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaTres).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaQuatro).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // All five UTech user flags use S/N.
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Acessibilidade).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Administrador).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Visitante).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Utilizado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PRT_VisitaDTO>().Property(c => c.VisitaRealizada).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            // The five portal-section flags of a client-administrator association use S/N.
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Cadastros).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Relatorios).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Recursos).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Loja).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.MeusDados).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_AutorizacaoPedidoCompraDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_PedidoDTO>().Property(c => c.AprovacaoDoSindico).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<PTL_UsuarioDTO>().Property(c => c.Satisfacao).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<RH_DependenteDTO>().Property(c => c.UltilizaPlanoSaude).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);
            modelBuilder.Entity<RH_FuncionarioDTO>().Property(c => c.SeguroDeVida).HasMaxLength(1).IsUnicode(false).HasConversion(convSN);

            // The templates' foreign key column is CodigoBiometria, as 014 names it on the same table;
            // left to convention EF would look for BiometriaCodigo.
            modelBuilder.Entity<PRT_BiometriaControlIDDTO>().HasMany(c => c.Templates).WithOne(o => o.Biometria).HasForeignKey("CodigoBiometria");

            // IsMySql reports whether this context's provider is MySQL. The two UseSqlServer paths
            // in OnConfiguring never make it true, so this branch runs only when the context was
            // configured elsewhere, such as by Configura. It comes last so that AjustaTiposColunas
            // sees every mapping registered above.
            if (Database.IsMySql())
                ConexaoRennerioDB.AjustaTiposColunas(modelBuilder);
        }

        // Decodificando
        public static String Traduz(String pString)
        {
            string vString = "";
            // A null argument fails at Split with NullReferenceException. That, like every other
            // failure below, is caught, its message is written to the console, and the result
            // stays empty.
            try
            {
                // The input is a list of decimal byte values separated by '&'. The element after
                // the last '&' is never read.
                String[] vStrings = pString.Split('&');
                // The loop starts at the second-to-last element. For example, "1&2&3&" splits into
                // "1", "2", "3", "" (length 4), so the loop starts at index 2 and collects the
                // bytes 3, 2, 1.
                int vVlrStrings = vStrings.Length - 2;
                List<byte> vByteList = new List<byte>();

                // Walks backwards, so the byte list holds the values in reverse of their order in
                // the input.
                for (int i = vVlrStrings; i >= 0; i--)
                {
                    // Convert.ToByte throws for text that is not a whole number from 0 to 255.
                    // That includes an empty element in the middle, as in "1&&2&". The catch then
                    // leaves the result empty.
                    vByteList.Add(Convert.ToByte(vStrings[i]));
                }

                // The reversed bytes are read as UTF-8 text, which must itself be Base64.
                // Base64Decode then produces the final string. Text that is not valid Base64
                // throws FormatException there, which lands in the catch below.
                if (vByteList != null)
                { vString = Base64Decode(new System.Text.UTF8Encoding().GetString(vByteList.ToArray())); }

            }
            catch (Exception ex)
            { Console.WriteLine(ex.Message); }

            // A failed decode and a line that decodes to empty text both give "", so callers
            // cannot tell them apart.
            return vString;
        }

        // Decoder a string passada
        public static String Base64Decode(String pString)
        {
            // This method has no catch. Invalid Base64, such as a wrong length or stray
            // characters, throws FormatException to the caller, and a null argument throws
            // ArgumentNullException. Inside Traduz these are caught; direct callers must handle
            // them.
            var vBase64EncodedBytes = System.Convert.FromBase64String(pString);
            // The decoded bytes are read as UTF-8. Sequences that are not valid UTF-8 become
            // replacement characters instead of raising an error.
            return System.Text.Encoding.UTF8.GetString(vBase64EncodedBytes);
        }

        /// <summary>
        /// Reads the settings file again on every get, with no caching, and returns a new
        /// BancoDeDados each time. It returns null when the file does not exist, so callers must
        /// check for null before using the fields.
        /// </summary>
        public static BancoDeDados Banco
        {
            get
            {
                // The same path that OnConfiguring reads.
                string vCaminhoArquivoBanco = @"C:\Users\rennerioHard.dlt";

                BancoDeDados vBanco = null;

                if (File.Exists(vCaminhoArquivoBanco))
                {
                    // The same five-line layout as in OnConfiguring. With fewer lines, this getter
                    // throws IndexOutOfRangeException.
                    string[] vArquivo = File.ReadAllLines(vCaminhoArquivoBanco);
                    vBanco = new BancoDeDados();
                    // Unlike OnConfiguring, the host and port stay separate here. A line that
                    // fails to decode leaves its field as "", never null.
                    vBanco.Host = Traduz(vArquivo[0]);
                    vBanco.Porta = Traduz(vArquivo[1]);
                    vBanco.CatologoInicial = Traduz(vArquivo[2]);
                    vBanco.Usuario = Traduz(vArquivo[3]);
                    vBanco.Senha = Traduz(vArquivo[4]);
                }

                return vBanco;
            }
        }

        /// <summary>
        /// Adds an entry to this context's ADM_LOG set without saving it. The row reaches the
        /// database only when the caller later calls SaveChanges on this same instance. Other
        /// pending changes are saved with it. Returns true once the entry is added, false when
        /// it is not.
        /// </summary>
        public bool GravarLog(String pLog, String pTela, Object pObjeto)
        {
            try
            {
                // With Newtonsoft's default settings, a reference loop in pObjeto throws. That and
                // any other serialization error land in the catch, and the method returns false
                // without adding anything. A null pObjeto serializes to the text null.
                String v_JSON = JsonConvert.SerializeObject(pObjeto);

                // The serialized object goes to Depois. The user name is left empty, and PC and
                // Modulo hold fixed markers for this API. DataHora uses DateTime.Now, the server's
                // local time, not UTC.
                ADM_LOG.Add(new ADM_LOGDTO() { Depois = v_JSON, Observacao = pLog, PC = "WEB API", NomeUsuario = "", NomeTela = pTela, DataHora = DateTime.Now, Modulo = "API" });
                // true means only that the entry is now tracked. A later SaveChanges can still
                // fail to write it.
                return true;
            }
            catch (Exception)
            { }

            // Reached only when serializing or adding the entry threw. The exception is discarded
            // without logging.
            return false;
        }
    }
}

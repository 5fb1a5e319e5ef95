/*
 * Defines the Entity Framework Core context for the whole system. It exposes one DbSet per table,
 * picks the database connection, shapes the model, and offers helpers that stage audit-log rows.
 * On configuration it first lets ConexaoRennerioDB.Configura handle the options. Only if that
 * declines does it build a SQL Server connection string from five encoded lines of a local
 * credentials file, decoded through Traduz and Base64Decode, or else use a built-in local default.
 * Model building stores most bool properties as one-letter text through two converters that differ
 * only in the letter for true, and hands column-type adjustment to ConexaoRennerioDB under MySQL.
 * Banco re-reads the same file to expose the decoded settings, and GravarLog, GravarLogV2 and
 * RetornaLogObjeto add ADM_LOG entries to the change tracker, which are written when the caller
 * saves.
 */
using Rennerio.Classes;
using Rennerio.Web.API.DataAccess;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;


namespace Rennerio.API.DataAccess
{
    /// <summary>
    /// Each instance has its own connection settings and change tracker. Log entries added by the
    /// helper methods near the end stay pending on that instance until SaveChanges is called on it.
    /// </summary>
    public class DataAccess : DbContext
    {
                #region MESTRE
        /// <summary>
        /// By EF Core convention, absent other mapping, each DbSet property name becomes its table
        /// name, so renaming one of these properties renames the table it targets. OnModelCreating
        /// declares keys for only two entity types; the rest must get theirs from convention or
        /// attributes on their own classes.
        /// </summary>
        public DbSet<ADM_RegistroAcessoWebAPIDTO> ADM_RegistroAcessoWebAPI { get; set; }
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
        #endregion MESTRE


                #region APARTAMENTOS
        /// <summary>
        /// The area prefix is part of each property name and so of the table name by convention. It
        /// keeps similarly named entities apart, as APT_Mural beside ADM_Mural or RH_Funcionario
        /// beside PRT_Funcionario.
        /// </summary>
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
        public DbSet<APT_NotificacaoArmarioDTO> APT_NotificacaoArmario { get; set; }
        #endregion APARTAMENTOS

            #region PROTOCOLOS
        /// <summary>
        /// Several of these device entities get bool converters in OnModelCreating, some with the Y
        /// variant and some with the S variant, chosen per property.
        /// </summary>
        public DbSet<PRO_CentralDeIncendioDTO> PRO_CentralDeIncendio { get; set; }
        public DbSet<PRO_AlphaLPRDTO> PRO_AlphaLPR { get; set; }
        public DbSet<PRO_AntenaUHFDTO> PRO_AntenaUHF { get; set; }
        public DbSet<PRO_ArmarioInteligenteDTO> PRO_ArmarioInteligente { get; set; }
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
        public DbSet<PRO_PlacaBravasModuloDTO> PRO_PlacaBravasModulo { get; set; }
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

      
        /// <summary>
        /// PRO_Mir sits apart from the alphabetical-looking run above, but placement in the class
        /// has no effect on mapping.
        /// </summary>
        public DbSet<PRO_MirDTO> PRO_Mir { get; set; }

        /// <summary>
        /// The property name is plural while its entity type is singular, so by convention the
        /// table is PRO_PlacaMultiAcionamentos.
        /// </summary>
        public DbSet<PRO_PlacaMultiAcionamentoDTO> PRO_PlacaMultiAcionamentos { get; set; }
        #endregion PROTOCOLOS
        #region PRINCIPAL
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
        /// <summary>
        /// PRT_ClienteDTO carries almost every column default declared in OnModelCreating, so new
        /// client rows depend most on those settings.
        /// </summary>
        public DbSet<PRT_ClienteDTO> PRT_Cliente { get; set; }
        public DbSet<PRT_ConviteChaveVirtualDTO> PRT_ConviteChaveVirtual { get; set; }
        public DbSet<PRT_ErroSincronismoDTO> PRT_ErroSincronismo { get; set; }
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
        public DbSet<PRT_UTechUserDTO> PRT_UtechUsuario { get; set; }
        public DbSet<PRT_VeiculoDTO> PRT_Veiculo { get; set; }
        public DbSet<PRT_VisitaDTO> PRT_Visita { get; set; }
        public DbSet<PRT_VisitanteDTO> PRT_Visitante { get; set; }
        /// <summary>
        /// This property is named PRT_ZonaDTO, the same as its entity type, so by convention its
        /// table name ends in DTO, unlike its sibling tables.
        /// </summary>
        public DbSet<PRT_ZonaDTO> PRT_ZonaDTO { get; set; }
        public DbSet<PRT_PortaoDTO> PRT_Portao { get; set; }
        public DbSet<PRT_AssociaEquipamentoPortaoDTO> PRT_AssociaEquipamentoPortao { get; set; }
        public DbSet<PRT_TotemDTO> PRT_Totem { get; set; }
        #endregion PRINCIPAL

                #region PORTAL
        /// <summary>
        /// Portal tables; their permission and approval flags are stored with the S variant
        /// converter.
        /// </summary>
        public DbSet<PTL_AssociaClienteAdministradorDTO> PTL_AssociaClienteAdministrador { get; set; }
        public DbSet<PTL_AutorizacaoPedidoCompraDTO> PTL_AutorizacaoPedidoCompra { get; set; }
        public DbSet<PTL_ItemPedidoDTO> PTL_ItemPedido { get; set; }
        public DbSet<PTL_PedidoDTO> PTL_Pedido { get; set; }
        public DbSet<PTL_PerfilDTO> PTL_Perfil { get; set; }
        public DbSet<PTL_ProdutoDTO> PTL_Produto { get; set; }
        public DbSet<PTL_UsuarioDTO> PTL_Usuario { get; set; }
        #endregion PORTAL

        #region RECURSOS HUMANOS
        /// <summary>
        /// Human-resources tables; only RH_DependenteDTO and RH_FuncionarioDTO get flag conversions
        /// in OnModelCreating.
        /// </summary>
        public DbSet<RH_AusenciasDTO> RH_Ausencias { get; set; }
        public DbSet<RH_CargoDTO> RH_Cargo { get; set; }
        public DbSet<RH_DependenteDTO> RH_Dependente { get; set; }
        public DbSet<RH_FeriasDTO> RH_Ferias { get; set; }
        public DbSet<RH_FuncionarioDTO> RH_Funcionario { get; set; }
        public DbSet<RH_PrazoExperienciaDTO> RH_PrazoExperiencia { get; set; }
        public DbSet<RH_SetorEmpresaDTO> RH_SetorEmpresa { get; set; }
        #endregion RECURSOS HUMANOS

        /// <summary>
        /// EF Core calls this when the context is first used. Three sources are tried in order:
        /// ConexaoRennerioDB.Configura, the credentials file, and a built-in local SQL Server
        /// string. The first one that applies is the one used.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // When Configura reports true it has taken over the options, with null passed as its
            // second argument. Everything below, including any SQL Server setup, is then skipped.
            if (ConexaoRennerioDB.Configura(optionsBuilder, null))
                return;

            // Stays empty only when the credentials file is absent; that emptiness is what selects
            // the built-in fallback further down.
            string strConnectSQL = "";

            // This is the same path the Banco property reads. Both expect five lines in order:
            // host, port, catalog, user and password, each in the encoded form Traduz accepts.
            string arqCliente = @"C:\Users\rennerioHard.dlt";

            if (File.Exists(arqCliente))
            {
                // Lines are indexed directly, so a file with fewer than five lines throws
                // IndexOutOfRangeException. That happens outside Traduz's try block and escapes
                // OnConfiguring.
                var linhas = System.IO.File.ReadAllLines(arqCliente);

                // A line that fails to decode becomes empty text rather than an error, so this
                // string is still non-empty and still used. The comma between host and port is SQL
                // Server's Data Source syntax for an explicit port, and Connection Timeout is in
                // seconds.
                strConnectSQL = $"Data Source={Traduz(linhas[0])}, {Traduz(linhas[1])};Initial Catalog={Traduz(linhas[2])};Persist Security Info=True;User ID={Traduz(linhas[3])};Password={Traduz(linhas[4])};Connection Timeout=30;";
            }

            // The length test picks the branch, not File.Exists. The interpolated text above is
            // never empty, so the file branch is taken whenever the file exists.
            if (strConnectSQL.Length > 0)
            {
                optionsBuilder.UseSqlServer(strConnectSQL);
            }
            else
            {
                // Reached only when the file is absent, this points at a local instance on port
                // 1433 with the RENNERIO catalog.
                optionsBuilder.UseSqlServer(@"Data Source=localhost, 1433;Initial Catalog=RENNERIO;Persist Security Info=True;User ID=sa;Password=CHANGE_ME;Connection Timeout=30;");
            }

        }

        /// <summary>
        /// EF Core builds and caches the model once per context type, so these settings apply to
        /// every instance of this class, whichever connection source was chosen.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The base call comes first so that every configuration below is layered on top of the
            // base model.
            base.OnModelCreating(modelBuilder);

            // BoolToStringConverter takes the false value first, so this one maps false to N and
            // true to Y. It serves the device flags in PROTOCOLOS and a few PRINCIPAL columns.
            var boolToStringConverter = new BoolToStringConverter("N", "Y");
            // Same mapping, but true is stored as S. EF Core reads a value back as true only when
            // its first letter matches the true letter, so a stored S read through the Y converter
            // comes back false. Each property's converter must match the letters already in its
            // column.
            var boolToStringConverterTRADUZIDO = new BoolToStringConverter("N", "S");
            #region ADMINISTRATIVO
            // Explicit single-column key on Codigo.
            modelBuilder.Entity<ADM_RegistroAcessoWebAPIDTO>().HasKey(c => new { c.Codigo });
            // Composite key: a screen name may repeat across profiles, but each NomeTela and
            // CodigoPerfil pair identifies one row, so inserting the same pair twice fails.
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().HasKey(c => new { c.NomeTela, c.CodigoPerfil });
            // Each flag column is declared as one non-Unicode character. Together with the
            // converter, this sizes the column to hold exactly the letter written, N or S.
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Abrir).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Gravar).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_AssociaTelaPorPerfilDTO>().Property(c => c.Excluir).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_CategoriaEventosDTO>().Property(c => c.RequerMonitoria).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.RecebeViaPlaca).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.AlarmeComRestaure).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.ArmeDesarmeParticao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ContactIDDTO>().Property(c => c.SomDeAlarme).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // The monitoring-group, desk and user flags in this region all use the S variant.
            modelBuilder.Entity<ADM_GrupoMonitoramentoDTO>().Property(c => c.HabilitadoParaReceberEventos).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.FiltraClientes).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramento).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramentoNoturno).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_MesaDTO>().Property(c => c.UtilizaGrupoMonitoramentoAlarmes).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);

            // These ADM_ParametroDTO switches use the S variant, so a Y written to one of these
            // columns by other software would read as false here.
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaIntegracaoLigacaoAsterisk).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaIntegracaoLigacaoUtech).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.ToqueInfinito).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaPJSIP).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaTransbordo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_ParametroDTO>().Property(c => c.UtilizaTransferDadosMongo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);

            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.UsuarioConectado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.UtilizaGrupoMonitoramento).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<ADM_UsuarioDTO>().Property(c => c.DisponivelParaReceberLigacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion ADMINISTRATIVO

            #region APARTAMENTOS
            // Every flag in this region uses the S variant.
            modelBuilder.Entity<APT_AreaComumDTO>().Property(c => c.UtilizaReserva).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<APT_EncomendaDTO>().Property(c => c.Entregue).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<APT_MuralDTO>().Property(c => c.Ativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<APT_ReservaAreaComumDTO>().Property(c => c.Aprovado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<APT_UsuarioDTO>().Property(c => c.Solicitacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion APARTAMENTOS

            #region PROTOCOLOS
            // The four reader flags use the Y converter, unlike most flags in this method. A new
            // LeitoraN property on this entity would need the same converter to match its
            // neighbours.
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora1).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora2).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora3).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_AssociaRotaEquipamentoDTO>().Property(c => c.Leitora4).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            // The three connection-type flags of PRO_CentralDeAlarmeDTO use the Y variant.
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.Ethernet).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.GPRS).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_CentralDeAlarmeDTO>().Property(c => c.Linha).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            // Finalizado uses the S variant, although the neighbouring device flags use Y.
            modelBuilder.Entity<PRO_ComandoVirdiDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_Hikvision_FacialDTO>().Property(c => c.RecebeQRVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_Hikvision_FacialDTO>().Property(c => c.HttpListenHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_IdemiaMorphoDTO>().Property(c => c.PontoDeColeta).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_Int_DispositivosDTO>().Property(c => c.ColetaBiometria).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Primario).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Secundario).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_LinkDTO>().Property(c => c.Outros).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            // ModoClient and Conectado here use S, as does the ModoClient property of PRO_PlacaDTO
            // further down.
            modelBuilder.Entity<PRO_ModuloGuaritaDTO>().Property(c => c.ModoClient).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_ModuloGuaritaDTO>().Property(c => c.Conectado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // PRO_PlacaDTO names its readers one to four in words. Each reader has an inactive
            // flag and an actuation flag, and these and the board's other flags all use the S
            // variant.
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorUmInativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorDoisInativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorTresInativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorQuatroInativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorUmAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorDoisAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorTresAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.LeitorQuatroAcionamentoHabilitado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.PlacaConectada).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.StatusComunicacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.SensorL1PL2).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.SensorL3PL4).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.RecebeInformacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.ModoClient).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PlacaDTO>().Property(c => c.AcionaViaUDP).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_PorteiroUTechDTO>().Property(c => c.ReceberQrVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // Eight flags, one per weekday plus Feriados, all using the S variant.
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Segunda).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Terca).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Quarta).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Quinta).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Sexta).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Sabado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Domingo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_RotaUniversalDTO>().Property(c => c.Feriados).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);

            // Within this one entity, PontoDeColeta uses the Y variant while the next two flags
            // use S. Converters are chosen per property, not per entity.
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.PontoDeColeta).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.RecebeInformacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRO_TerminalBiometricoDTO>().Property(c => c.PoucoUso).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion PROTOCOLOS

            #region PRINCIPAL
            // Retencao uses Y while the two app flags on the same entity use S.
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.Retencao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.HabilitaApp).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_AcionadorDTO>().Property(e => e.HabilitaAppVisitante).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.UtilizaDispositivoPorUsuario).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.UsuarioAdministrativo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ApartamentoDTO>().Property(e => e.FichaRecebida).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // TemAcessoLiberado uses S here, but PermiteTerceiros on the next line uses Y.
            modelBuilder.Entity<PRT_AutorizadoDTO>().Property(e => e.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_AutorizadoDTO>().Property(e => e.PermiteTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_BiometriaControlIDDTO>().Property(e => e.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_BiometriaDTO>().Property(e => e.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_BiometriaDTO>().Property(e => e.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // HasDefaultValue(false) gives the column a database default. Because false is also
            // the CLR default for bool, EF Core leaves a false property out of the insert and lets
            // that column default supply the value.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaUnicaContraSenha).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.DesabilitadoMonitoramento).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaBiometriaMaisCartao).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // Numeric default of 0; this property has no converter or length setting.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ProximaPosicaoBiometria).HasDefaultValue(0);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaSenha).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaBiometria).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // UtilizaAutoCadastro has the converter but, unlike the Cliente flags around it, no
            // column default.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaAutoCadastro).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.SaidaControlada).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.AberturaRemota).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.AprovacaoAutomatica).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // The date is parsed from text when the model is built. A new client whose
            // DataDeNascimentoSindico is left at DateTime.MinValue is inserted with the 1800-01-01
            // column default instead.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.DataDeNascimentoSindico).HasDefaultValue(Convert.ToDateTime("1800-01-01"));
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.EmEvidencia).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.BloqueiaLojaPortal).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaQRCode).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ValidaAgenda).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.NaoLigarSaida).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaTAGMaisFacial).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // These three have a default but no converter or length. They keep the provider's
            // native boolean column type instead of a one-letter column.
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ValidaPerimetro).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ArmarioInteligente).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.ReconhecimentoFacial).HasDefaultValue(false);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaNorriren).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaFiltroAcionadorPerfil).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ClienteDTO>().Property(c => c.UtilizaAvisoManutencaoPortao).HasDefaultValue(false).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // PRT_DispositivoDTO flags, including eight numbered LeitorGuarita columns, all use
            // the S variant.
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.UtilizaModuloGuarita).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita1).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita2).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita3).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita4).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita5).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita6).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita7).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_DispositivoDTO>().Property(c => c.LeitorGuarita8).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // Bloqueado uses S on both the open and the closed event entities, so the two tables
            // hold the same letters.
            modelBuilder.Entity<PRT_EventoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_EventoFechadoDTO>().Property(c => c.Bloqueado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_FuncionarioDTO>().Property(c => c.PermiteEntradaTerceiro).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_FuncionarioDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // Rosto uses the Y variant.
            modelBuilder.Entity<PRT_ImagemDTO>().Property(c => c.Rosto).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_InformacaoClienteDTO>().Property(c => c.PermiteEntradaTerceiro).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_InformacaoClienteDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // All three PRT_PessoaDTO flags use the Y variant. The similarly named
            // TemAcessoLiberado on PRT_AutorizadoDTO, PRT_FuncionarioDTO and
            // PRT_InformacaoClienteDTO uses S.
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.PermiteTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.TemAcessoLiberado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_PessoaDTO>().Property(c => c.ValidadoFacial).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            modelBuilder.Entity<PRT_RecadoDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_RecadoDTO>().Property(c => c.SemPrazo).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_ResidenteDTO>().Property(c => c.PermiteEntradaTerceiros).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TelefonesDTO>().Property(c => c.RamalLocal).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            // The Panico flags on PRT_TemplateDTO and PRT_TemplateMaoDTO use Y, while those on
            // PRT_BiometriaDTO, PRT_DispositivoDTO and PRT_UTechUserDTO use S.
            modelBuilder.Entity<PRT_TemplateDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);

            modelBuilder.Entity<PRT_TemplateMaoDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverter);
            // Four entry and four exit flags per turn, all using the S variant.
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaUm).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaDois).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaTres).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.EntradaQuatro).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaUm).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaDois).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaTres).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_TurnoUniversalDTO>().Property(c => c.SaidaQuatro).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Acessibilidade).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Panico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Administrador).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Visitante).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_UTechUserDTO>().Property(c => c.Utilizado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PRT_VisitaDTO>().Property(c => c.VisitaRealizada).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion PRINCIPAL

            #region PORTAL
            // The five portal-area permission flags use the S variant.
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Cadastros).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Relatorios).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Recursos).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.Loja).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_AssociaClienteAdministradorDTO>().Property(c => c.MeusDados).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_AutorizacaoPedidoCompraDTO>().Property(c => c.Finalizado).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_PedidoDTO>().Property(c => c.AprovacaoDoSindico).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<PTL_UsuarioDTO>().Property(c => c.Satisfacao).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion PORTAL

            #region RECURSOS HUMANOS
            modelBuilder.Entity<RH_DependenteDTO>().Property(c => c.UltilizaPlanoSaude).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            modelBuilder.Entity<RH_FuncionarioDTO>().Property(c => c.SeguroDeVida).HasMaxLength(1).IsUnicode(false).HasConversion(boolToStringConverterTRADUZIDO);
            #endregion RECURSOS HUMANOS

            // Configures a one-to-many link in which a PRT_BiometriaControlIDDTO owns its
            // Templates and each template points back through Biometria. The foreign key is named
            // by string, so EF Core uses a CodigoBiometria property on the template type, creating
            // a shadow property if the class has none.
            modelBuilder.Entity<PRT_BiometriaControlIDDTO>().HasMany(c => c.Templates).WithOne(o => o.Biometria).HasForeignKey("CodigoBiometria");

            // Both branches of OnConfiguring configure SQL Server, so a MySQL provider can only
            // come through ConexaoRennerioDB.Configura. The adjustment runs last, after every
            // mapping above has been declared.
            if (Database.IsMySql())
                ConexaoRennerioDB.AjustaTiposColunas(modelBuilder);
        }

        /// <summary>
        /// Decodes one line of the credentials file. The line holds decimal byte values separated
        /// by '&amp;' and ending with a trailing separator. The values are taken in reverse, read
        /// as UTF-8 text, and that text is Base64-decoded; any failure is written to the console
        /// and yields an empty string.
        /// </summary>
        public static string Traduz(string pString)
        {
            string pTraducao = "";
            try
            {
                // The trailing '&' leaves an empty last element in v, which is why the loop below
                // starts at Length - 2.
                string[] v = pString.Split('&');

                // Worked trace: "10&20&30&" splits into four elements, the last one empty, so x is
                // 2 and the loop adds 30, 20 and 10 in that order.
                int x = v.Length - 2;

                List<byte> v2 = new List<byte>();
                // The loop runs downward so the bytes come out reversed. An empty line splits into
                // one element, x becomes -1 and the loop never runs, giving no bytes and an empty
                // result.
                for (int i = x; i >= 0; i--)
                {
                    // Non-numeric text throws FormatException and values above 255 throw
                    // OverflowException, and both are caught below. A line without the trailing
                    // '&' silently loses its last value.
                    v2.Add(Convert.ToByte(v[i]));
                }



                if (v2 != null)
                {
                    // The reversed bytes must form UTF-8 text that is itself valid Base64;
                    // otherwise FromBase64String throws and the method returns the empty string.
                    pTraducao = Base64Decode(new System.Text.UTF8Encoding().GetString(v2.ToArray()));
                }
            }
            catch (Exception erro)
            {
                // Only the message is printed, so a caller cannot tell a failed line from one that
                // decoded to empty text.
                Console.WriteLine(erro.Message);
            }

            // Callers get either the full decoded text or empty text, never a partial result.
            return pTraducao;
        }
        /// <summary>
        /// Unlike Traduz, this method has no catch. Null input throws ArgumentNullException and
        /// malformed Base64 throws FormatException to the caller.
        /// </summary>
        public static string Base64Decode(string pString)
        {

            var base64EncodedBytes = System.Convert.FromBase64String(pString);
            return Encoding.UTF8.GetString(base64EncodedBytes);
        }

        /// <summary>
        /// Static and re-evaluated on every get, so each access reads the file again and returns a
        /// new object. It returns null when the file is absent, so callers must check for null
        /// before use.
        /// </summary>
        public static BancoDeDados Banco
        {
            get
            {
                string arqCliente = @"C:\Users\rennerioHard.dlt";

                BancoDeDados NovoBD = null;
                if (File.Exists(arqCliente))
                {

                    // As in OnConfiguring, a file with fewer than five lines throws here. A line
                    // that fails to decode leaves its field as empty text.
                    var linhas = System.IO.File.ReadAllLines(arqCliente);

                    NovoBD = new BancoDeDados();
                    NovoBD.Host = Traduz(linhas[0]);
                    NovoBD.Porta = Traduz(linhas[1]);
                    NovoBD.CatologoInicial = Traduz(linhas[2]);
                    NovoBD.Usuario = Traduz(linhas[3]);
                    NovoBD.Senha = Traduz(linhas[4]);
                }

                return NovoBD;
            }
        }

        /// <summary>
        /// Stages an ADM_LOG row that stores pObjeto as JSON in Depois, with fixed PC and Modulo
        /// values and an empty user name. Add only tracks the entity on this context; the row is
        /// written when the caller saves changes and is lost if the context is disposed first.
        /// </summary>
        public bool GravarLog(string pLog, string pTela, object pObjeto)
        {
            try
            {
                // Newtonsoft serializes the object's public properties. An object it cannot
                // serialize, such as one with a reference loop under default settings, throws
                // here, and the method then returns false.
                var serializedResponse = Newtonsoft.Json.JsonConvert.SerializeObject(pObjeto);
                // DataHora takes the server's local time, not UTC.
                ADM_LOG.Add(new ADM_LOGDTO()
                {
                    Depois = serializedResponse, Observacao = pLog, PC = "WEB API", NomeUsuario = "", NomeTela = pTela, DataHora = DateTime.Now, Modulo = "API"
                });
                // True means the entry is tracked, not that it has been saved.
                return true;

                

            }
            catch (Exception)
            {
            }
            // Reached only when the entry could not be added.
            return false;
        }



        /// <summary>
        /// Works like GravarLog but records the caller's user name and an optional prior state in
        /// Antes. Depois holds the readable property list from RetornaLogObjeto rather than JSON.
        /// </summary>
        public bool GravarLogV2(string pUsuario, string pLog, string pTela, object pObjeto,string pAntes="")
        {
            try
            {
                var serializedResponse = Newtonsoft.Json.JsonConvert.SerializeObject(pObjeto);
                // RetornaLogObjeto returns "erro" instead of throwing. A failure while reading
                // properties is therefore stored in Depois and does not turn the result false.
                ADM_LOG.Add(new ADM_LOGDTO()
                {
                    Antes = pAntes, Depois = RetornaLogObjeto(pObjeto), Observacao = pLog, PC = "WEB API", NomeUsuario = pUsuario, NomeTela = pTela, DataHora = DateTime.Now, Modulo = "API"
                });
                return true;


            }
            catch (Exception)
            {
            }
            // Reached only when the entry could not be added.
            return false;
        }



        /// <summary>
        /// Builds a readable dump with one "Name: value" line per public property, in the order
        /// reflection returns them. Bools are written as Sim or Não and nulls as empty text. For an
        /// object with Codigo = 5 and Ativo = true, it yields "Codigo: 5" and "Ativo: Sim", each
        /// followed by Environment.NewLine.
        /// </summary>
        public string RetornaLogObjeto(object pObject)
        {
            try
            {
                // GetProperties with no flags returns public instance and static properties. A
                // null pObject throws here, and the method returns "erro".
                PropertyInfo[] propriedades = pObject.GetType().GetProperties();
                string Linha = "";
                foreach (PropertyInfo propriedade in propriedades)
                {
                    // A null index works for ordinary properties, but an indexer throws
                    // TargetParameterCountException. That exception also ends in "erro" and
                    // discards the lines built so far.
                    object valorPropriedade = propriedade.GetValue(pObject, null);

                    if (valorPropriedade != null)
                    {
                        // Both tests check the same type, since bool is the C# alias of Boolean. A
                        // nullable bool that has a value is boxed as a plain bool and matches too.
                        if (valorPropriedade is Boolean || valorPropriedade is bool)
                        {
                            valorPropriedade = ((bool)valorPropriedade) ? "Sim" : "Não";
                        }
                    }
                    else
                    {
                        // Null becomes empty text so the ToString call below never sees null, and
                        // the line still appears as "Name: ".
                        valorPropriedade = "";
                    }
                    // Other values use their own ToString, so dates and numbers follow the current
                    // culture and a List prints its type name.
                    Linha += propriedade.Name + ": " + valorPropriedade.ToString() + Environment.NewLine;
                }

                return Linha;
            }
            catch (Exception)
            {
            }
           
            // Any exception yields this fixed text instead of a partial list.
            return "erro";
        }

    }
}

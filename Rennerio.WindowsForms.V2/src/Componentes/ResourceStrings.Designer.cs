#pragma warning disable 1591

namespace Rennerio.WindowsForms.V2.Componentes {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta segurança, para pesquisa de cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourceStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceStrings() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Rennerio.WindowsForms.V2.Componentes.ResourceStrings", typeof(ResourceStrings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recurso de tipo de alta segurança.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} abriu a tela {1} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Abriu_Tela {
            get {
                return ResourceManager.GetString("Acao_Abriu_Tela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou acionar o equipamento {1} {data} {$hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Acionar_Equipamento_Falha {
            get {
                return ResourceManager.GetString("Acao_Acionar_Equipamento_Falha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} acionou o equipamento {1} com sucesso {data} {$hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Acionar_Equipamento_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Acionar_Equipamento_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} associou {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Associou {
            get {
                return ResourceManager.GetString("Acao_Associou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou baixar a encomenda.
        /// </summary>
        internal static string Acao_Baixar_Ecomenda_Erro {
            get {
                return ResourceManager.GetString("Acao_Baixar_Ecomenda_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} baixou a encomenda.
        /// </summary>
        internal static string Acao_Baixar_Ecomenda_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Baixar_Ecomenda_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou consultar {1}: {2} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Consultou_Erro {
            get {
                return ResourceManager.GetString("Acao_Consultou_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} consultou {1}: {2} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Consultou_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Consultou_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} desassociou {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Desassociou {
            get {
                return ResourceManager.GetString("Acao_Desassociou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Erro {
            get {
                return ResourceManager.GetString("Acao_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou excluir o registro {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Excluir_Erro {
            get {
                return ResourceManager.GetString("Acao_Excluir_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} excluiu o registro {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Excluir_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Excluir_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} desselecionou o evento na tela de monitoramento {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Fechou_Evento_Tela_Monitoramento {
            get {
                return ResourceManager.GetString("Acao_Fechou_Evento_Tela_Monitoramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} fechou a tela {1} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Fechou_Tela {
            get {
                return ResourceManager.GetString("Acao_Fechou_Tela", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou retirar o recado {data} {hora} {usuario} {estacao} {observação}.
        /// </summary>
        internal static string Acao_Finalizar_Recado_Falha {
            get {
                return ResourceManager.GetString("Acao_Finalizar_Recado_Falha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} removeu o recado {data} {hora} {usuario} {estacao} {observação}.
        /// </summary>
        internal static string Acao_Finalizar_Recado_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Finalizar_Recado_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} mudou para página {1} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Mudou_Pagina {
            get {
                return ResourceManager.GetString("Acao_Mudou_Pagina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} tentou salvar o registro {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Salvou_Erro {
            get {
                return ResourceManager.GetString("Acao_Salvou_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} salvou o registro {1} {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Salvou_Sucesso {
            get {
                return ResourceManager.GetString("Acao_Salvou_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} selecionou o cliente {1} na tela de monitoramento {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Selecinou_Cliente_Tela_Monitoramento {
            get {
                return ResourceManager.GetString("Acao_Selecinou_Cliente_Tela_Monitoramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} selecionou o prestador {1} na tela de monitoramento {data} {hora} {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Selecinou_Prestador_Tela_Monitoramento {
            get {
                return ResourceManager.GetString("Acao_Selecinou_Prestador_Tela_Monitoramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a {0} selecionou o evento {1} na tela de monitoramento {usuario} {estacao}.
        /// </summary>
        internal static string Acao_Selecionou_Evento_Tela_Monitoramento {
            get {
                return ResourceManager.GetString("Acao_Selecionou_Evento_Tela_Monitoramento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Falha ao realizar o acionamento.
        /// </summary>
        internal static string Mensagem_Acionar_Erro {
            get {
                return ResourceManager.GetString("Mensagem_Acionar_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acionado com sucesso.
        /// </summary>
        internal static string Mensagem_Acionar_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_Acionar_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associado com sucesso.
        /// </summary>
        internal static string Mensagem_Associacao_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_Associacao_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Falha ao dar baixa na encomenda.
        /// </summary>
        internal static string Mensagem_BaixaEncomenda_Erro {
            get {
                return ResourceManager.GetString("Mensagem_BaixaEncomenda_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Baixado com sucesso.
        /// </summary>
        internal static string Mensagem_BaixaEncomenda_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_BaixaEncomenda_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Desassociado com sucesso.
        /// </summary>
        internal static string Mensagem_Desassociacao_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_Desassociacao_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao excluir.
        /// </summary>
        internal static string Mensagem_Erro_Excluir {
            get {
                return ResourceManager.GetString("Mensagem_Erro_Excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Campos obrigatórios não preenchidos: {0}.
        /// </summary>
        internal static string Mensagem_Erro_Format {
            get {
                return ResourceManager.GetString("Mensagem_Erro_Format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Falha ao retirar o recado.
        /// </summary>
        internal static string Mensagem_Finalizado_Erro {
            get {
                return ResourceManager.GetString("Mensagem_Finalizado_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recado Retirado.
        /// </summary>
        internal static string Mensagem_Finalizado_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_Finalizado_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Erro ao salvar.
        /// </summary>
        internal static string Mensagem_Salvo_Erro {
            get {
                return ResourceManager.GetString("Mensagem_Salvo_Erro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Salvo com sucesso.
        /// </summary>
        internal static string Mensagem_Salvo_Sucesso {
            get {
                return ResourceManager.GetString("Mensagem_Salvo_Sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Excluído com sucesso.
        /// </summary>
        internal static string Mensagem_Sucesso_Excluir {
            get {
                return ResourceManager.GetString("Mensagem_Sucesso_Excluir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;resources&gt;
        ///  &lt;hint path = &quot;Sort&quot; /&gt;
        ///  &lt;resource name=&quot;Empresa&quot; path=&quot;pEmpresa&quot;&gt;&lt;/resource&gt;
        ///&lt;/resources&gt;.
        /// </summary>
        internal static string ResourceStr {
            get {
                return ResourceManager.GetString("ResourceStr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a &lt;resources&gt;
        ///  &lt;hint path = &quot;pViewModel.Empresa&quot; /&gt;
        ///  &lt;resource name=&quot;Empresa&quot; path=&quot;pEmpresa&quot;&gt;&lt;/resource&gt;
        ///&lt;/resources&gt;.
        /// </summary>
        internal static string ResourceStr_Designer {
            get {
                return ResourceManager.GetString("ResourceStr_Designer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ronda Cliente.
        /// </summary>
        internal static string Tela_Administrador_Cadastros_AssociaClienteRonda {
            get {
                return ResourceManager.GetString("Tela_Administrador_Cadastros_AssociaClienteRonda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Observações.
        /// </summary>
        internal static string Tela_Administrador_Cadastros_Observacoes {
            get {
                return ResourceManager.GetString("Tela_Administrador_Cadastros_Observacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Acionadores.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Acionadores {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Acionadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Área Comum.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_AreaComum {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_AreaComum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armário Inteligente.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_ArmarioInteligente {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_ArmarioInteligente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associa Acionador Zona Atendimento.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_AssociaAcionadorZonaAtendimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associa Equipamento Portão.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_AssociaEquipamentoPortao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associa Equipamento Rota.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_AssociaEquipamentoRota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associa Ramais Zona.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_AssociaRamaisZona {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_AssociaRamaisZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atendido.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Atendido {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Atendido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizado.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Autorizado {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Autorizado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chaveiro Intelbras.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_ChaveiroIntelbras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Controles Bloqueados.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_ControlesBloqueados {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_ControlesBloqueados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Corpo Diretivo.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_CorpoDiretivo {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_CorpoDiretivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dispositivo.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Dispositivo {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Dispositivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dispositivo Sem Parar.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_DispositivoSemParar {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_DispositivoSemParar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dispositivo Veículo.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_DispositivoVeiculo {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_DispositivoVeiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Funcionário.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Funcionario {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Funcionario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pessoa.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Pessoa {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Pessoa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Portão.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Portao {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Portao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ramais.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Ramais {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Ramais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Recado.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Recado {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Recado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Residente.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Residente {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Residente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Rota.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Rota {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Rota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Veículo.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Veiculo {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Veiculo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Visitante.
        /// </summary>
        internal static string Tela_PortariaVirtual_Cadastros_Visitante {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Cadastros_Visitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dash Cliente.
        /// </summary>
        internal static string Tela_PortariaVirtual_Movimentacoes_DashCliente {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Movimentacoes_DashCliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Encomenda.
        /// </summary>
        internal static string Tela_PortariaVirtual_Movimentacoes_Encomenda {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Movimentacoes_Encomenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Mural.
        /// </summary>
        internal static string Tela_PortariaVirtual_Movimentacoes_Mural {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Movimentacoes_Mural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tela Principal.
        /// </summary>
        internal static string Tela_PortariaVirtual_Movimentacoes_TelaPrincipal {
            get {
                return ResourceManager.GetString("Tela_PortariaVirtual_Movimentacoes_TelaPrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AlphaDig LPR.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_AlphaDigLPR {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_AlphaDigLPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Antena UHF.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_AntenaUHF {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_AntenaUHF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armário Inteligente.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_ArmarioInteligente {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_ArmarioInteligente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Banco de Bateria.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_BancoBateria {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_BancoBateria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Biométrico.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_Biometrico {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_Biometrico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Câmera RTSP.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_CameraRTSP {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_CameraRTSP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Camera.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_CamerasPrincipais {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_CamerasPrincipais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Central Alarme.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_CentralAlarme {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_CentralAlarme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Central Incêndio.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_CentralIncendio {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_CentralIncendio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Central Dispositivo.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_CentralIncendioDispositivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chaveiro Intelbras MIP.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_ChaveiroIntelbrasMIP {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_ChaveiroIntelbrasMIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Controle Intelbras MIP.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_ControleIntelbrasMIP {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_ControleIntelbrasMIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a DVR.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_DVR {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_DVR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Reconhec. Facial.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_Facial {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_Facial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Facial LPR Delta.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_FacialLPRDelta {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_FacialLPRDelta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Filtro de Linha.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_FiltroDeLinha {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_FiltroDeLinha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a FXO.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_FXO {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_FXO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a INTELBRAS LPR.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_IntelbrasLPR {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_IntelbrasLPR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Intelbras MipRemote.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_IntelbrasMipRemote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Intelbras Porteiro.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_IntelbrasPorteiro {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_IntelbrasPorteiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linear - Controladora.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_LinearControladora {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_LinearControladora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linear - Guarita TX.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_LinearGuarita {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_LinearGuarita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Linear - Guarita Receptor.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_LinearGuaritaReceptor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Link Internet.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_LinkInternet {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_LinkInternet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a M.I.R..
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_Mir {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_Mir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Biométrico Morpho.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_MorphoBiometrico {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_MorphoBiometrico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a NUC Sem Parar.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_NucSemParar {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_NucSemParar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Pabx.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_Pabx {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_Pabx", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Perfil Intelbras MIP.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_PerfilIntelbrasMIP {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_PerfilIntelbrasMIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Placa Brava.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_PlacaBrava {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_PlacaBrava", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Placa Brava - Módulos.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_PlacaBravaModulo {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_PlacaBravaModulo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Usuário Intelbras MIP.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_UsuarioIntelbrasMIP {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_UsuarioIntelbrasMIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Utech Porteiro.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_UtechPorteiro {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_UtechPorteiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a VNC.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_VNC {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_VNC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a VPN.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_VPN {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_VPN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Zona Atendimento.
        /// </summary>
        internal static string Tela_SuporteTecnico_Cadastros_ZonaAtendimento {
            get {
                return ResourceManager.GetString("Tela_SuporteTecnico_Cadastros_ZonaAtendimento", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591

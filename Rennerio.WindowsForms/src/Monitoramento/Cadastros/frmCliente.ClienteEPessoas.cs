/*
 * Binds the client registration form's controls to client, apartment, resident, employee and
 * authorized-person DTOs through paired property getters and setters. Each getter reuses a cached
 * DTO field, creating one when it is null, copies the current control values into it and returns
 * it. DTO members with no control on the form therefore keep whatever the last setter stored. Each
 * setter caches the given reference, shows an empty DTO when given null, fills the controls, and
 * loads stored photos through _negocios.RetornaImagemPorCodigo when the DTO carries an image code.
 * The child getters take the client code and apartment number from the cached _cliente and
 * _apartamento, so those must be populated first, and setting Cliente empties the apartment
 * editor.
 */
using Rennerio.Classes;
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Forms;
using Rennerio.Negocios;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.Classes.Base;
using Rennerio.Framework.Utils;
using DevExpress.XtraEditors;
using Amazon.Runtime;
using NetSDKCS;
using Rennerio.Zeus;
using Rennerio.Framework.Attributes;
using Rennerio.Negocios.Monitoramento.Cadastros;
using Amazon.S3.Model;
using Renci.SshNet;
using NReco.VideoConverter;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        /// <summary>
        /// Two-way bridge between the client tab and _cliente: reading collects the form into the
        /// cached DTO, writing pushes a DTO into the controls and resets the apartment editor.
        /// </summary>
        public PRT_ClienteDTO Cliente
        {
            get
            {
                // _cliente is null before the first set, or after Cliente is set to null, so the
                // getter builds a fresh DTO in that case.
                if (_cliente == null)
                    _cliente = new PRT_ClienteDTO();

                // Convert.ToInt32 throws when the text is not a valid integer, including an empty
                // box, so the code box must hold a number before this getter runs. The setter
                // keeps it numeric by writing Codigo.ToString().
                _cliente.Codigo = Convert.ToInt32(ctxtCodigoCliente.Text.Trim());
                _cliente.NumeroContrato = ctxtContrato.Text.Trim();
                _cliente.Cnpj = ctxtCNPJ.Text.Trim();
                _cliente.RazaoSocial = ctxtRazaoSocial.Text.Trim();
                _cliente.NomeFantasia = ctxtNomeFantasia.Text.Trim();
                _cliente.CEP = ctxtCEP.Text.Trim();
                _cliente.UF = ccbxUF.Text.Trim();
                _cliente.Cidade = ctxtCidade.Text.Trim();
                _cliente.Bairro = ctxtBairro.Text.Trim();
                _cliente.Logradouro = ctxtLogradouro.Text.Trim();
                _cliente.Numero = ctxtNumero.Text.Trim();
                _cliente.TelefoneUm = ctxtTelefonePrimeiro.Text.Trim();
                _cliente.TelefoneDois = ctxtTelefoneSegundo.Text.Trim();
                _cliente.TelefoneTres = ctxtTelefoneTerceiro.Text.Trim();
                _cliente.TelefoneQuatro = ctxtTelefoneQuatro.Text.Trim();
                _cliente.SenhaDeltaOmega = ctxtSenha.Text.Trim();
                _cliente.ContraSenhaDeltaOmega = ctxtContraSenha.Text.Trim();
                _cliente.ReferenciaDoLocal = ctxtReferenciaLocal.Text.Trim();
                _cliente.UtilizaBiometria = cckUtilizaBiometria.Checked;
                // From here on, the combo, memo and portal values are copied untrimmed, unlike the
                // identification, address and contact fields above.
                _cliente.ModeloBiometria = ccbxModeloBiometria.Text;
                _cliente.ModeloPABX = ccbxModeloPABX.Text;
                _cliente.TipoDePortaria = ccbxTipoDePortaria.Text;
                _cliente.DesabilitadoMonitoramento = cckDesabilitaMonitoramento.Checked;
                _cliente.UtilizaAutoCadastro = cckUtilizaAutoCadastro.Checked;
                _cliente.UtilizaBiometriaMaisCartao = cckUtilizaCartaoAssociadoBiometria.Checked;
                _cliente.UtilizaSenha = cckUtilizaSenhaNaBiometria.Checked;
                _cliente.AberturaRemota = this.cckAberturaDistancia.Checked;
                _cliente.SaidaControlada = this.cckUtilizaSaidaControlada.Checked;
                _cliente.NaoLigarSaida = this.ckCNaoLigarSaida.Checked;
                _cliente.EmailAdministradora = ctxtEmailAdministradora.Text;
                _cliente.NomeLayoutDGuard = ctxtNomeLayoutDGuard.Text;
                _cliente.NomeLayoutDGuard2 = ctxtNomeLayoutDGuard2.Text;
                _cliente.Observacao = ctxtObservacoes.Text;
                _cliente.Politica = ctxtPolitica.Text;
                _cliente.Notas = ctxtNotas.Text;
                _cliente.FilaPABX = ccbxFilaPABX.Text;
                _cliente.FilaPABXNoturno = ccbxFilaPABXNoturno.Text;
                _cliente.EmEvidencia = cckEmEvidencia.Checked;
                _cliente.InformacaoEvidencia = ctxtEvidencia.Text;

                _cliente.UsuarioPortal = ptxtUsuarioPortal.Text;
                _cliente.SenhaPortal = ptxtSenhaPortal.Text;
                _cliente.BloqueiaLojaPortal = ckBloqueiaLojaPortal.Checked;
                _cliente.UtilizaQRCode = ckCUtilizaQRCode.Checked;
                _cliente.ValidaAgenda = this.ckCValidaReserva.Checked;
                _cliente.UtilizaTAGMaisFacial = this.ckUtilizaTagMaisFacial.Checked;
                
                // Status is read from the combo's Text, while the setter writes it through
                // EditValue.
                _cliente.Status = cbxStatusCliente.Text;

                // The group code and description are taken from the selected row. With no
                // selection they are reset to the values of an empty DTO, so clearing the
                // lookup clears the group.
                var vazio = new PRT_ClienteDTO();
                // A direct cast, so the lookup's rows must be ADM_GrupoMonitoramentoDTO objects or
                // the getter throws. A null selection falls to the else branch.
                var Dados = (ADM_GrupoMonitoramentoDTO)luGrupoMonitoramento.GetSelectedDataRow();
                if (Dados != null)
                {
                    _cliente.CodigoGrupoDiurno = Dados.Codigo;
                    _cliente.GrupoDescricaoDiurno = Dados.Descricao;
                }
                else
                {
                    _cliente.CodigoGrupoDiurno = vazio.CodigoGrupoDiurno;
                    _cliente.GrupoDescricaoDiurno = vazio.GrupoDescricaoDiurno;
                }
                // The same variable is reused for the night group lookup, which gets the same
                // selected-or-empty handling as the day group.
                Dados = (ADM_GrupoMonitoramentoDTO)luGrupoMonitoramentoNoturno.GetSelectedDataRow();
                if (Dados != null)
                {
                    _cliente.CodigoGrupoNoturno = Dados.Codigo;
                    _cliente.GrupoDescricaoNoturno = Dados.Descricao;
                }
                else
                {
                    _cliente.CodigoGrupoNoturno = vazio.CodigoGrupoNoturno;
                    _cliente.GrupoDescricaoNoturno = vazio.GrupoDescricaoNoturno;
                }

                _cliente.TipoEntradaVisitante = cbxTipoEntradaVisitante.Text;
                _cliente.ValidaPerimetro = this.pckValidaPerimetroAcionamento.Checked;

                // The same instance is returned on every read, so an object obtained earlier is
                // overwritten with the current form values each time the getter runs again.
                return _cliente;

            }
            set
            {
                // The reference is stored before the null substitution below. Passing null
                // therefore clears the cache, while a non-null DTO becomes the object the getter
                // later writes into.
                _cliente = value;

                if (value == null)
                    value = new PRT_ClienteDTO();

                // With Codigo 15 and RazaoSocial "ALFA" the title becomes "CADASTRO DO CLIENTE (15
                // - ALFA)". With Codigo 0, or an empty RazaoSocial, it stays "CADASTRO DO
                // CLIENTE". A null RazaoSocial is not equal to string.Empty, so with Codigo 15 it
                // yields "(15 - )".
                this.Text = "CADASTRO DO CLIENTE" + ((value.Codigo > 0 && value.RazaoSocial != string.Empty)
                    ? " (" + value.Codigo + " - " + value.RazaoSocial + ")" : "");

                // Written as digits so that the getter's Convert.ToInt32 can read it back; an
                // empty DTO shows "0".
                ctxtCodigoCliente.Text = value.Codigo.ToString();
                ctxtContrato.Text = value.NumeroContrato;
                ctxtCNPJ.Text = value.Cnpj;
                ctxtRazaoSocial.Text = value.RazaoSocial;
                ctxtNomeFantasia.Text = value.NomeFantasia;
                ctxtCEP.Text = value.CEP;
                ccbxUF.Text = value.UF;
                ctxtCidade.Text = value.Cidade;
                ctxtBairro.Text = value.Bairro;
                ctxtLogradouro.Text = value.Logradouro;
                ctxtNumero.Text = value.Numero;
                ctxtTelefonePrimeiro.Text = value.TelefoneUm;
                ctxtTelefoneSegundo.Text = value.TelefoneDois;
                ctxtTelefoneTerceiro.Text = value.TelefoneTres;
                ctxtTelefoneQuatro.Text = value.TelefoneQuatro;
                ctxtSenha.Text = value.SenhaDeltaOmega;
                ctxtContraSenha.Text = value.ContraSenhaDeltaOmega;
                ctxtReferenciaLocal.Text = value.ReferenciaDoLocal;
                cckUtilizaBiometria.Checked = value.UtilizaBiometria;
                ccbxModeloBiometria.Text = value.ModeloBiometria;
                ccbxModeloPABX.Text = value.ModeloPABX;
                // A null TipoDePortaria is treated as empty. The "IN" test runs first, so any
                // text containing "IN" maps to index 1 before "COMERCIAL" is checked. Anything
                // else falls back to index 0.
                ccbxTipoDePortaria.SelectedIndex = (value.TipoDePortaria ?? "").Contains("IN") ? 1 :
                    ((value.TipoDePortaria ?? "").Contains("COMERCIAL") ? 2 : 0);
                cckDesabilitaMonitoramento.Checked = value.DesabilitadoMonitoramento;
                cckUtilizaAutoCadastro.Checked = value.UtilizaAutoCadastro;
                cckUtilizaCartaoAssociadoBiometria.Checked = value.UtilizaBiometriaMaisCartao;
                cckUtilizaSenhaNaBiometria.Checked = value.UtilizaSenha;
                cckAberturaDistancia.Checked = value.AberturaRemota;
                cckUtilizaSaidaControlada.Checked = value.SaidaControlada;
                ckCNaoLigarSaida.Checked = value.NaoLigarSaida;
                ctxtEmailAdministradora.Text = value.EmailAdministradora;
                ctxtNomeLayoutDGuard.Text = value.NomeLayoutDGuard;
                ctxtNomeLayoutDGuard2.Text = value.NomeLayoutDGuard2;
                ctxtObservacoes.Text = value.Observacao;
                ctxtPolitica.Text = value.Politica;
                ctxtNotas.Text = value.Notas;
                ccbxFilaPABX.Text = value.FilaPABX;
                ccbxFilaPABXNoturno.Text = value.FilaPABXNoturno;
                cckEmEvidencia.Checked = value.EmEvidencia;
                ctxtEvidencia.Text = value.InformacaoEvidencia;

                ptxtUsuarioPortal.Text = value.UsuarioPortal;
                ptxtSenhaPortal.Text = value.SenhaPortal;
                ckBloqueiaLojaPortal.Checked = value.BloqueiaLojaPortal;
                ckCValidaReserva.Checked = value.ValidaAgenda;
                ckCUtilizaQRCode.Checked = value.UtilizaQRCode;
                ckUtilizaTagMaisFacial.Checked = value.UtilizaTAGMaisFacial;

                // Set through EditValue so the combo matches the stored status value; the getter
                // reads it back from Text.
                cbxStatusCliente.EditValue = value.Status;

                // Setting Apartamento to null empties the apartment fields and the mosaic panel
                // and leaves _apartamento null. The resident, employee and authorized getters read
                // _apartamento, so an apartment must be set or read again before they are used.
                Apartamento = null;

                ValidaApartamentoComoCadastrado(false);

                // The lookups receive the stored group codes, and the getter reads the selected
                // rows back. An empty DTO supplies its default codes.
                luGrupoMonitoramento.EditValue = value.CodigoGrupoDiurno;
                luGrupoMonitoramentoNoturno.EditValue = value.CodigoGrupoNoturno;
                // A missing visitor entry type is shown as "CHAVE".
                cbxTipoEntradaVisitante.Text = value.TipoEntradaVisitante != null ? value.TipoEntradaVisitante : "CHAVE" ;
                pckValidaPerimetroAcionamento.Checked = value.ValidaPerimetro;

                // The smart locker menu item is shown only for clients flagged with
                // ArmarioInteligente. A null client gives the empty DTO's default.
                tsmArmarioInteligente.Visible = value.ArmarioInteligente;

            }
        }

        /// <summary>
        /// Apartment editor bound to _apartamento. The getter stamps the current client's code onto
        /// the apartment.
        /// </summary>
        public PRT_ApartamentoDTO Apartamento
        {
            get
            {
                if (_apartamento == null)
                    _apartamento = new PRT_ApartamentoDTO();

                // Reads the _cliente field rather than the Cliente property, so _cliente must
                // already be non-null, which holds after Cliente has been set with a value or read
                // once.
                _apartamento.CodigoCliente = _cliente.Codigo;
                _apartamento.NumeroApartamento = atxtNumeroApartamento.Text;
                _apartamento.SenhaDeltaOmega = atxtSenha.Text;
                _apartamento.ContraSenhaDeltaOmega = atxtContraSenha.Text;
                _apartamento.Observacao = atxtObservacao.Text;
                _apartamento.EmailResponsavel = atxtEmailResponsavelAP.Text;
                // SenhaAutoCadastro is always blanked here, whatever the cached DTO held.
                _apartamento.SenhaAutoCadastro = "";
                _apartamento.UsuarioApp = atxtUsuarioAplicativo.Text;
                _apartamento.SenhaApp = atxtSenhaAplicativo.Text;
                _apartamento.UtilizaDispositivoPorUsuario = ackUtilizaDispositivosAssociadosResidente.Checked;
                _apartamento.FichaRecebida = ackFichaRecebida.Checked;
                // The portal credentials are filled from the same app user and password boxes as
                // UsuarioApp and SenhaApp, so both pairs always match on read.
                _apartamento.UsuarioPortal = atxtUsuarioAplicativo.Text;
                _apartamento.SenhaPortal = atxtSenhaAplicativo.Text;
                _apartamento.NomeResponsavel = atxtNomeProprietario.Text;
                _apartamento.TelefoneResponsavel = atxtTelefoneProprietario.Text;

                return _apartamento;
            }
            set
            {
                _apartamento = value;

                // Every apartment load, including a null one, resets gravarMosaico to false.
                gravarMosaico = false;

                if (value == null)
                    value = new PRT_ApartamentoDTO();

                atxtNumeroApartamento.Text = value.NumeroApartamento;
                atxtSenha.Text = value.SenhaDeltaOmega;
                atxtContraSenha.Text = value.ContraSenhaDeltaOmega;
                atxtObservacao.Text = value.Observacao;
                atxtEmailResponsavelAP.Text = value.EmailResponsavel;
                atxtUsuarioAplicativo.Text = value.UsuarioApp;
                atxtSenhaAplicativo.Text = value.SenhaApp;
                ackUtilizaDispositivosAssociadosResidente.Checked = value.UtilizaDispositivoPorUsuario;
                ackFichaRecebida.Checked = value.FichaRecebida;
                atxtNomeProprietario.Text = value.NomeResponsavel;
                atxtTelefoneProprietario.Text = value.TelefoneResponsavel;

                // The panel is emptied first, so it holds at most the one picture added below.
                // With no image code, or no image found, it stays empty.
                flpMosaico.Controls.Clear();

                // Only a positive image code triggers a lookup. A code of 0 means there is no
                // stored mosaic.
                if (value.CodigoImagem > 0)
                {
                    var imagem = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);

                    if (imagem != null)
                    {
                        // The picture is sized 6 pixels smaller than the panel in each direction
                        // and stretched to fill it.
                        PictureBox pctImagem = new PictureBox
                        {
                            Anchor = AnchorStyles.None,
                            Width = flpMosaico.Width - 6,
                            Height = flpMosaico.Height - 6,
                            SizeMode = PictureBoxSizeMode.StretchImage,
                            Name = "aptMosaico",
                            Tag = "Mosaico",
                            Image = imagem
                        };

                        pctImagem.Refresh();

                        flpMosaico.Controls.Add(pctImagem);
                    }
                }
                flpMosaico.Refresh();
            }
        }

        /// <summary>
        /// Resident editor bound to _residente. The getter ties the resident to the cached
        /// apartment's client and number.
        /// </summary>
        public PRT_ResidenteDTO Residente
        {
            get
            {
                if (_residente == null)
                    _residente = new PRT_ResidenteDTO();

                // Reads the _apartamento field, so it throws if no apartment has been set or read
                // since Cliente cleared it.
                _residente.CodigoCliente = _apartamento.CodigoCliente;
                _residente.NumeroApartamento = _apartamento.NumeroApartamento;
                _residente.Nome = artxtNome.Text;
                _residente.Email = artxtEmail.Text;
                _residente.CPF = artxtCPF.Text;
                _residente.RG = artxtRG.Text;
                _residente.Tipo = arcbxTipo.Text;
                _residente.PermiteEntradaTerceiros = arckPermiteEntrada3.Checked;
                _residente.TelefoneUm = artxtTelefoneUm.Text;
                _residente.TelefoneDois = artxtTelefoneDois.Text;
                _residente.CelularUm = artxtCelularUm.Text;
                _residente.CelularDois = artxtCelularDois.Text;
                _residente.Observacao = artxtObservacao.Text;
                _residente.Pergunta1 = artxtPergunta1.Text;
                _residente.Resposta1 = artxtResposta1Morador.Text;
                _residente.Pergunta2 = artxtPergunta2.Text;
                _residente.Resposta2 = artxtResposta2Morador.Text;
                _residente.Pergunta3 = artxtPergunta3.Text;
                _residente.Resposta3 = artxtResposta3Morador.Text;
                _residente.AcessoStatus = arcbxStatusAcesso.Text;

                return _residente;
            }
            set
            {
                _residente = value;

                if (value == null)
                    value = new PRT_ResidenteDTO();

                artxtNome.Text = value.Nome;
                artxtEmail.Text = value.Email;
                artxtCPF.Text = value.CPF;
                artxtRG.Text = value.RG;
                arcbxTipo.Text = value.Tipo;
                arckPermiteEntrada3.Checked = value.PermiteEntradaTerceiros;
                artxtTelefoneUm.Text = value.TelefoneUm;
                artxtTelefoneDois.Text = value.TelefoneDois;
                artxtCelularUm.Text = value.CelularUm;
                artxtCelularDois.Text = value.CelularDois;
                artxtObservacao.Text = value.Observacao;
                artxtPergunta1.Text = value.Pergunta1;
                artxtPergunta2.Text = value.Pergunta2;
                artxtPergunta3.Text = value.Pergunta3;
                artxtResposta1Morador.Text = value.Resposta1;
                artxtResposta2Morador.Text = value.Resposta2;
                artxtResposta3Morador.Text = value.Resposta3;
                arcbxStatusAcesso.Text = value.AcessoStatus;

                // The placeholder person image and an empty Tag are set first, so a resident
                // without a photo never shows the previous resident's picture.
                arpbxImagem.Image = Rennerio.WindowsForms.Properties.Resources.Person;
                arpbxImagem.Tag = "";

                if (value.CodigoImagem > 0)
                {
                    // When the code is positive but no image is returned, the box ends up with no
                    // image instead of the placeholder, and Tag stays empty.
                    arpbxImagem.Image = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);
                    // Tag holds the photo converted to a string by UtilForms.ConvertImageInString.
                    // It is filled only when an image was actually loaded.
                    if (arpbxImagem.Image != null)
                        arpbxImagem.Tag = UtilForms.ConvertImageInString(arpbxImagem.Image);
                }
                arpbxImagem.Refresh();

                // The save button caption and the delete button's enabled state both derive from
                // the resident's Codigo through UtilForms.
                arbtnSalvarResidente.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                arbtnExcluirResidente.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        /// <summary>
        /// Employee editor bound to _funcionario, including the working days and the birth date.
        /// </summary>
        public PRT_FuncionarioDTO Funcionario
        {
            get
            {
                if (_funcionario == null)
                    _funcionario = new PRT_FuncionarioDTO();

                // Like the resident getter, this one needs _apartamento to be non-null.
                _funcionario.CodigoCliente = _apartamento.CodigoCliente;
                _funcionario.NumeroApartamento = _apartamento.NumeroApartamento;
                _funcionario.Nome = aftxtNome.Text;
                _funcionario.CPF = aftxtCPF.Text;
                _funcionario.RG = aftxtRG.Text;
                _funcionario.PermiteEntradaTerceiro = afckPermiteEntradaTerceiro.Checked;
                _funcionario.TemAcessoLiberado = afckTemAcessoLiberado.Checked;
                _funcionario.TelefoneUm = aftxtTelefone.Text;
                _funcionario.CelularUm = aftxtCelular.Text;
                _funcionario.AcessoStatus = afcbxStatusAcesso.Text;
                // Working days are encoded as concatenated three-letter tags in fixed
                // Monday-to-holiday order. With Monday, Friday and holiday checked the value is
                // "SEGSEXFER", and with none checked it is an empty string.
                _funcionario.DiasDaSemanaQueTrabalha =
                    (ckFuncionarioSegunda.Checked ? "SEG" : "") +
                    (ckFuncionarioTerca.Checked ? "TER" : "") +
                    (ckFuncionarioQuarta.Checked ? "QUA" : "") +
                    (ckFuncionarioQuinta.Checked ? "QUI" : "") +
                    (ckFuncionarioSexta.Checked ? "SEX" : "") +
                    (ckFuncionarioSabado.Checked ? "SAB" : "") +
                    (ckFuncionarioDomingo.Checked ? "DOM" : "") +
                    (ckFuncionarioFeriado.Checked ? "FER" : "");

                // Convert.ToDateTime on a null EditValue returns DateTime.MinValue, which the
                // clamp below then raises.
                _funcionario.DataNascimento = Convert.ToDateTime(afDateNasc.EditValue);
                _funcionario.PeriodoDeTrabalho = aftxtPeriodoTrabalho.Text;

                // Any date earlier than UtilClasses.DataHoraMinima, including an empty date box,
                // is replaced by that minimum before it reaches the DTO.
                if (_funcionario.DataNascimento < UtilClasses.DataHoraMinima)
                    _funcionario.DataNascimento = UtilClasses.DataHoraMinima;

                _funcionario.Endereco = aftxtFuncEndereco.Text;
                _funcionario.Bairro = aftxtFuncBairro.Text;
                _funcionario.Cep = aftxtFuncCEP.Text;
                _funcionario.Pergunta1 = aftxtPergunta1.Text;
                _funcionario.Pergunta2 = aftxtPergunta2.Text;
                _funcionario.Pergunta3 = aftxtPergunta3.Text;
                _funcionario.Resposta1 = aftxtFuncResp1.Text;
                _funcionario.Resposta2 = aftxtFuncResp2.Text;
                _funcionario.Resposta3 = aftxtFuncResp3.Text;
                _funcionario.Funcao = aftxtFuncFuncao.Text;
                
               return _funcionario;
            }
            set
            {
                // The reference is cached before the null substitution, as in the other setters.
                _funcionario = value;

                if (value == null)
                    value = new PRT_FuncionarioDTO();

                aftxtNome.Text = value.Nome;
                aftxtCPF.Text = value.CPF;
                aftxtRG.Text = value.RG;
                afckPermiteEntradaTerceiro.Checked = value.PermiteEntradaTerceiro;
                afckTemAcessoLiberado.Checked = value.TemAcessoLiberado;
                aftxtTelefone.Text = value.TelefoneUm;
                aftxtCelular.Text = value.CelularUm;
                afcbxStatusAcesso.Text = value.AcessoStatus;
                // All day boxes are cleared first, so a null or empty DiasDaSemanaQueTrabalha
                // leaves every day unchecked.
                ckFuncionarioSegunda.Checked = false;
                ckFuncionarioTerca.Checked = false;
                ckFuncionarioQuarta.Checked = false;
                ckFuncionarioQuinta.Checked = false;
                ckFuncionarioSexta.Checked = false;
                ckFuncionarioSabado.Checked = false;
                ckFuncionarioDomingo.Checked = false;
                ckFuncionarioFeriado.Checked = false;

                // Each day is decoded with Contains on its tag. A value of "TERQUI" checks only
                // Tuesday and Thursday.
                if (value.DiasDaSemanaQueTrabalha != null && value.DiasDaSemanaQueTrabalha.Length > 0)
                {
                    ckFuncionarioSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                    ckFuncionarioTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                    ckFuncionarioQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                    ckFuncionarioQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                    ckFuncionarioSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                    ckFuncionarioSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                    ckFuncionarioDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                    ckFuncionarioFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                }
                // The date is written straight from the DTO, so an empty DTO shows DateTime's
                // default value.
                afDateNasc.DateTime = value.DataNascimento;
                aftxtPeriodoTrabalho.Text = value.PeriodoDeTrabalho;
                aftxtFuncEndereco.Text = value.Endereco;
                aftxtFuncBairro.Text = value.Bairro;
                aftxtFuncCEP.Text = value.Cep;
                aftxtPergunta1.Text = value.Pergunta1;
                aftxtPergunta2.Text = value.Pergunta2;
                aftxtPergunta3.Text = value.Pergunta3;
                aftxtFuncResp1.Text = value.Resposta1;
                aftxtFuncResp2.Text = value.Resposta2;
                aftxtFuncResp3.Text = value.Resposta3;
                aftxtFuncFuncao.Text = value.Funcao;

                // Same photo handling as the resident: a placeholder and an empty Tag first, then
                // the stored image and its string form when the code is positive.
                afpbxImagem.Image = Rennerio.WindowsForms.Properties.Resources.Person;
                afpbxImagem.Tag = "";

                if (value.CodigoImagem > 0)
                {
                    afpbxImagem.Image = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);
                    if (afpbxImagem.Image != null)
                        afpbxImagem.Tag = UtilForms.ConvertImageInString(afpbxImagem.Image);
                }
                afpbxImagem.Refresh();

                // The button states follow the employee's Codigo, as for the resident.
                afbtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                afbtnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        /// <summary>
        /// Authorized-person editor bound to _autorizado, linked to the cached apartment in the
        /// same way.
        /// </summary>
        public PRT_AutorizadoDTO Autorizado
        {
            get
            {
                if (_autorizado == null)
                    _autorizado = new PRT_AutorizadoDTO();

                // Requires a non-null _apartamento, like the resident and employee getters.
                _autorizado.CodigoCliente = _apartamento.CodigoCliente;
                _autorizado.NumeroApartamento = _apartamento.NumeroApartamento;
                _autorizado.Nome = aatxtNome.Text;
                _autorizado.Email = aatxtEmail.Text;
                _autorizado.CPF = aatxtCPF.Text;
                _autorizado.RG = aatxtRG.Text;
                _autorizado.Telefone = aatxtTelefone.Text;
                _autorizado.Celular = aatxtCelular.Text;
                // The access password box feeds the DTO's ContraSenha member, and the setter
                // writes it back to the same box.
                _autorizado.ContraSenha = aatxtSenhaDeAcesso.Text;
                _autorizado.TemAcessoLiberado = aackTemAcessoLiberado.Checked;
                _autorizado.AcessoStatus = aacbxStatusAcesso.Text;

                return _autorizado;
            }
            set
            {
                // The reference is cached before the null substitution, so null clears
                // _autorizado.
                _autorizado = value;

                if (value == null)
                    value = new PRT_AutorizadoDTO();

                aatxtNome.Text = value.Nome;
                aatxtEmail.Text = value.Email;
                aatxtCPF.Text = value.CPF;
                aatxtRG.Text = value.RG;
                aatxtTelefone.Text = value.Telefone;
                aatxtCelular.Text = value.Celular;
                aatxtSenhaDeAcesso.Text = value.ContraSenha;
                aackTemAcessoLiberado.Checked = value.TemAcessoLiberado;
                aacbxStatusAcesso.Text = value.AcessoStatus;

                // The photo box resets to the placeholder with an empty Tag before any stored
                // photo is loaded.
                aapbxFoto.Image = Rennerio.WindowsForms.Properties.Resources.Person;
                aapbxFoto.Tag = "";

                if (value.CodigoImagem > 0)
                {
                    aapbxFoto.Image = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);
                    if (aapbxFoto.Image != null)
                        aapbxFoto.Tag = UtilForms.ConvertImageInString(aapbxFoto.Image);
                }

                aapbxFoto.Refresh();

                // The save caption and the delete availability depend on the authorized person's
                // Codigo.
                aabtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                aabtnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }


    }
}

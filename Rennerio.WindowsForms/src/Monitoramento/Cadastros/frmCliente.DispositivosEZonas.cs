/*
 * Moves data two ways between the client form's editors and the DTOs it exposes through its view
 * interface: devices, biometrics, vehicles, access-control users, partitions, zones, contacts,
 * common areas, phones and employees. Each getter creates its cached DTO on first use, overwrites
 * the fields it maps from the current control values, and returns that same instance. Each setter
 * stores the given instance, even null, and fills the controls from it, or from a fresh empty DTO
 * when it is null. Most setters also set the save button caption and the delete button state from
 * the record's Codigo. Several getters read the form's Cliente or Apartamento, so those must be
 * set before the getters are called.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Collections.Generic;
using Rennerio.Classes;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Rennerio.WindowsForms.Utils;
using Rennerio.WindowsForms.V2;
using Rennerio.View.Monitoramento.Cadastros;
using Rennerio.Negocios;
using Rennerio.Framework.Utils;
using Rennerio.MongoDB.Classes.Acesso;
using Rennerio.Utils;
using Rennerio.MongoDB.Classes.Utils;
using Rennerio.MongoDB.Repositorio.Acesso;
using RestSharp;
using Rennerio.Framework.Classes;
using Newtonsoft.Json;
using Rennerio.Classes.Base;
using Rennerio.Classes.Enumerados.Zeus;

namespace Rennerio.WindowsForms.Monitoramento.Cadastros
{
    public partial class frmCliente : Form, IClienteView
    {
        #region Dispositivos

        /// <summary>
        /// Dados do Dispositivo
        /// </summary>
        public PRT_DispositivoDTO Dispositivo
        {
            // Builds the device record from the editors, so each read reflects what is on screen
            // now, not what the setter last loaded.
            get
            {
                // The cached instance is reused, so fields that no editor maps, such as Codigo,
                // keep the values the setter stored.
                if (_dispositivo == null)
                    _dispositivo = new PRT_DispositivoDTO();

                // Cliente and Apartamento are dereferenced here, so reading this property before
                // both are loaded throws a NullReferenceException.
                _dispositivo.CodigoCliente = Cliente.Codigo;
                _dispositivo.NumeroApartamento = Apartamento.NumeroApartamento;
                _dispositivo.Tipo = adcbxTipo.Text.Trim();
                _dispositivo.Facility = adtxtFacility.Text.Trim();
                _dispositivo.Code = adtxtCode.Text.Trim();

                //GERA O FACILITY CODE
                if (_dispositivo.Tipo == "CARTÃO (TAG)")
                {
                    // Tag cards with a facility part get a decimal code and a hex code built from
                    // both parts; every other case falls back to the bare code.
                    if (_dispositivo.Facility != null && _dispositivo.Facility.Length > 0)
                    {
                        // Facility is padded to 3 digits and Code to 5, then the whole value to
                        // 12. For example, Facility "12" and Code "345" give "012" + "00345" =
                        // "01200345", then "000001200345".
                        _dispositivo.FacilityCode = (_dispositivo.Facility.PadLeft(3, '0') + _dispositivo.Code.PadLeft(5, '0')).PadLeft(12, '0');
                        // UInt64.Parse throws on an empty or non-numeric Facility or Code, so both
                        // must hold digits on this path. Facility 12 becomes "C", then "0C"; above
                        // 255 the hex form has more than two digits and Substring keeps only the
                        // leftmost two.
                        string facilityHEXA = UInt64.Parse(_dispositivo.Facility).ToString("X").PadLeft(2, '0').Substring(0, 2);
                        // Code 345 becomes "159", then "0159". Values above 65535 produce more
                        // than four hex digits, and only the leftmost four are kept.
                        string codeHEXA = UInt64.Parse(_dispositivo.Code).ToString("X").PadLeft(4, '0').Substring(0, 4);
                        // With the example above, "0C" + "0159" = "0C0159", which is padded to
                        // "0000000C0159".
                        _dispositivo.FacilityCodeHex = (facilityHEXA + codeHEXA).PadLeft(12, '0');
                    }
                    else
                    {
                        // With no facility, both codes are the code left-padded to 12 digits, e.g.
                        // "345" becomes "000000000345". The code is not converted to hex here.
                        _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                        _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                    }

                    
                }
                else
                {
                    // Non-tag devices use the same 12-digit decimal padding for both fields.
                    _dispositivo.FacilityCode = _dispositivo.Code.PadLeft(12, '0');
                    _dispositivo.FacilityCodeHex = _dispositivo.Code.PadLeft(12, '0');
                }
                // Convert.ToInt32 turns a null EditValue into 0, so an empty route lookup saves
                // route 0.
                _dispositivo.NumeroRota = Convert.ToInt32(adluRota.EditValue);
                // Convert.ToDateTime turns a null EditValue into DateTime.MinValue, so empty
                // validity dates become that value.
                _dispositivo.DataValidadeInicial = Convert.ToDateTime(adDateValidadeInicial.EditValue);
                _dispositivo.DataValidadeFinal = Convert.ToDateTime(adDateValidadeFinal.EditValue);
                _dispositivo.Responsavel = adtxtResponsavel.Text.Trim();
                _dispositivo.Observacao = adtxtObservacao.Text.Trim();
                _dispositivo.Panico = adckPanico.Checked;
                _dispositivo.Bloqueado = adckBloqueado.Checked;
                // Only the first character of the brand text is stored, and Substring throws if
                // the combo text is empty.
                _dispositivo.Marca = adcbxMarcaDispo.Text.Substring(0, 1);

                // The guard-module flag and each of the eight reader flags map one-to-one to a
                // checkbox.
                _dispositivo.UtilizaModuloGuarita = ckUtilizaModuloGuarita.Checked;
                _dispositivo.LeitorGuarita1 = ckReceptor1.Checked;
                _dispositivo.LeitorGuarita2 = ckReceptor2.Checked;
                _dispositivo.LeitorGuarita3 = ckReceptor3.Checked;
                _dispositivo.LeitorGuarita4 = ckReceptor4.Checked;
                _dispositivo.LeitorGuarita5 = ckReceptor5.Checked;
                _dispositivo.LeitorGuarita6 = ckReceptor6.Checked;
                _dispositivo.LeitorGuarita7 = ckReceptor7.Checked;
                _dispositivo.LeitorGuarita8 = ckReceptor8.Checked;

                return _dispositivo;                
            }            
            
            // Loads a device into the editors and switches the buttons between insert and update
            // mode.
            set
            {
                // The argument is cached as-is, even when null, so the next getter call starts
                // from a new DTO.
                _dispositivo = value;

                // Only the local copy is replaced, so a null argument clears the editors with
                // default values without changing the cached field.
                if (value == null)
                    value = new PRT_DispositivoDTO();

                adcbxTipo.Text = value.Tipo;
                adtxtFacility.Text = value.Facility;
                adtxtCode.Text = value.Code;
                adluRota.EditValue = value.NumeroRota;
                adDateValidadeInicial.DateTime = value.DataValidadeInicial;
                adDateValidadeFinal.DateTime = value.DataValidadeFinal;
                adtxtResponsavel.Text = value.Responsavel;
                adtxtObservacao.Text = value.Observacao;
                adckPanico.Checked = value.Panico;
                adckBloqueado.Checked = value.Bloqueado;                
                // The stored brand is a single character, so the combo must accept that short text
                // for the value to appear.
                adcbxMarcaDispo.Text = value.Marca;

                ckUtilizaModuloGuarita.Checked = value.UtilizaModuloGuarita;
                ckReceptor1.Checked = value.LeitorGuarita1;
                ckReceptor2.Checked = value.LeitorGuarita2;
                ckReceptor3.Checked = value.LeitorGuarita3;
                ckReceptor4.Checked = value.LeitorGuarita4;
                ckReceptor5.Checked = value.LeitorGuarita5;
                ckReceptor6.Checked = value.LeitorGuarita6;
                ckReceptor7.Checked = value.LeitorGuarita7;
                ckReceptor8.Checked = value.LeitorGuarita8;

                // Codigo decides whether the form treats this as an existing record: the caption
                // comes from SalvarOuAtualizarTexto and delete availability from
                // HabilitaBotaoExcluir.
                adbtnSalvarDispositivo.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                adbtnExcluirDispositivo.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }
        

        #endregion

        #region Biometria

        /// <summary>
        /// Dados da Biometria
        /// </summary>
        public PRT_BiometriaDTO Biometria
        {
            // Unlike the device getter, this one takes the client code from Apartamento rather
            // than Cliente. Text values are stored untrimmed.
            get
            {
                if (_biometria == null)
                    _biometria = new PRT_BiometriaDTO();

                // Position, card, brand and password are not read back from their editors, so
                // those DTO fields keep what the cached instance already held.
                _biometria.CodigoCliente = Apartamento.CodigoCliente;
                _biometria.NumeroApartamento = Apartamento.NumeroApartamento;
                _biometria.Panico = abckPanico.Checked;
                _biometria.Responsavel = abtxtResidentes.Text;
                _biometria.NumeroRota = Convert.ToInt32(abluRota.EditValue);
                _biometria.Bloqueado = abckBloqueado.Checked;
                _biometria.Observacao = abtxtObservacao.Text;

                return _biometria;
            }
            set
            {
                _biometria = value;

                if (value == null)
                    value = new PRT_BiometriaDTO();

                // NumeroPosicao is shown as text. The getter never parses it back, so editing this
                // box does not change the DTO.
                abtxtIDBiometria.Text = value.NumeroPosicao.ToString();
                abckPanico.Checked = value.Panico;
                abtxtResidentes.Text = value.Responsavel;
                abluCartao.EditValue = value.CodigoDispositivo;
                abcbxMarcaBiometrias.Text = value.MarcaCartao;
                abluSenha.Text = value.Senha;
                abluRota.EditValue = value.NumeroRota;
                abckBloqueado.Checked = value.Bloqueado;
                abtxtObservacao.Text = value.Observacao;

                abbtnSalvarBiometria.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                abbtnExcluirBiometria.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        #endregion

        #region Veiculo

        /// <summary>
        /// Dados do Veiculo
        /// </summary>
        public PRT_VeiculoDTO Veiculo
        {
            // Copies the four vehicle text fields untrimmed. The picture box is not read back into
            // the DTO here.
            get
            {
                if (_veiculo == null)
                    _veiculo = new PRT_VeiculoDTO();

                _veiculo.CodigoCliente = Apartamento.CodigoCliente;
                _veiculo.NumeroApartamento = Apartamento.NumeroApartamento;
                _veiculo.Marca = avtxtMarca.Text;
                _veiculo.Modelo = avtxtModelo.Text;
                _veiculo.Placa = avtxtPlaca.Text;
                _veiculo.Cor = avtxtCor.Text;

                return _veiculo;
            }
            set
            {
                _veiculo = value;

                if (value == null)
                    value = new PRT_VeiculoDTO();

                avtxtMarca.Text = value.Marca;
                avtxtModelo.Text = value.Modelo;
                avtxtPlaca.Text = value.Placa;
                avtxtCor.Text = value.Cor;
                // The image and its Tag are cleared first so that a vehicle without a picture does
                // not keep the previous vehicle's photo.
                avpbxVeiculo.Image = null;
                avpbxVeiculo.Tag = "";
                if (value.CodigoImagem > 0)
                {
                    // The photo is fetched only for a positive CodigoImagem. Tag receives the
                    // image as a string only when the fetch returned an image, so an empty Tag
                    // means there is no usable picture.
                    avpbxVeiculo.Image = _negocios.RetornaImagemPorCodigo(value.CodigoImagem);
                    if (avpbxVeiculo.Image != null)
                        avpbxVeiculo.Tag = UtilForms.ConvertImageInString(avpbxVeiculo.Image);
                }
                avpbxVeiculo.Refresh();

                avbtnSalvarVeiculo.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                avbtnExcluirVeiculo.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);                
            }
        }

        #endregion                

        #region Usuario Intelbras

        /// <summary>
        /// Dados do UsuarioIntelbras
        /// </summary>
        public PRT_Int_UsuarioDTO UsuarioIntelbras
        {
            // Name and password are trimmed. The block checkbox is stored as a one-letter status.
            get
            {
                if (_usuarioIntelbras == null)
                    _usuarioIntelbras = new PRT_Int_UsuarioDTO();

                _usuarioIntelbras.CodigoCliente = Apartamento.CodigoCliente;
                _usuarioIntelbras.NumeroApartamento = Apartamento.NumeroApartamento;
                _usuarioIntelbras.Nome = aitxtNome.Text.Trim();
                _usuarioIntelbras.Senha = aitxtSenha.Text.Trim();
                // A checked block box stores "I" and an unchecked one stores "A".
                _usuarioIntelbras.Status = aickStatusBloqueio.Checked ? "I" : "A";

                return _usuarioIntelbras;
            }
            set
            {
                _usuarioIntelbras = value;

                if (value == null)
                    value = new PRT_Int_UsuarioDTO();

                // The user number is shown only for a saved user (Codigo > 0); a new user shows a
                // blank number.
                aitxtNumero.Text = value.Codigo > 0 ? value.Numero.ToString() : "";
                aitxtNome.Text = value.Nome;
                aitxtSenha.Text = value.Senha;
                // Only an exact "I" checks the block box; any other status, including null, leaves
                // it unchecked.
                aickStatusBloqueio.Checked = value.Status == "I" ;
                // The key-fob, remote and template buttons depend on the user existing, so they
                // stay disabled until the user has a positive Codigo.
                aibtnChaveiros.Enabled = value.Codigo > 0;
                aibtnControles.Enabled = value.Codigo > 0;
                aibtnTemplates.Enabled = value.Codigo > 0;

                // This section sets only the save caption; it has no delete button to toggle.
                aibtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
            }
        }

        /// <summary>
        /// Dados do UsuarioUTECH
        /// </summary>
        public PRT_UTechUserDTO UsuarioUTECH
        {
            // Maps name, QR code, RF code, tag and two flags straight from the controls without
            // trimming.
            get
            {
                if (_usuarioUtech == null)
                    _usuarioUtech = new PRT_UTechUserDTO();

                _usuarioUtech.CodigoCliente = Apartamento.CodigoCliente;
                _usuarioUtech.NumeroApartamento = Apartamento.NumeroApartamento;
                _usuarioUtech.Nome = autxtNome.Text;
                _usuarioUtech.QrCode = autxtQR.Text;
                _usuarioUtech.Panico = auckPanico.Checked;
                _usuarioUtech.Acessibilidade = auckAcessibilidade.Checked;
                _usuarioUtech.RFCode = autxtRF.Text;
                _usuarioUtech.TAG = autxtTag.Text;

                return _usuarioUtech;
            }
            set
            {
                _usuarioUtech = value;

                if (value == null)
                    value = new PRT_UTechUserDTO();

                autxtNome.Text = value.Nome;
                autxtQR.Text = value.QrCode;
                autxtTag.Text = value.TAG;
                autxtRF.Text = value.RFCode;
                auckPanico.Checked = value.Panico;
                auckAcessibilidade.Checked = value.Acessibilidade;

                aubtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                aubtnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        #endregion               
                
        #region Particao

        /// <summary>
        /// Dados da Particao
        /// </summary>
        public PRT_ParticaoDTO Particao
        {
            get
            {
                if (_particao == null)
                    _particao = new PRT_ParticaoDTO();

                // int.Parse throws on an empty or non-numeric partition number, so a partition
                // must be chosen before this getter is read.
                _particao.CodigoCliente = Cliente.Codigo;
                _particao.Numero = int.Parse(pzcbxNumeroParticao.Text.Trim());
                _particao.Descricao = pztxtDescricaoParticao.Text.Trim();

                return _particao;
            }
            set
            {
                _particao = value;

                if (value == null)
                    value = new PRT_ParticaoDTO();

                // Only the description is loaded; the partition number combo keeps its current
                // selection.
                pztxtDescricaoParticao.Text = value.Descricao;
            }
        }                

        #endregion

        #region Zona

        /// <summary>
        /// Dados da Zona
        /// </summary>
        public PRT_ZonaDTO Zona
        {
            get
            {
                if (_zona == null)
                    _zona = new PRT_ZonaDTO();

                // Both the partition and the zone combo must contain an integer, otherwise
                // int.Parse throws.
                _zona.CodigoCliente = Cliente.Codigo;
                _zona.NumeroParticao = int.Parse(pzcbxNumeroParticao.Text.Trim());
                _zona.NumeroZona = int.Parse(pzcbxNumeroZona.Text.Trim());
                _zona.Descricao = pztxtDescricaoZona.Text.Trim();
                _zona.DescricaoUsuario = pztxtDescricaoZonaUsuario.Text.Trim();

                return _zona;
            }
            set
            {
                _zona = value;

                if (value == null)                
                    value = new PRT_ZonaDTO();
                
                // The zone number goes through EditValue while the getter reads it back through
                // Text, so the combo's display text must be the number itself.
                pzcbxNumeroZona.EditValue = value.NumeroZona;
                pztxtDescricaoZona.Text = value.Descricao;
                pztxtDescricaoZonaUsuario.Text = value.DescricaoUsuario;
            }
        }                

        #endregion

        /// <summary>
        /// Dados do Setor
        /// </summary>
        public PRT_SetoresDTO Setores
        {
            // Holds a sector DTO with no mapping to any editor; the getter only creates it on
            // first use.
            get
            {
                if(_setores == null)
                    _setores = new PRT_SetoresDTO();
                
                return _setores;
            }
            // Stores the instance only. A null argument is replaced locally, which has no effect
            // on the form.
            set
            {
                _setores = value;

                if (value == null)                
                    value = new PRT_SetoresDTO();
            }
        }

        #region PRT_InformacaoClienteDTO

        /// <summary>
        /// Dados da Informações
        /// </summary>
        public PRT_InformacaoClienteDTO Informacoes
        {
            // Builds the contact record from the information tab, trimming every text field except
            // the work period.
            get
            {
                if (_informacoes == null)
                    _informacoes = new PRT_InformacaoClienteDTO();

                _informacoes.CodigoCliente = Cliente.Codigo;
                _informacoes.Nome = itxtNome.Text.Trim();
                _informacoes.Email = itxtEmail.Text.Trim();
                _informacoes.Funcao = icbxFuncao.Text.Trim();
                _informacoes.TelefoneUm = itxtTelefoneUm.Text.Trim();
                _informacoes.TelefoneDois = itxtTelefoneDois.Text.Trim();
                _informacoes.CelularUm = itxtCelularUm.Text.Trim();
                _informacoes.CelularDois = itxtCelularDois.Text.Trim();
                _informacoes.RadioID = itxtRadio.Text.Trim();
                // Null priority or list selections become 0 through Convert.ToInt32.
                _informacoes.Prioridade = Convert.ToInt32(icbxPrioridade.EditValue);
                _informacoes.Lista = Convert.ToInt32(icbxLista.EditValue);
                _informacoes.PermiteEntradaTerceiro = ickPermiteEntradaTerceiro.Checked;
                _informacoes.TemAcessoLiberado = ickTemAcessoLiberado.Checked;
                // The checked days are joined as three-letter codes in a fixed order with no
                // separator, e.g. Monday, Friday and holiday give "SEGSEXFER"; no days gives "".
                _informacoes.DiasDaSemanaQueTrabalha = (ickFuncionarioSegunda.Checked ? "SEG" : "") + (ickFuncionarioTerca.Checked ? "TER" : "") + (ickFuncionarioQuarta.Checked ? "QUA" : "") + (ickFuncionarioQuinta.Checked ? "QUI" : "") + (ickFuncionarioSexta.Checked ? "SEX" : "") + (ickFuncionarioSabado.Checked ? "SAB" : "") + (ickFuncionarioDomingo.Checked ? "DOM" : "") + (ickFuncionarioFeriado.Checked ? "FER" : "");
                _informacoes.PeriodoDeTrabalho = itxtPeriodoTrabalho.Text;
                _informacoes.Observacao = itxtObs.Text.Trim();

                return _informacoes;
            }
            set
            {
                _informacoes = value;

                if (value == null)
                    value = new PRT_InformacaoClienteDTO();

                itxtNome.Text = value.Nome;
                itxtEmail.Text = value.Email;
                // Function is written through EditValue but read back through Text, so the two
                // must match for it to round-trip.
                icbxFuncao.EditValue = value.Funcao;
                itxtTelefoneUm.Text = value.TelefoneUm;
                itxtTelefoneDois.Text = value.TelefoneDois;
                itxtCelularUm.Text = value.CelularUm;
                itxtCelularDois.Text = value.CelularDois;
                itxtRadio.Text = value.RadioID;
                icbxPrioridade.EditValue = value.Prioridade;
                icbxLista.EditValue = value.Lista;

                // All day boxes are cleared first, so a null or empty day string leaves none
                // checked instead of keeping the previous contact's days.
                ickFuncionarioSegunda.Checked = false;
                ickFuncionarioTerca.Checked = false;
                ickFuncionarioQuarta.Checked = false;
                ickFuncionarioQuinta.Checked = false;
                ickFuncionarioSexta.Checked = false;
                ickFuncionarioSabado.Checked = false;
                ickFuncionarioDomingo.Checked = false;
                ickFuncionarioFeriado.Checked = false;

                ickPermiteEntradaTerceiro.Checked = value.PermiteEntradaTerceiro;
                ickTemAcessoLiberado.Checked = value.TemAcessoLiberado;
                // Each box is checked by substring search, so the codes may appear in any order in
                // the stored string.
                if (value.DiasDaSemanaQueTrabalha != null && value.DiasDaSemanaQueTrabalha.Length > 0)
                {
                    ickFuncionarioSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                    ickFuncionarioTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                    ickFuncionarioQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                    ickFuncionarioQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                    ickFuncionarioSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                    ickFuncionarioSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                    ickFuncionarioDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                    ickFuncionarioFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                }

                itxtPeriodoTrabalho.Text = value.PeriodoDeTrabalho;
                itxtObs.Text = value.Observacao;

                ibtnSalvarInformacoes.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                ibtnExcluirInformacoes.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }

        }
        #endregion

        /// <summary>
        /// Dados do PRO_PlacaDTO
        /// </summary>
        public PRO_PlacaDTO Placa
        {
            // Holds a panel DTO that is not mapped to editors here; the getter creates it lazily
            // and returns it unchanged.
            get
            {
                if (_placa == null)
                    _placa = new PRO_PlacaDTO();                

                return _placa;
            }
            set
            {
                _placa = value;                

                if (value == null)
                    value = new PRO_PlacaDTO();
            }
        }

        /// <summary>
        /// Dados do Terminal biometrico
        /// </summary>
        public PRO_TerminalBiometricoDTO TerminalBiometria
        {
            // Same lazy cache as the panel property, with no editor mapping for the biometric
            // terminal.
            get
            {
                if (_terminalBiometrico == null)
                    _terminalBiometrico = new PRO_TerminalBiometricoDTO();

                return _terminalBiometrico;
            }
            set
            {
                _terminalBiometrico = value;

                if (value == null)
                    value = new PRO_TerminalBiometricoDTO();
            }
        }

        #region ADM_GrupoMonitoramentoDTO

        /// <summary>
        /// Lista dos grupos de monitoramento
        /// </summary>
        public List<ADM_GrupoMonitoramentoDTO> ListaGrupoMonitoramento
        {
            // Write-only list: the day and night monitoring lookups are bound to the same list
            // instance.
            set
            {
                luGrupoMonitoramento.Properties.DataSource = value;

                // When the list has entries, the first group's Codigo is preselected. A null or
                // empty list leaves the current EditValue as it was.
                if (value != null && value.Count > 0)
                     luGrupoMonitoramento.EditValue = value.FirstOrDefault().Codigo;

                // The night lookup gets the same source and the same first-item default as the day
                // lookup.
                luGrupoMonitoramentoNoturno.Properties.DataSource = value;

                if (value != null && value.Count > 0)
                    luGrupoMonitoramentoNoturno.EditValue = value.FirstOrDefault().Codigo;
            }
        }
        #endregion

        #region APT_AreaComumDTO

        /// <summary>
        /// Dados da APT_AreaComumDTO
        /// </summary>
        public APT_AreaComumDTO AreaComum
        {
            get
            {
                if (_areaComum == null)
                    _areaComum = new APT_AreaComumDTO();

                // The client code comes from Cliente, so Cliente must already be loaded.
                _areaComum.CodigoCliente = Cliente.Codigo;
                _areaComum.Descricao = atxtAreaComum.Text.Trim();
                _areaComum.UtilizaReserva = ckAUtilizaParaReserva.Checked;
                // The reservation form is taken from the combo's display text without trimming.
                _areaComum.FormaReserva = cbxAPeriodo.Text;

                return _areaComum;
            }
            set
            {
                _areaComum = value;

                if (value == null)
                    value = new APT_AreaComumDTO();

                atxtAreaComum.Text = value.Descricao;
                ckAUtilizaParaReserva.Checked = value.UtilizaReserva;
                cbxAPeriodo.Text = value.FormaReserva;

                abtnAreaComumSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                abtnAreaComumExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }
        #endregion  

        #region PRT_TelefonesDTO Ordem

        /// <summary>
        /// Dados da PRT_TelefonesDTO
        /// </summary>
        public PRT_TelefonesDTO Telefone
        {
            get
            {
                if (_telefone == null)
                    _telefone = new PRT_TelefonesDTO();

                _telefone.CodigoCliente = Cliente.Codigo;
                _telefone.Telefone = ttxtTelefone.Text.Trim();
                _telefone.Descricao = ttxtDescricao.Text.Trim();

                // Order is parsed leniently: empty or non-numeric text gives 0 instead of
                // throwing, unlike the partition and zone getters.
                int _ordem = 0;
                int.TryParse(ttxtOrdem.Text.Trim(), out _ordem);
                _telefone.Ordem = _ordem;

                return _telefone;
            }
            set
            {
                _telefone = value;

                if (value == null)
                    value = new PRT_TelefonesDTO();

                ttxtTelefone.Text = value.Telefone;
                ttxtDescricao.Text = value.Descricao;
                // Order 0 is shown as "0", so a new phone displays a zero in the order box.
                ttxtOrdem.Text = value.Ordem.ToString();
                
                tbtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                tbtnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }

        #endregion
        /// <summary>
        /// Dados do funcionario
        /// </summary>
        public PRT_FuncionarioDTO FuncionarioCliente
        {
            get
            {
                if (_funcionarioCliente == null)
                    _funcionarioCliente = new PRT_FuncionarioDTO();

                // Employees registered here are tied to the client and not to an apartment, so the
                // apartment number is always set to an empty string.
                _funcionarioCliente.CodigoCliente = Cliente.Codigo;
                _funcionarioCliente.NumeroApartamento = "";
                _funcionarioCliente.Nome = ftxtNome.Text;
                _funcionarioCliente.CPF = ftxtCPF.Text;
                _funcionarioCliente.RG = ftxtRG.Text;
                _funcionarioCliente.PermiteEntradaTerceiro = fckPermiteEntradaTerceiro.Checked;
                _funcionarioCliente.TemAcessoLiberado = fckTemAcessoLiberado.Checked;
                _funcionarioCliente.TelefoneUm = ftxtTelefone.Text;
                _funcionarioCliente.CelularUm = ftxtCelular.Text;
                // Uses the same day-code concatenation as the information tab, e.g. Tuesday and
                // Saturday give "TERSAB".
                _funcionarioCliente.DiasDaSemanaQueTrabalha = (fckSegunda.Checked ? "SEG" : "") + (fckTerca.Checked ? "TER" : "") + (fckQuarta.Checked ? "QUA" : "") + (fckQuinta.Checked ? "QUI" : "") + (fckSexta.Checked ? "SEX" : "") + (fckSabado.Checked ? "SAB" : "") + (fckDomingo.Checked ? "DOM" : "") + (fckFeriado.Checked ? "FER" : "");
                _funcionarioCliente.DataNascimento = Convert.ToDateTime(fdtDataNasc.EditValue);
                _funcionarioCliente.PeriodoDeTrabalho = ftxtPeriodoTrabalho.Text;
                // An empty birth date converts to DateTime.MinValue and is raised to
                // UtilClasses.DataHoraMinima, so the stored date is never below that floor.
                if (_funcionarioCliente.DataNascimento < UtilClasses.DataHoraMinima)
                    _funcionarioCliente.DataNascimento = UtilClasses.DataHoraMinima;
                _funcionarioCliente.Endereco = ftxtEndereco.Text;
                _funcionarioCliente.Bairro = ftxtBairro.Text;
                _funcionarioCliente.Cep = ftxtCEP.Text;
                _funcionarioCliente.Resposta1 = ftxtResposta1.Text;
                _funcionarioCliente.Resposta2 = ftxtResposta2.Text;
                _funcionarioCliente.Funcao = ftxtFuncao.Text;

                return _funcionarioCliente;
            }
            set
            {
                _funcionarioCliente = value;

                if (value == null)
                    value = new PRT_FuncionarioDTO();

                ftxtNome.Text = value.Nome;
                ftxtCPF.Text = value.CPF;
                ftxtRG.Text = value.RG;
                fckPermiteEntradaTerceiro.Checked = value.PermiteEntradaTerceiro;
                fckTemAcessoLiberado.Checked = value.TemAcessoLiberado;
                ftxtTelefone.Text = value.TelefoneUm;
                ftxtCelular.Text = value.CelularUm;
                // Days are reset before the stored string is applied so that an employee without
                // days does not inherit the previous selection.
                fckSegunda.Checked = false;
                fckTerca.Checked = false;
                fckQuarta.Checked = false;
                fckQuinta.Checked = false;
                fckSexta.Checked = false;
                fckSabado.Checked = false;
                fckDomingo.Checked = false;
                fckFeriado.Checked = false;
                if (value.DiasDaSemanaQueTrabalha != null && value.DiasDaSemanaQueTrabalha.Length > 0)
                {                                        
                    fckSegunda.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEG");
                    fckTerca.Checked = value.DiasDaSemanaQueTrabalha.Contains("TER");
                    fckQuarta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUA");
                    fckQuinta.Checked = value.DiasDaSemanaQueTrabalha.Contains("QUI");
                    fckSexta.Checked = value.DiasDaSemanaQueTrabalha.Contains("SEX");
                    fckSabado.Checked = value.DiasDaSemanaQueTrabalha.Contains("SAB");
                    fckDomingo.Checked = value.DiasDaSemanaQueTrabalha.Contains("DOM");
                    fckFeriado.Checked = value.DiasDaSemanaQueTrabalha.Contains("FER");
                }
                // The birth date is loaded as stored, including any floor value the getter
                // applied.
                fdtDataNasc.DateTime = value.DataNascimento;
                ftxtPeriodoTrabalho.Text = value.PeriodoDeTrabalho;
                ftxtEndereco.Text = value.Endereco;
                ftxtBairro.Text = value.Bairro;
                ftxtCEP.Text = value.Cep;
                ftxtResposta1.Text = value.Resposta1;
                ftxtResposta2.Text = value.Resposta2;
                ftxtFuncao.Text = value.Funcao;

                fbtnSalvar.Text = UtilForms.SalvarOuAtualizarTexto(value.Codigo);
                fbtnExcluir.Enabled = UtilForms.HabilitaBotaoExcluir(value.Codigo);
            }
        }
        
    }
}

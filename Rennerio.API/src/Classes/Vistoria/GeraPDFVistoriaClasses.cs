/*
 * Plain data models with no behaviour of their own. CondRennerioModel holds a client's flags and
 * address text. PortaInternaModel and PortaoPedestreModel each describe a door with six photo
 * slots, reader details and a set of free-text check fields. Each class marks one integer with the
 * DataAnnotations Key attribute, so code that reads those attributes, such as an Entity Framework
 * mapping, treats that integer as the identifier. The two door models set every string to empty
 * and every number to zero in their constructors. CondRennerioModel has no constructor, so its
 * strings begin as null.
 */
using System;

namespace Rennerio.API.Classes.Vistoria
{
    /// <summary>
    /// Client record with access-control flags that relies on default values, so every bool starts
    /// false and every string starts null until a caller sets it.
    /// </summary>
    public class CondRennerioModel
    {
        /// <summary>
        /// The Key attribute still applies to Codigo despite the blank line, because an attribute
        /// attaches to the next declaration.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]

        public int Codigo { get; set; }
        public int CodigoCliente { get; set; }
        public bool AberturaRemota { get; set; }
        public bool AprovacaoAutomatica { get; set; }
        public bool BloqueiaLojaPortal { get; set; }
        public bool DesabilitadoMonitoramento { get; set; }
        public bool EmEvidencia { get; set; }
        public bool NaoLigarSaida { get; set; }
        public bool SaidaControlada { get; set; }
        public bool UtilizaAutoCadastro { get; set; }
        public bool UtilizaBiometriaMaisCartao { get; set; }
        public bool UtilizaQRCode { get; set; }
        public bool UtilizaSenha { get; set; }
        public bool UtilizaUnicaContraSenha { get; set; }
        public bool UtlizaBiometria { get; set; }
        public string nomeFantasia { get; set; }
        public string razaoSocial { get; set; }
        public string logradouro { get; set; }
        public string numero { get; set; }
        public string bairro { get; set; }
        public string cidade { get; set; }
        public string uf { get; set; }

    }

    /// <summary>
    /// Inner door model with the same photo and reader fields as PortaoPedestreModel, but it has
    /// aspectoPortaExt instead of aspectoPortaoExt and lacks intertravamentoExt, alarmeViolacaoExt,
    /// testeAudioInt, aspectoTotemInt and placaSinalizacaoAuxInt.
    /// </summary>
    public class PortaInternaModel
    {

        /// <summary>
        /// Setting every string to empty here means a new instance never carries null text, so code
        /// that concatenates or measures these fields needs no null checks unless a caller later
        /// assigns null.
        /// </summary>
        public PortaInternaModel()
        {
            this.codPortaInterna = 0;
            this.codVistoria = 0;
            this.foto1 = "";
            this.foto2 = "";
            this.foto3 = "";
            this.foto4 = "";
            this.foto5 = "";
            this.foto6 = "";
            this.tipoLeitor = "";
            this.marcaLeitor = "";
            this.modeloLeitor = "";
            this.obsLeitor = "";
            this.testeAudioExt = "";
            this.aspectoTotemExt = "";
            this.aspectoPortaExt = "";
            this.placaSinalizacaoAuxExt = "";
            this.placaSinalizacaoSaida = "";
            this.fechaduraEletroExt = "";
            this.molaFechamentoExt = "";
            this.alarmePAExt = "";
            this.cameraVisaoExt = "";
            this.cameraVisaoInt = "";
            this.botaoAcionadorLivre = "";
            this.botaoEmergencial = "";
            this.gatilhoArme = "";
            this.descricao = "";
            this.numeroPortao = "";
        }
        /// <summary>
        /// Primary key for this door row; codVistoria next to it is an ordinary number with no
        /// relation attribute.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int codPortaInterna { get; set; }
        public int codVistoria { get; set; }

        /// <summary>
        /// MaxLength of Int32.MaxValue is the largest limit an int allows, so length validation in
        /// practice never rejects these photo strings, and a mapper that reads the attribute gets
        /// no small column size from it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto1 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto2 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto3 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto4 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto5 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto6 { get; set; }
        public string tipoLeitor { get; set; }
        public string marcaLeitor { get; set; }
        public string modeloLeitor { get; set; }
        public string obsLeitor { get; set; }
        public string testeAudioExt { get; set; }
        public string aspectoTotemExt { get; set; }
        public string placaSinalizacaoAuxExt { get; set; }
        public string fechaduraEletroExt { get; set; }
        public string aspectoPortaExt { get; set; }
        public string molaFechamentoExt { get; set; }
        public string alarmePAExt { get; set; }
        public string cameraVisaoExt { get; set; }
        public string botaoAcionadorLivre { get; set; }

        public string placaSinalizacaoSaida { get; set; }
        public string botaoEmergencial { get; set; }
        public string gatilhoArme { get; set; }
        public string cameraVisaoInt { get; set; }
        public string descricao { get; set; }
        public string numeroPortao { get; set; }
    }

    /// <summary>
    /// Pedestrian gate model, a superset of the inner door fields that adds intertravamentoExt,
    /// alarmeViolacaoExt, testeAudioInt, aspectoTotemInt and placaSinalizacaoAuxInt.
    /// </summary>
    public class PortaoPedestreModel
    {
        /// <summary>
        /// Like the inner door constructor, this gives every string property an empty value and
        /// both integers zero, so serializing a fresh instance yields empty strings rather than
        /// nulls.
        /// </summary>
        public PortaoPedestreModel()
        {
            this.codPortaoPedestre = 0;
            this.codVistoria = 0;
            this.foto1 = "";
            this.foto2 = "";
            this.foto3 = "";
            this.foto4 = "";
            this.foto5 = "";
            this.foto6 = "";
            this.tipoLeitor = "";
            this.marcaLeitor = "";
            this.modeloLeitor = "";
            this.obsLeitor = "";

            this.testeAudioExt = "";
            this.aspectoTotemExt = "";
            this.placaSinalizacaoAuxExt = "";
            this.fechaduraEletroExt = "";
            this.aspectoPortaoExt = "";
            this.molaFechamentoExt = "";
            this.intertravamentoExt = "";
            this.alarmePAExt = "";
            this.alarmeViolacaoExt = "";
            this.cameraVisaoExt = "";

            this.testeAudioInt = "";
            this.aspectoTotemInt = "";
            this.placaSinalizacaoAuxInt = "";
            this.botaoAcionadorLivre = "";

            this.placaSinalizacaoSaida = "";
            this.botaoEmergencial = "";
            this.gatilhoArme = "";
            this.cameraVisaoInt = "";
            this.descricao = "";
            this.numeroPortao = "";





        }


        /// <summary>
        /// Key of this gate row; it has its own name, codPortaoPedestre, so the two door models
        /// share no key property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int codPortaoPedestre { get; set; }
        public int codVistoria { get; set; }

        /// <summary>
        /// Same MaxLength pattern as the inner door photos, repeated on each of the six photo
        /// slots.
        /// </summary>
        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto1 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto2 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto3 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto4 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto5 { get; set; }

        [System.ComponentModel.DataAnnotations.MaxLength(Int32.MaxValue)]
        public string foto6 { get; set; }
        public string tipoLeitor { get; set; }
        public string marcaLeitor { get; set; }
        public string modeloLeitor { get; set; }
        public string obsLeitor { get; set; }
        public string testeAudioExt { get; set; }
        public string aspectoTotemExt { get; set; }
        public string placaSinalizacaoAuxExt { get; set; }
        public string fechaduraEletroExt { get; set; }
        public string aspectoPortaoExt { get; set; }
        public string molaFechamentoExt { get; set; }

        public string intertravamentoExt { get; set; }
        public string alarmePAExt { get; set; }
        public string alarmeViolacaoExt { get; set; }
        public string cameraVisaoExt { get; set; }
        /// <summary>
        /// The Int-suffixed fields pair with Ext-suffixed fields of the same stem; of these, only
        /// cameraVisaoInt also exists on PortaInternaModel.
        /// </summary>
        public string testeAudioInt { get; set; }
        public string aspectoTotemInt { get; set; }
        public string placaSinalizacaoAuxInt { get; set; }
        public string botaoAcionadorLivre { get; set; }

        public string placaSinalizacaoSaida { get; set; }
        public string botaoEmergencial { get; set; }
        public string gatilhoArme { get; set; }
        public string cameraVisaoInt { get; set; }
        public string descricao { get; set; }
        public string numeroPortao { get; set; }
    }
}

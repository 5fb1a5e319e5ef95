/*
 * Describes a PRT_Prestadores row: a person with name, document type and number, Cargo, Empresa, a
 * CodigosCliente string, an Origem and a validity window from DataInicial to DataFinal. The
 * constructors give every field a value, so no string starts as null. The window starts at
 * construction time and ends two years later. Equals compares most stored values to decide whether
 * two instances hold the same data.
 */
namespace Rennerio.Classes
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel.DataAnnotations;

    [Table("PRT_Prestadores")]
    public class PRT_PrestadoresDTO
    {
        private int _codigo { get; set; }
        private string _nome { get; set; }
        private string _tipoDocumento { get; set; }
        private string _documento { get; set; }
        private string _cargo { get; set; }
        private string _empresa { get; set; }
        /// <summary>
        /// CodigosCliente is a string rather than an int, and it starts as "0".
        /// </summary>
        private string _codigosCliente { get; set; }
        private string _origem { get; set; }
        private DateTime _dataInicial { get; set; }
        private DateTime _dataFinal { get; set; }
        private DateTime _dataCadastro { get; set; }

        /// <summary>
        /// Inicia a classe relacionada à tabela do Banco de Dados que armazena a lista de prestadores.
        /// </summary>
        public PRT_PrestadoresDTO()
        {
            Codigo = 0;
            Nome = "";
            // TipoDocumento defaults to "CPF". Documento starts empty, so the document number has
            // to be set separately.
            TipoDocumento = "CPF";
            Documento = "";
            Cargo = "";
            Empresa = "";
            CodigosCliente = "0";
            Origem = "";
            // DataInicial, DataFinal and DataCadastro each read DateTime.Now separately, so they
            // can differ by a few ticks. For example, an instance built at 10:00 gets a DataFinal
            // of 10:00 on the same calendar day two years later. When the target year is not a
            // leap year, AddYears maps 29 February to 28 February.
            DataInicial = DateTime.Now;
            DataFinal = DateTime.Now.AddYears(2);
            DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Inicia a classe relacionada à tabela do Banco de Dados que armazena a lista de prestadores.
        /// </summary>
        public PRT_PrestadoresDTO(int pCodigo)
        {
            // Same defaults as the parameterless constructor, with Codigo preset to pCodigo.
            Codigo = pCodigo;
            Nome = "";
            TipoDocumento = "CPF";
            Documento = "";
            Cargo = "";
            Empresa = "";
            CodigosCliente = "0";
            Origem = "";
            DataInicial = DateTime.Now;
            DataFinal = DateTime.Now.AddYears(2);
            DataCadastro = DateTime.Now;
        }



        /// <summary>
        /// The Identity option marks Codigo as generated by the database.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual int Codigo
        {
            get { return this._codigo; }
            set { this._codigo = value; }
        }

        public virtual string Nome
        {
            get { return this._nome; }
            set { this._nome = value; }
        }

        public virtual string TipoDocumento
        {
            get { return this._tipoDocumento; }
            set { this._tipoDocumento = value; }
        }

        public virtual string Documento
        {
            get { return this._documento; }
            set { this._documento = value; }
        }

        public virtual string Cargo
        {
            get { return this._cargo; }
            set { this._cargo = value; }
        }

        public virtual string Empresa
        {
            get { return this._empresa; }
            set { this._empresa = value; }
        }

        public virtual string CodigosCliente
        {
            get { return this._codigosCliente; }
            set { this._codigosCliente = value; }
        }

        public virtual string Origem
        {
            get { return this._origem; }
            set { this._origem = value; }
        }

        public virtual DateTime DataInicial
        {
            get { return this._dataInicial; }
            set { this._dataInicial = value; }
        }

        public virtual DateTime DataCadastro
        {
            get { return this._dataCadastro; }
            set { this._dataCadastro = value; }
        }

        public virtual DateTime DataFinal
        {
            get { return this._dataFinal; }
            set { this._dataFinal = value; }
        }


        /// <summary>
        /// Equality is by value: strings are compared with ==, which compares contents, and
        /// DataCadastro must match to the tick. DataInicial and DataFinal take no part, so two
        /// instances that differ only in their window are equal. Two instances built separately
        /// with the parameterless constructor are usually not equal, because each captures its own
        /// DataCadastro.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or an object of another type, and the
            // null check that follows then returns false.
            PRT_PrestadoresDTO dto = obj as PRT_PrestadoresDTO;
            return dto != null &&
                   this._codigo == dto._codigo &&
                   this._nome == dto._nome &&
                   this._tipoDocumento == dto._tipoDocumento &&
                   this._documento == dto._documento &&
                   this._cargo == dto._cargo &&
                   this._empresa == dto._empresa &&
                   this._codigosCliente == dto._codigosCliente &&
                   this._origem == dto._origem &&
                   this._dataCadastro == dto._dataCadastro;
        }
    }
}

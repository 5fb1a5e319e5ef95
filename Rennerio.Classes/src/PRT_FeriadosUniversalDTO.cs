/*
 * Holds one row of PRT_FeriadosUniversal: a client code and a fixed set of 24 date slots, Data1
 * through Data24, each its own column, plus a registration timestamp. Properties pass values
 * straight to private backing properties without checks, sorting or de-duplication, so the order
 * and meaning of the slots is whatever the caller writes. Both constructors mark every slot as
 * empty with Base.UtilClasses.DataHoraMinima and stamp DataCadastro with the local current time.
 * When a row is loaded or deserialized, the stored values replace these defaults.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Newtonsoft.Json;

namespace Rennerio.Classes
{
    /// <summary>
    /// Mapped to PRT_FeriadosUniversal; the key column and its JSON name are CodigoFeriados.
    /// </summary>
    [Table("PRT_FeriadosUniversal")]
    public class PRT_FeriadosUniversalDTO
    {
        #region "PROPRIEDADES PRIVADAS"
        /// <summary>
        /// Backing members are private auto-properties. The slots are a fixed count: a 25th date
        /// would need a new backing member, a public property, a column and a line in each
        /// constructor.
        /// </summary>
        private int      _codigo      { get; set; }
        private int      _codigoCliente { get; set; }
        private DateTime _data1       { get; set; }
        private DateTime _data2       { get; set; }
        private DateTime _data3       { get; set; }
        private DateTime _data4       { get; set; }
        private DateTime _data5       { get; set; }
        private DateTime _data6       { get; set; }
        private DateTime _data7       { get; set; }
        private DateTime _data8       { get; set; }
        private DateTime _data9       { get; set; }
        private DateTime _data10      { get; set; }
        private DateTime _data11      { get; set; }
        private DateTime _data12      { get; set; }
        private DateTime _data13      { get; set; }
        private DateTime _data14      { get; set; }
        private DateTime _data15      { get; set; }
        private DateTime _data16      { get; set; }
        private DateTime _data17      { get; set; }
        private DateTime _data18      { get; set; }
        private DateTime _data19      { get; set; }
        private DateTime _data20      { get; set; }
        private DateTime _data21      { get; set; }
        private DateTime _data22      { get; set; }
        private DateTime _data23      { get; set; }
        private DateTime _data24      { get; set; }
        #endregion

        #region "CONSTRUTORES"
        /// <summary>
        /// Every slot starts at the shared minimum date, so a slot holding that value should be
        /// read as unused, and code scanning the slots has to skip it rather than treat it as a
        /// real date. Empty slots need not be at the end: nothing stops a caller filling Data5
        /// while Data1 stays at the minimum.
        /// </summary>
        public PRT_FeriadosUniversalDTO()
        {
            this.Codigo    = 0;
            this.CodigoCliente = 0;
            this.Data1     = Base.UtilClasses.DataHoraMinima;
            this.Data2     = Base.UtilClasses.DataHoraMinima;
            this.Data3     = Base.UtilClasses.DataHoraMinima;
            this.Data4     = Base.UtilClasses.DataHoraMinima;
            this.Data5     = Base.UtilClasses.DataHoraMinima;
            this.Data6     = Base.UtilClasses.DataHoraMinima;
            this.Data7     = Base.UtilClasses.DataHoraMinima;
            this.Data8     = Base.UtilClasses.DataHoraMinima;
            this.Data9     = Base.UtilClasses.DataHoraMinima;
            this.Data10    = Base.UtilClasses.DataHoraMinima;
            this.Data11    = Base.UtilClasses.DataHoraMinima;
            this.Data12    = Base.UtilClasses.DataHoraMinima;
            this.Data13    = Base.UtilClasses.DataHoraMinima;
            this.Data14    = Base.UtilClasses.DataHoraMinima;
            this.Data15    = Base.UtilClasses.DataHoraMinima;
            this.Data16    = Base.UtilClasses.DataHoraMinima;
            this.Data17    = Base.UtilClasses.DataHoraMinima;
            this.Data18    = Base.UtilClasses.DataHoraMinima;
            this.Data19    = Base.UtilClasses.DataHoraMinima;
            this.Data20    = Base.UtilClasses.DataHoraMinima;
            this.Data21    = Base.UtilClasses.DataHoraMinima;
            this.Data22    = Base.UtilClasses.DataHoraMinima;
            this.Data23    = Base.UtilClasses.DataHoraMinima;
            this.Data24    = Base.UtilClasses.DataHoraMinima;
            // DateTime.Now gives local time. If a JSON payload or a query leaves DataCadastro out,
            // the object keeps the moment it was constructed rather than any stored value.
            this.DataCadastro = DateTime.Now;
        }

        /// <summary>
        /// Identical to the parameterless constructor apart from the key, including the fresh
        /// DataCadastro timestamp; both must be edited together when a default changes.
        /// </summary>
        public PRT_FeriadosUniversalDTO(int pCodigo)
        {
            this.Codigo    = pCodigo;
            this.CodigoCliente = 0;
            this.Data1     = Base.UtilClasses.DataHoraMinima;
            this.Data2     = Base.UtilClasses.DataHoraMinima;
            this.Data3     = Base.UtilClasses.DataHoraMinima;
            this.Data4     = Base.UtilClasses.DataHoraMinima;
            this.Data5     = Base.UtilClasses.DataHoraMinima;
            this.Data6     = Base.UtilClasses.DataHoraMinima;
            this.Data7     = Base.UtilClasses.DataHoraMinima;
            this.Data8     = Base.UtilClasses.DataHoraMinima;
            this.Data9     = Base.UtilClasses.DataHoraMinima;
            this.Data10    = Base.UtilClasses.DataHoraMinima;
            this.Data11    = Base.UtilClasses.DataHoraMinima;
            this.Data12    = Base.UtilClasses.DataHoraMinima;
            this.Data13    = Base.UtilClasses.DataHoraMinima;
            this.Data14    = Base.UtilClasses.DataHoraMinima;
            this.Data15    = Base.UtilClasses.DataHoraMinima;
            this.Data16    = Base.UtilClasses.DataHoraMinima;
            this.Data17    = Base.UtilClasses.DataHoraMinima;
            this.Data18    = Base.UtilClasses.DataHoraMinima;
            this.Data19    = Base.UtilClasses.DataHoraMinima;
            this.Data20    = Base.UtilClasses.DataHoraMinima;
            this.Data21    = Base.UtilClasses.DataHoraMinima;
            this.Data22    = Base.UtilClasses.DataHoraMinima;
            this.Data23    = Base.UtilClasses.DataHoraMinima;
            this.Data24    = Base.UtilClasses.DataHoraMinima;
            this.DataCadastro = DateTime.Now;
        }
        #endregion

        #region "PROPRIEDADES PUBLICAS"
        /// <summary>
        /// Identity key: the database generates it on insert, so a new object keeps the value
        /// passed in or 0 until it is saved.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Column("CodigoFeriados")]
        [JsonProperty("CodigoFeriados")]
        public virtual int      Codigo      { get { return _codigo; } set { _codigo = value; } }
        /// <summary>
        /// CodigoCliente is 0 until set; the class does not check that it refers to anything.
        /// </summary>
        public virtual int      CodigoCliente { get { return _codigoCliente; } set { _codigoCliente = value; } }
        /// <summary>
        /// Each DataN property keeps the full DateTime, time of day included. Nothing strips the
        /// time, so two values on the same day but at different times compare as different.
        /// </summary>
        public virtual DateTime Data1       { get { return _data1; } set { _data1 = value; } }
        public virtual DateTime Data2       { get { return _data2; } set { _data2 = value; } }
        public virtual DateTime Data3       { get { return _data3; } set { _data3 = value; } }
        public virtual DateTime Data4       { get { return _data4; } set { _data4 = value; } }
        public virtual DateTime Data5       { get { return _data5; } set { _data5 = value; } }
        public virtual DateTime Data6       { get { return _data6; } set { _data6 = value; } }
        public virtual DateTime Data7       { get { return _data7; } set { _data7 = value; } }
        public virtual DateTime Data8       { get { return _data8; } set { _data8 = value; } }
        public virtual DateTime Data9       { get { return _data9; } set { _data9 = value; } }
        public virtual DateTime Data10      { get { return _data10; } set { _data10 = value; } }
        public virtual DateTime Data11      { get { return _data11; } set { _data11 = value; } }
        public virtual DateTime Data12      { get { return _data12; } set { _data12 = value; } }
        public virtual DateTime Data13      { get { return _data13; } set { _data13 = value; } }
        public virtual DateTime Data14      { get { return _data14; } set { _data14 = value; } }
        public virtual DateTime Data15      { get { return _data15; } set { _data15 = value; } }
        public virtual DateTime Data16      { get { return _data16; } set { _data16 = value; } }
        public virtual DateTime Data17      { get { return _data17; } set { _data17 = value; } }
        public virtual DateTime Data18      { get { return _data18; } set { _data18 = value; } }
        public virtual DateTime Data19      { get { return _data19; } set { _data19 = value; } }
        public virtual DateTime Data20      { get { return _data20; } set { _data20 = value; } }
        public virtual DateTime Data21      { get { return _data21; } set { _data21 = value; } }
        public virtual DateTime Data22      { get { return _data22; } set { _data22 = value; } }
        public virtual DateTime Data23      { get { return _data23; } set { _data23 = value; } }
        public virtual DateTime Data24      { get { return _data24; } set { _data24 = value; } }
        
        /// <summary>
        /// This backing member sits among the public properties rather than with the other private
        /// members, but works the same way: the public virtual property reads and writes it
        /// directly.
        /// </summary>
        private DateTime _dataCadastro { get; set; }
        public virtual DateTime  DataCadastro { get { return _dataCadastro; } set { _dataCadastro = value; } }
        #endregion
    }
}

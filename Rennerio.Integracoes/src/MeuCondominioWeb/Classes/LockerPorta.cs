/*
 * Models one locker door: its code, size, physical door number, the code used to trigger a
 * delivery through the integration, whether it is occupied, and a link to its owning Locker.
 * Identity rests on Codigo alone, shared by Equals and GetHashCode.
 */
using Rennerio.Classes;
using System.Text.Json.Serialization;

namespace Rennerio.Integracoes.MeuCondominioWeb.Classes
{
    public class LockerPorta
    {
        int codigo;
        string tamanho;
        int numeroPorta;
        /// <summary>
        /// Código utilizado pela IntegralLocker no ponto de acionamento de Entrega
        /// </summary>
        int codigoAcionarIntegracao;
        bool ocupada;

        public LockerPorta()
        {
            // New doors start with size "Medio", assigned through the virtual setter.
            Tamanho = "Medio";
        }

        /// <summary>
        /// Deve ser P, M ou G, pois é o que a IntegralLocker considera
        /// </summary>
        public virtual string Tamanho
        {
            get => tamanho;
            set
            {
                tamanho = value;
            }
        }

        /// <summary>
        /// Número físico da Porta, normalmente (01-06)
        /// </summary>
        public virtual int NumeroPorta
        {
            get => numeroPorta;
            set
            {
                numeroPorta = value;
            }
        }

        public virtual int CodigoAcionarIntegracao
        {
            get => codigoAcionarIntegracao;
            set
            {
                codigoAcionarIntegracao = value;
            }
        }

        public virtual bool Ocupada
        {
            get => ocupada;
            set
            {
                ocupada = value;
            }
        }

        /// <summary>
        /// Excluded from JSON so serializing a door does not also serialize its parent locker.
        /// </summary>
        [JsonIgnore]
        public virtual Locker Locker { get; set; }
        public int Codigo
        {
            get
            {
                return codigo;
            }

            set
            {
                codigo = value;
            }
        }

        public override bool Equals(object obj)
        {
            // Doors are equal when their Codigo values match, whatever their other fields; two new
            // doors still at Codigo 0 compare equal.
            return obj is LockerPorta h && Codigo == h.Codigo;
        }

        public override int GetHashCode()
        {
            // Uses only Codigo, matching Equals; for Codigo 5 the result is 1745598366 + 5 =
            // 1745598371.
            return 1745598366 + Codigo.GetHashCode();
        }
    }
}

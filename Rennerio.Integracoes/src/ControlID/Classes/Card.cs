/*
 * Builds a card record whose 64-bit value packs a high part times 2^32 plus a low part. The
 * "NORMAL" type takes both parts from Facility and Code and links the card to CodigoPessoa. Any
 * other type, and only a null type throws here, parses both parts as hex out of Code and links the
 * card to CodigoVeiculo.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.Integracoes.ControlID.Classes
{
    public class Card
    {
        public Card()
        {
        }
        public Card(int id, long value, long user_id)
        {
            this.id = id;
            this.value = value;
            this.user_id = user_id;
        }

        public Card(PRT_DispositivoDTO dispo, string pTipo)
        {
            if(pTipo.Equals("NORMAL"))
            {
                id = dispo.Codigo;
                user_id = dispo.CodigoPessoa;
                long value = 0;

                // Example: Facility 1 and Code 5 give 1 * 4294967296 + 5 = 4294967301.
                value = Convert.ToInt64((Convert.ToInt32(dispo.Facility) *
                    (Math.Pow(2, 32))) + Convert.ToInt32(dispo.Code));

                this.value = value;
            }
            else
            {
                id = dispo.Codigo;
                user_id = dispo.CodigoVeiculo;
                long value = 0;

                // Code needs at least six characters or Substring throws, and non-hex text makes
                // int.Parse throw FormatException; "0A1B2C" gives 0x0A = 10 and 0x1B2C = 6956, so
                // value = 10 * 4294967296 + 6956 = 42949679916.
                string fixo = dispo.Code.Substring(0, 2);
                string sequencia = dispo.Code.Substring(2, 4);

                var aux = int.Parse(sequencia, System.Globalization.NumberStyles.HexNumber);
                var aux1 = int.Parse(fixo, System.Globalization.NumberStyles.HexNumber);

                value = Convert.ToInt64((Convert.ToInt32(aux1) *
                        (Math.Pow(2, 32))) + Convert.ToInt32(aux));

                this.value = value;
            }
        }

        public int id { get; set; }
        public long value { get; set; }
        public long user_id { get; set; }
    }
}

/*
 * Pairs a client's code with its trade name and builds a display label from the two.
 */
using System;

namespace Rennerio.Classes
{
    public class PRT_ClienteSimplificadoDTO
    {
        private Int32 codigo;
        public virtual Int32 Codigo
        {
            get { return codigo; }
            set { codigo = value; }
        }

        private String nomeFantasia;
        public virtual String NomeFantasia
        {
            get { return nomeFantasia; }
            set { nomeFantasia = value; }
        }

        public virtual String CodigoNome
        {
            // Example: Codigo 7 and nomeFantasia "Loja" give "7 - Loja"; a null name gives "7 - ".
            get { return Codigo.ToString() + " - " + nomeFantasia; }
        }
    }
}

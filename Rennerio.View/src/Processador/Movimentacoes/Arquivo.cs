/*
 * Describes one file by name, date and size. Every public virtual property wraps a private
 * auto-property.
 */
using Rennerio.Classes;
using System;

namespace Rennerio.View.Processador.Movimentacoes
{
    public class Arquivo
    {
        private string _nome { get; set; }
        private DateTime _data { get; set; }
        private double _tamanho { get; set; }
        private uint _tamanhoTMP { get; set; }

        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        } 
        public virtual DateTime Data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Tamanho is a double and TamanhoTMP is a uint; nothing here converts between them, so
        /// each is set on its own.
        /// </summary>
        public virtual double Tamanho
        {
            get { return _tamanho; }
            set { _tamanho = value; }
        }
        public virtual uint TamanhoTMP
        {
            get { return _tamanhoTMP; }
            set { _tamanhoTMP = value; }
        }
    }
}

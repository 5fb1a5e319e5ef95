/*
 * Holds two data containers: a generic page of results with its paging counters, and an event
 * forecast with a period, average times and a per-period client list. ListaPaginada takes the page
 * index, total row count and page size from its constructors or setters. It works out the page
 * count on each read, so the count follows any later change to the total or the page size.
 */
using System;
using System.Collections.Generic;

namespace Rennerio.Classes.Auxiliares
{
    public class ListaPaginada<T>
    {
        private int paginaIndex;

        private int quantidadePorPagina;

        private int quantidadeTotalDados;

        private int quantidadePaginas;

        private List<T> dados;

        /// <summary>
        /// Leaves the page index and page size at zero and Dados null, so callers must assign Dados
        /// before reading it.
        /// </summary>
        public ListaPaginada()
        {
            quantidadeTotalDados = 0;
            quantidadePaginas = 0;
            dados = null;
        }

        /// <summary>
        /// Sets only the paging counters; Dados stays null until assigned.
        /// </summary>
        public ListaPaginada(int paginaIndex, int quantidadeTotalDados, int quantidadePorPagina)
        {
            PaginaIndex = paginaIndex;
            QuantidadeTotalDados = quantidadeTotalDados;
            QuantidadePorPagina = quantidadePorPagina;
        }

        /// <summary>
        /// Takes the current page's items together with the total count across all pages; items are
        /// stored as given and not cut down to pageSize.
        /// </summary>
        public ListaPaginada(List<T> items, int count, int pageIndex, int pageSize)
        {
            PaginaIndex = pageIndex;
            QuantidadeTotalDados = count;
            dados = items;
            QuantidadePorPagina = pageSize;
        }

        public int PaginaIndex { get => paginaIndex; set => paginaIndex = value; }

        /// <summary>
        /// QuantidadePaginas below derives from this and QuantidadePorPagina: 25 items at 10 per
        /// page gives ceiling(2.5) = 3, while a total of at most one page, including 0, reports 1.
        /// </summary>
        public int QuantidadeTotalDados { get => quantidadeTotalDados; set => quantidadeTotalDados = value; }

        /// <summary>
        /// Realiza operacoes de metodo e nao salva em uma variavel como a anterior
        /// </summary>
        public int QuantidadePaginas => QuantidadeTotalDados > QuantidadePorPagina ? (int)Math.Ceiling((float)QuantidadeTotalDados / QuantidadePorPagina) : 1;

        // Lista Objetos para a página atual
        public List<T> Dados { get => dados; set => dados = value; }
        public int QuantidadePorPagina { get => quantidadePorPagina; set => quantidadePorPagina = value; }
    }

    /// <summary>
    /// The constructor starts the average at 0, Periodo empty and the client list empty, while TMA
    /// and TME stay null until set.
    /// </summary>
    public class PrevisaoEventos
    {
        /// <summary>
        /// Private auto-properties act as backing stores for the public virtual properties below.
        /// </summary>
        int _mediaTotalEventos { get; set; }
        string _periodo { get; set; }
        string _tma { get; set; }
        string _tme { get; set; }

        List<ClientesPorPeriodo> _listCliente { get; set; }

        public PrevisaoEventos()
        {
            MediaTotalEventos = 0;
            Periodo = "";
            ListCliente = new List<ClientesPorPeriodo>();
        }

        public virtual int MediaTotalEventos
        {
            get { return _mediaTotalEventos; }
            set { _mediaTotalEventos = value; }
        }
        public virtual string Periodo
        {
            get { return _periodo; }
            set { _periodo = value; }
        }
        public virtual string TMA
        {
            get { return _tma; }
            set { _tma = value; }
        }
        public virtual string TME
        {
            get { return _tme; }
            set { _tme = value; }
        }

        public virtual List<ClientesPorPeriodo> ListCliente 
        {
            get { return _listCliente; }
            set { _listCliente = value; } 
        }

    }
}

/*
 * Returns one page of images together with its paging figures. It counts all rows first, then
 * fetches the requested slice and wraps both in ResultadoPaginado.
 */
using Rennerio.Classes;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rennerio.API.Repository
{
    public class PRT_ImagensRepository : BaseRepository<PRT_ImagemDTO>
    {
        public PRT_ImagensRepository(ISession session) : base(session)
        {

        }


        public ResultadoPaginado retornaImagensPaginado(int pageIndex, int pageSize)
        {
            var query = Sessao.QueryOver<PRT_ImagemDTO>();
            int totalCount = query.RowCount();
            // pageIndex is one-based: page 1 starts at offset 0, and page 3 with size 10 starts at
            // offset 20.
            int offset = (pageIndex - 1) * pageSize;

            // An offset equal to the total is allowed and returns an empty page; only an offset
            // past the total throws.
            if (offset > totalCount)
                throw new Exception("Busca fora dos limites.");

            var pageData = query
                .Skip(offset)
                    .Take(pageSize)
                .List()
                .ToList();

            var result = new ResultadoPaginado() { Items = pageData, TotalItems = totalCount, PageIndex = pageIndex, PageSize = pageSize };

            return result;
        }

        public class ResultadoPaginado
        {
            public List<PRT_ImagemDTO> Items { get; set; }
            public int TotalItems { get; set; }
            public int PageIndex { get; set; }
            public int PageSize { get; set; }
            public int TotalPages
            {
                get
                {
                    // Rounds up, so 25 items at size 10 give ceil(2.5) = 3 pages. When TotalItems
                    // is not above PageSize, including zero items, the result is 1.
                    if (this.TotalItems > this.PageSize)
                    {
                        return (int)Math.Ceiling((float)this.TotalItems / (float)this.PageSize);
                    }
                    else
                    {
                        return 1;
                    }

                }
            }
        }
    }
}

/*
 * The pagination object of ZoneMinder's events/index/....json: how many pages the events fill.
 */
using System;

namespace DTO.Dominio
{
    public class DadosPaginacao : IDisposable
    {
        public DadosPaginacao()
        {
            PageCount = 1;
        }

        public int PageCount { get; set; }

        public void Dispose()
        {
            PageCount = 0;
        }
    }
}

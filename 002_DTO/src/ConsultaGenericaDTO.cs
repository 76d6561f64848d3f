/*
 * A general-purpose request carrying only an integer Id; Dispose has nothing to release.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaGenericaDTO : IDisposable
    {
        public ConsultaGenericaDTO()
        {
        }

        public int Id { get; set; }

        public void Dispose()
        {
        }
    }
}

/*
 * Filter by id and an optional Ativo flag, which starts null; Dispose does nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaMotivoAcrescimoDTO : IDisposable
    {
        public ConsultaMotivoAcrescimoDTO()
        {
        }

        public int Id { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
        }
    }
}

/*
 * Parameter filter for a modality. Obrigatorio and Ativo are nullable flags that start null
 * instead of false, and Dispose is empty.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaModalidadeParametroDTO : IDisposable
    {
        public ConsultaModalidadeParametroDTO()
        {
        }

        public int Id { get; set; }
        public int ModalidadeId { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
        }
    }
}

/*
 * Filter for UF parameters by id, UF and two nullable flags that start null. Uf starts empty and
 * Dispose sets it to null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaUfParametroDTO : IDisposable
    {
        public ConsultaUfParametroDTO()
        {
            this.Uf = string.Empty;
        }

        public int Id { get; set; }
        public string Uf { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
            this.Uf = null;
        }
    }
}

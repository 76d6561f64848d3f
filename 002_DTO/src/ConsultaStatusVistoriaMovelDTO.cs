/*
 * Holds a list of mobile inspection ids for a status query. Dispose clears the list in place, so
 * every holder of the same list instance then sees it empty.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaStatusVistoriaMovelDTO : IDisposable
    {
        public ConsultaStatusVistoriaMovelDTO()
        {
            this.VistoriaMovelId = new List<int>();
        }

        public List<int> VistoriaMovelId { get; set; }

        public void Dispose()
        {
            if (this.VistoriaMovelId != null)
                this.VistoriaMovelId.Clear();
        }
    }
}

/*
 * Wraps RecordDTO items in a records list; the LogDTO constructor builds a one-item list around a
 * single log.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    public class RootDTO
    {
        public RootDTO()
        {
            this.records = new List<RecordDTO>();
        }

        public List<RecordDTO> records { get; set; }

        public RootDTO(LogDTO log)
        {
            // Each call draws a fresh GUID as the record key, so two roots built from the same log
            // get different keys.
            this.records = new List<RecordDTO>()
            {
                new RecordDTO() { value = log, key = System.Guid.NewGuid().ToString() }
            };
        }

        public void Dispose()
        {
            Util.Desalocador.DesalocarLista(this.records);
        }
    }
}

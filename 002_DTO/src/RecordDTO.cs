/*
 * Pairs a string key with a LogDTO value. Dispose calls value.Dispose without a null check, so
 * value must be set.
 */
using System;

namespace DTO
{
    public class RecordDTO: IDisposable
    {
        public RecordDTO()
        {
            value = new LogDTO();
            key = string.Empty;
        }

        public LogDTO value { get; set; }
        public string key { get; set; }

        public void Dispose()
        {
            value.Dispose();
            key = null;
        }
    }
}

/*
 * Pairs a category id with a photo Guid string and georeference text; no defaults are set, so all
 * three strings start null.
 */
using System;

namespace DTO
{
    public class GuidFotosDTO
    {
        public int IdCategoria { get; set; }
        public string Guid { get; set; }
        public string Georreferenciamento { get; set; }
    }
}

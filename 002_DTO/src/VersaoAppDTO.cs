/*
 * Records an app version string for a UF, with an insert date. Both strings start empty, and
 * Dispose sets them to null.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VersaoAppDTO : IDisposable
    {
        public VersaoAppDTO()
        {
            this.UF = string.Empty;
            this.Versao = string.Empty;
        }

        public int Id { get; set; }

        public string UF { get; set; }

        public string Versao { get; set; }

        public DateTime DataInsercao { get; set; }

        public void Dispose()
        {
            this.UF = null;
            this.Versao = null;
        }
    }
}

/*
 * Holds a point as latitude and longitude with a radius around it; only doubles are stored, so
 * Dispose is empty.
 */
using System;

namespace DTO
{
    [Serializable]
    public class GeoLocalizacaoDTO : IDisposable
    {
        public GeoLocalizacaoDTO()
        {

        }

        #region Propriedades
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Raio { get; set; }
        #endregion

        public void Dispose()
        {

        }
    }
}

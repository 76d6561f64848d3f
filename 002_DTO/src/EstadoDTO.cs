/*
 * Carries a state by its abbreviation only; Sigla starts empty and is nulled on Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class EstadoDTO : IDisposable
    {
        public EstadoDTO()
        {
            Sigla = String.Empty;
        }

        #region Properties
        public string Sigla { get; set; }
        #endregion

        public void Dispose()
        {
            Sigla = null;
        }
    }
}

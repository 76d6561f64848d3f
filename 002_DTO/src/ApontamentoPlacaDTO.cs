/*
 * Serializable, disposable holder whose two strings start empty and are set to null by Dispose.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ApontamentoPlacaDTO : IDisposable
    {
        public ApontamentoPlacaDTO()
        {
            Descricao = string.Empty;
            DetranId = string.Empty;
        }

        public int Id { get; set; }
        public string Descricao { get; set; }
        public string DetranId { get; set; }
        /// <summary>
        /// Nullable, so null is a third state apart from true and false.
        /// </summary>
        public bool? Ativo { get; set; }

        public void Dispose()
        {
            this.Descricao = null;
            this.DetranId = null;
        }
    }
}

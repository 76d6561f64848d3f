/*
 * Names a group of parameters and holds the list of them.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class GrupoParametroDTO : IDisposable
    {
        public GrupoParametroDTO()
        {
            Nome = string.Empty;
            Parametros = new List<ParametroDTO>();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public List<ParametroDTO> Parametros { get; set; }

        /// <summary>
        /// Skips null entries while disposing, then clears and nulls the list, so a second call
        /// does nothing beyond nulling Nome again.
        /// </summary>
        public void Dispose()
        {
            Nome = null;
            if (Parametros != null)
            {
                foreach (ParametroDTO item in Parametros)
                    if (item != null)
                        item.Dispose();
                Parametros.Clear();
            }
            Parametros = null;
        }
    }
}

/*
 * An error of the service: the server, the computer, the version and what happened.
 */
using System;

namespace DTO.Filmagem
{
    public class ErroDTO : IDisposable
    {
        /// <summary>
        /// The texts start empty rather than null, and DataHora stays at DateTime.MinValue until a
        /// time is set.
        /// </summary>
        public ErroDTO()
        {
            NomeComputador = string.Empty;
            VersaoFilmagem = string.Empty;
            Descricao = string.Empty;
            DataHora = DateTime.MinValue;
        }

        public int EmpresaId { get; set; }
        public string NomeComputador { get; set; }
        public string VersaoFilmagem { get; set; }
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }

        /// <summary>
        /// Only the texts are cleared; EmpresaId and DataHora keep their values.
        /// </summary>
        public void Dispose()
        {
            NomeComputador = null;
            VersaoFilmagem = null;
            Descricao = null;
        }
    }
}

/*
 * A vehicle-type record with Id, TipoId, name, description, a PossuiCombustivel flag and two
 * non-nullable timestamps that start at DateTime.MinValue.
 */
using System;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class NovoTipoVeiculoDTO : IDisposable
    {
        public NovoTipoVeiculoDTO()
        {
            Nome = string.Empty;
            Descricao = string.Empty;
            DataInsercao = new DateTime();
            DataAtualizacao = new DateTime();
        }

        public int Id { get; set; }
        public int TipoId { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public bool PossuiCombustivel { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Clears only the two strings. The ids, the flag and the timestamps keep their values.
        /// </summary>
        public void Dispose()
        {
            Nome = null;
            Descricao = null;
        }
    }
}

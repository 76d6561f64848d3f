/*
 * Filters an inspection listing by state, company, user, report number, plate, chassis, status,
 * type, vehicle type, group and item names, and a date range.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ListarVistoriasDTO : IDisposable
    {
        /// <summary>
        /// All six string filters start empty rather than null; the integer filters start at 0 and
        /// the dates at DateTime.MinValue.
        /// </summary>
        public ListarVistoriasDTO()
        {
            Uf = string.Empty;
            NumeroLaudo = string.Empty;
            Placa = string.Empty;
            Chassi = string.Empty;
            GrupoNome = string.Empty;
            ItemNome = string.Empty;
        }

        public string Uf { get; set; }
        public int EmpresaId { get; set; }
        public int UsuarioId { get; set; }
        public string NumeroLaudo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public int SituacaoId { get; set; }
        public int TipoId { get; set; }
        public int TipoVeiculoId { get; set; }
        public string GrupoNome { get; set; }
        public string ItemNome { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        /// <summary>
        /// Releases only the six strings; the ids and dates keep their values.
        /// </summary>
        public void Dispose()
        {
            Uf = null;
            NumeroLaudo = null;
            Placa = null;
            Chassi = null;
            GrupoNome = null;
            ItemNome = null;
        }
    }
}

/*
 * Filters inspection types by state, company, user, vehicle type, an Agrupamento value and a date
 * range.
 */
using System;

namespace DTO
{
    [Serializable]
    public class ListarTipoVistoriaDTO : IDisposable
    {
        public ListarTipoVistoriaDTO()
        {
            // Only Uf gets a default; the integers start at 0 and the dates at DateTime.MinValue.
            Uf = string.Empty;
        }

        public string Uf { get; set; }
        public int EmpresaId { get; set; }
        public int UsuarioId { get; set; }
        public int TipoVeiculoId { get; set; }
        public int Agrupamento { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }

        public void Dispose()
        {
            Uf = null;
        }
    }
}

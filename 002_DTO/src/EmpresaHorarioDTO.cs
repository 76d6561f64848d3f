/*
 * Holds one weekday schedule for a company: start and end times, plus an optional break whose two
 * bounds are nullable. Dispose does nothing.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class EmpresaHorarioDTO : IDisposable
    {
        public int DiaSemana { get; set; }
        public TimeSpan HorarioIncio { get; set; }
        public TimeSpan HorarioFim { get; set; }
        public TimeSpan? IntervaloInicio { get; set; }
        public TimeSpan? IntervaloFim { get; set; }

        public void Dispose()
        {
        }
    }
}

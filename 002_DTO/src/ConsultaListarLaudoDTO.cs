/*
 * Filter for listing reports by company, user, vehicle, report number, situation, ECV CNPJ, date
 * range and send status. The constructor gives every string an empty value.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaListarLaudoDTO : IDisposable
    {
        public ConsultaListarLaudoDTO()
        {
            this.NumeroLaudo = string.Empty;
            this.Placa = string.Empty;
            this.Chassi = string.Empty;
            this.StatusEnvioVistoria = string.Empty;
            this.CNPJEcv = string.Empty;
            // Both dates start as a non-null DateTime.MinValue (0001-01-01 00:00), so HasValue is
            // true even before any date is assigned.
            this.DataInicio = new DateTime?(new DateTime());
            this.DataFim = new DateTime?(new DateTime());
        }

        public int EmpresaId { get; set; }
        public int UsuarioId { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string NumeroLaudo { get; set; }
        public int SituacaoId { get; set; }
        public string CNPJEcv { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public string StatusEnvioVistoria { get; set; }


        public ConsultaListarLaudoDTO Clone()
        {
            // MemberwiseClone copies each field shallowly. Every member is an int, a string or a
            // nullable DateTime, so the copy shares no mutable object with the original.
            return (ConsultaListarLaudoDTO)this.MemberwiseClone();
        }

        public void Dispose()
        {
            this.NumeroLaudo = null;
            this.Placa = null;
            this.Chassi = null;
            this.StatusEnvioVistoria = null;
            this.CNPJEcv = null;
        }
    }
}

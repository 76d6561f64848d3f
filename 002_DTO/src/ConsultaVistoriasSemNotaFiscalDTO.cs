/*
 * Filter for inspections without an invoice. Every member except EmpresaId is nullable or a string
 * left null, so any field that is never set stays null. The class is not disposable.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    public class ConsultaVistoriasSemNotaFiscalDTO
    {
        public ConsultaVistoriasSemNotaFiscalDTO()
        {

        }

        public int EmpresaId { get; set; }
        public bool? Vencida { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string NumeroLaudo { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
    }
}

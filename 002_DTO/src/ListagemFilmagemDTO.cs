/*
 * Describes one filming in a listing: the company id, name and CNPJ, a file path, the
 * VistoriaMovelId, start and end times, the DataAlocacaoAgente and DataProcessamento times,
 * whether video exists and was processed, and the server, monitor and camera ids.
 */
using System;


namespace DTO
{
    [Serializable]
    public class ListagemFilmagemDTO : IDisposable
    {
        public ListagemFilmagemDTO()
        {
            NomeEmpresa = String.Empty;
            CnpjEmpresa = String.Empty;
            Caminho = String.Empty;
            NomeMonitor = String.Empty;
        }

        public int FilmagemId { get; set; }
        public int EmpresaId { get; set; }
        public string NomeEmpresa { get; set; }
        public string CnpjEmpresa { get; set; }
        public string Caminho { get; set; }
        public int VistoriaMovelId { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public DateTime DataAlocacaoAgente { get; set; }
        public DateTime DataProcessamento { get; set; }
        /// <summary>
        /// ExisteVideo and Processado start null, unlike the DateTime fields, which start at
        /// DateTime.MinValue.
        /// </summary>
        public bool? ExisteVideo { get; set; }
        public bool? Processado { get; set; }
        public int ServidorId { get; set; }
        public int MonitorId { get; set; }
        public string NomeMonitor { get; set; }
        public int CameraVistoriaProId { get; set; }
        
        public void Dispose()
        {
            NomeEmpresa = null;
            CnpjEmpresa = null;
            Caminho = null;
            NomeMonitor = null;
        }
    }
}

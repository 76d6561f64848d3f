/*
 * Summarises an inspection report: number, plate, chassis, status, user id and name, the
 * inspection and company it belongs to, its dates, the plain and signed binary ids, and the
 * sending and DETRAN statuses.
 */
using System;

namespace DTO
{
    public class LaudoDTO : IDisposable
    {
        public LaudoDTO()
        {
            NumeroLaudo = string.Empty;
            Placa = string.Empty;
            Chassi = string.Empty;
            // Situacao is created here but Empresa is not, so Empresa stays null until it is
            // assigned.
            Situacao = new SituacaoDTO();
            UsuarioNome = String.Empty;
            DataVistoria = default(DateTime);
            DataEmissao = null;
            StatusEnvioVistoria = String.Empty;
            SituacaoDetran = String.Empty;
        }

        public int Id { get; set; }
        public string NumeroLaudo { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public SituacaoDTO Situacao { get; set; }
        public int UsuarioId { get; set; }
        public string UsuarioNome { get; set; }
        public int VistoriaID { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public DateTime DataVistoria { get; set; }
        public DateTime? DataEmissao { get; set; }
        public int? BinarioId { get; set; }
        public int? BinarioAssinadoId { get; set; }
        public string StatusEnvioVistoria { get; set; }
        public string SituacaoDetran { get; set; }

        public void Dispose()
        {
            NumeroLaudo = null;
            Placa = null;
            Chassi = null;
            // Situacao is disposed without a check, while Empresa is checked because it may never
            // have been set.
            Situacao.Dispose();
            UsuarioNome = null;
            if (Empresa != null)
                Empresa.Dispose();
            StatusEnvioVistoria = null;
            SituacaoDetran = null;
        }
    }
}

/*
 * Holds OCR figures for a company over a date range and UF, with a total count and separate
 * success and failure counts; the class does not check how these counts relate. Dispose nulls only
 * the three strings.
 */
using System;

namespace DTO
{
    public class DadosOCREmpresaDTO : IDisposable
    {
        public DadosOCREmpresaDTO()
        {
            this.EmpresaNome = string.Empty;
            this.EmpresaCNPJ = string.Empty;
            this.Uf = string.Empty;
        }

        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCNPJ { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataFim { get; set; }
        public string Uf { get; set; }
        public int Quantidade { get; set; }
        public int QuantidadeSucesso { get; set; }
        public int QuantidadeFalha { get; set; }

        public void Dispose()
        {
            this.EmpresaNome = null;
            this.EmpresaCNPJ = null;
            this.Uf = null;

        }
    }
}

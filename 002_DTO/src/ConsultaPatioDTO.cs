/*
 * Filter for yard records by id, name, document, company, UF, Tom code, type and active flag. The
 * strings start empty and Ativo starts null.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ConsultaPatioDTO : IDisposable
    {
        public ConsultaPatioDTO()
        {
            this.Nome = string.Empty;
            this.Documento = string.Empty;
            this.UF = string.Empty;
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public string Documento { get; set; }
        public int EmpresaId { get; set; }
        public string UF { get; set; }
        public int CodigoTom { get; set; }
        public int PatioTipoId { get; set; }
        public bool? Ativo { get; set; }

        public ConsultaPatioDTO Clone()
        {
            // Shallow copy through MemberwiseClone. All members are value types or strings, so
            // calling Dispose on the copy leaves the original's strings in place.
            return (ConsultaPatioDTO)this.MemberwiseClone();
        }

        public void Dispose()
        {
            this.Nome = null;
            this.Documento = null;
            this.UF = null;
        }
    }
}

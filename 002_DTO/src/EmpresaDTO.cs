/*
 * Extends PessoaJuridicaDTO with a company id, an observation, an active flag, a municipality and
 * an accreditation number.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class EmpresaDTO : PessoaJuridicaDTO
    {
        public EmpresaDTO()
        {
            this.Municipio = string.Empty;
            this.NroCredenciamento = string.Empty;
        }

        public int EmpresaId { get; set; }
        public string Observacao { get; set; }
        public bool Ativo { get; set; }
        public string Municipio { get; set; }
        public string NroCredenciamento { get; set; }

        /// <summary>
        /// Runs the base cleanup first, then resets Municipio and NroCredenciamento to empty
        /// strings rather than null; Observacao is not touched.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            this.Municipio = string.Empty;
            this.NroCredenciamento = string.Empty;
        }
    }
}

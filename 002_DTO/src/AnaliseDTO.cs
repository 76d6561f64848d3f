/*
 * Serializable, disposable data holder whose strings start empty and whose ItensMarcados list
 * starts empty rather than null, so callers can add to it without a null check. DataEmissao,
 * AnalistaId and DataAtualizacao are nullable and start null, while DataVistoria and DataInsercao
 * start at DateTime.MinValue. Dispose nulls the strings and passes the list to the Desalocador
 * helper.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class AnaliseDTO : IDisposable
    {
        public AnaliseDTO()
        {
            Placa = string.Empty;
            Chassi = string.Empty;
            EmpresaNome = string.Empty;
            EmpresaCnpj = string.Empty;
            VistoriadorCpf = string.Empty;
            VistoriadorNome = string.Empty;
            NumeroLaudo = string.Empty;
            Situacao = string.Empty;
            EmpresaUf = string.Empty;
            Status = string.Empty;
            Resultado = string.Empty;
            ItensMarcados = new List<ItemAnaliseDTO>();
        }

        public int Id { get; set; }
        public string Placa { get; set; }
        public string Chassi { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCnpj { get; set; }
        public string VistoriadorCpf { get; set; }
        public string VistoriadorNome { get; set; }
        public DateTime DataVistoria { get; set; }
        public DateTime? DataEmissao { get; set; }
        public string NumeroLaudo { get; set; }
        public string Situacao { get; set; }
        public int VistoriaId { get; set; }
        public string EmpresaUf { get; set; }
        /// <summary>
        /// Null here means no value was assigned, which is kept distinct from an id of zero.
        /// </summary>
        public int? AnalistaId { get; set; }
        public string Status { get; set; }
        public string Resultado { get; set; }
        public DateTime? DataAtualizacao { get; set; }
        public DateTime DataInsercao { get; set; }
        public int VistoriaMovelId { get; set; }
        public List<ItemAnaliseDTO> ItensMarcados { get; set; }

        public void Dispose()
        {
            this.Placa = null;
            this.Chassi = null;
            this.EmpresaNome = null;
            this.EmpresaCnpj = null;
            this.VistoriadorCpf = null;
            this.VistoriadorNome = null;
            this.NumeroLaudo = null;
            this.Situacao = null;
            this.EmpresaUf = null;
            this.Status = null;
            this.Resultado = null;
            // The ItensMarcados reference itself is not set to null here; what happens to the list
            // and its items is left to DesalocarLista.
            DTO.Util.Desalocador.DesalocarLista<ItemAnaliseDTO>(ItensMarcados);
        }
    }
}

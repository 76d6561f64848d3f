/*
 * Serializable record for a patio with identity, document, a PatioTipoDTO type, an EnderecoDTO
 * address, contact data, latitude, longitude, radius and the linked EmpresaDTO list. The
 * constructor creates both nested objects and the list, so none starts null.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class PatioDTO: IDisposable
    {
        public PatioDTO()
        {
            Nome = string.Empty;
            TipoDocumento = string.Empty;
            Documento = string.Empty;
            Tipo = new PatioTipoDTO();
            Endereco = new EnderecoDTO();
            Telefone = string.Empty;
            Email = string.Empty;
            Observacao = string.Empty;
            Empresas = new List<EmpresaDTO>();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        public PatioTipoDTO Tipo { get; set; }
        public EnderecoDTO Endereco { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public double Raio { get; set; }
        public string Observacao { get; set; }
        public bool Ativo { get; set; }
        public List<EmpresaDTO> Empresas { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime DataAtualizacao { get; set; }

        /// <summary>
        /// Dispose releases nested objects only. Endereco and Tipo are disposed but keep their
        /// references. The Empresas list is disposed item by item, emptied and then set to null.
        /// The string fields are left untouched.
        /// </summary>
        public void Dispose()
        {
            if (Endereco != null)
                Endereco.Dispose();

            if (Empresas != null)
            {
                foreach (var empresa in Empresas)
                {
                    empresa.Dispose();
                }
                Empresas.Clear();
            }
            Empresas = null;

            if(Tipo != null)
                Tipo.Dispose();
        }
    }
}

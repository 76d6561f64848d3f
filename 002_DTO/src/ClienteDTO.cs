/*
 * Serializable, disposable holder whose constructor creates only Endereco and an empty Empresas
 * list, so every string property starts null. Dispose nulls the strings, disposes Endereco if
 * present and passes Empresas to Desalocador.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public class ClienteDTO : IDisposable
    {
        public ClienteDTO()
        {
            Endereco = new EnderecoDTO();
            Empresas = new List<EmpresaDTO>();
        }

        public int Id { get; set; }
        public string Nome { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        public string RG { get; set; }
        public DateTime? DataNascimento { get; set; }
        public string Telefone { get; set; }
        public string Email { get; set; }
        public EnderecoDTO Endereco { get; set; }
        public string Observacao { get; set; }
        public bool? Ativo { get; set; }
        public List<EmpresaDTO> Empresas { get; set; }
        public DateTime DataInsercao { get; set; }
        public DateTime? DataAtualizacao { get; set; }

        public void Dispose()
        {
            this.Nome = null;
            this.TipoDocumento = null;
            this.Documento = null;
            this.RG = null;
            this.Telefone = null;
            this.Email = null;
            this.Endereco?.Dispose();
            this.Observacao = null;
            DTO.Util.Desalocador.DesalocarLista<EmpresaDTO>(Empresas);
        }

        /// <summary>
        /// MemberwiseClone is shallow: the copy shares Endereco and the Empresas list with the
        /// original, so calling Dispose on either one also reaches the shared Endereco and list of
        /// the other.
        /// </summary>
        public ClienteDTO Clone()
        {
            return (ClienteDTO)this.MemberwiseClone();
        }
    }
}

/*
 * Abstract serializable base for people, holding an id, name, EnderecoDTO address, registration,
 * change and birth dates, a ContatoDTO list and a BinarioId. PessoaFisicaDTO and PessoaJuridicaDTO
 * extend it and override Dispose, each calling this version first.
 */
using System;
using System.Collections.Generic;

namespace DTO
{
    [Serializable]
    public abstract class PessoaDTO: IDisposable
    {
        public PessoaDTO()
        {
            Nome = string.Empty;
            Endereco = new EnderecoDTO();
            // new DateTime() equals DateTime.MinValue, so unset dates read as that value.
            // DataNascimento is not assigned and holds the same default.
            DataCadastro = new DateTime();
            DataAlteracao = new DateTime();
            Contatos = new List<ContatoDTO>();
        }

        public int Id { get; set; }

        public string Nome { get; set; }

        public EnderecoDTO Endereco { get; set; }

        public DateTime DataCadastro { get; set; }

        public DateTime DataAlteracao { get; set; }

        public DateTime DataNascimento { get; set; }

        public List<ContatoDTO> Contatos { get; set; }
        public int BinarioId { get; set; }

        /// <summary>
        /// Libera os dados alocados na memória
        /// </summary>
        public virtual void Dispose()
        {
            Nome = null;

            // Endereco is disposed but its reference is kept. Null contacts are skipped before the
            // list is emptied and dropped.
            if (Endereco != null)
                Endereco.Dispose();

            if (Contatos != null)
            {
                foreach (var contato in Contatos)
                    if(contato != null)
                        contato.Dispose();
                
                Contatos.Clear(); 
            }
            Contatos = null;
        }
    }
}

/*
 * Represents a contact entry with a type, a value, a complementary value and a description, plus
 * creation and change dates. The four strings start empty and Dispose nulls them; both DateTime
 * values remain DateTime.MinValue until assigned.
 */
using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class ContatoDTO : IDisposable
    {
        public ContatoDTO()
        {
            this.Tipo = string.Empty;
            this.Valor = string.Empty;
            this.ValorComplementar = string.Empty;
            this.Descricao = string.Empty;
        }

        public int Id { get; set; }
        public string Tipo { get; set; }
        public string Valor { get; set; }
        public string ValorComplementar { get; set; }
        public string Descricao { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime DataAlteracao { get; set; }

        public void Dispose()
        {
            this.Tipo = null;
            this.Valor = null;
            this.ValorComplementar = null;
            this.Descricao = null;
        }
    }
}

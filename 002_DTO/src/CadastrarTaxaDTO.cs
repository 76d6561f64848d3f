/*
 * Holder of CNPJ and Chassi strings, both starting empty; Dispose nulls them but only runs when
 * called directly.
 */
namespace DTO
{
    public class CadastrarTaxaDTO
    {
        public CadastrarTaxaDTO()
        {
            CNPJ = string.Empty;
            Chassi = string.Empty;
        }

        public string CNPJ { get; set; }
        public string Chassi { get; set; }

        public void Dispose()
        {
            this.CNPJ = null;
            this.Chassi = null;
        }
    }
}

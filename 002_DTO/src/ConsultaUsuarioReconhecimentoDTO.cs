/*
 * Carries a single Cpf string, which is null until set; the class is not disposable.
 */
namespace DTO
{
    public class ConsultaUsuarioReconhecimentoDTO
    {
        public string Cpf { get; set; }

        public ConsultaUsuarioReconhecimentoDTO()
        {

        }
    }
}

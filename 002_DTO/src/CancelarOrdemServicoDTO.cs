/*
 * Holder of two ints, Id and UsuarioCancelamento, both defaulting to zero.
 */
namespace DTO
{
    public class CancelarOrdemServicoDTO
    {
        public CancelarOrdemServicoDTO()
        {
        }
     
        public int Id { get; set; }
        public int UsuarioCancelamento { get; set; }
    }
}

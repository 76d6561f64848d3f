/*
 * Pairs a photo type id with the photo itself, held as a string.
 */
namespace DTO
{
    public class FotoCadastroUsuarioDTO
    {
        public int TipoFotoId { get; set; }
        public string Foto { get; set; }
    }
}

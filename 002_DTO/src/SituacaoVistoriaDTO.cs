/*
 * Pairs an Id with a Quantidade count; both are plain integers that default to zero.
 */
namespace DTO
{
    public class SituacaoVistoriaDTO
    {
        public int Id { get; set; }
        public int Quantidade { get; set; }
    }
}

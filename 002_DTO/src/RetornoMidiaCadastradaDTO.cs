/*
 * Holds a VistoriaMovelId, FotoId and VideoId, a Descricao and three optional ids. Descricao
 * starts empty and Dispose sets it to null, though the class does not implement IDisposable.
 */
namespace DTO
{
    public class RetornoMidiaCadastradaDTO
    {
        public RetornoMidiaCadastradaDTO()
        {
            Descricao = string.Empty;
        }

        public int VistoriaMovelId { get; set; }
        public int FotoId { get; set; }
        public int VideoId { get; set; }
        public string Descricao { get; set; }
        public int? Id { get; set; }

        public int? BinarioId { get; set; }
        public int? BinarioEditadoId { get; set; }

        public void Dispose()
        {
            Descricao = null;
        }
    }
}

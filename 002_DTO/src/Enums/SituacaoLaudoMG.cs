/*
 * Exposes two single-letter string codes, Aprovado and Reprovado, as static read-only fields.
 */
namespace DTO.Enums
{
    public static class SituacaoLaudoMG
    {
        public static readonly string Aprovado = "A";
        public static readonly string Reprovado = "R";
    }
}

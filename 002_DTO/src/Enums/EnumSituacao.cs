/*
 * Result codes 1 to 3, so a default zero matches none of them.
 */
namespace DTO.Enums
{
    public enum EnumSituacao
    {
        Aprovado = 1,
        Reprovado = 2,
        AprovadoComApontamentos = 3,
    }
}

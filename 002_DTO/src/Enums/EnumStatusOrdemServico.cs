/*
 * Service order states numbered 1 to 5, so zero names no member.
 */
namespace DTO.Enums
{
    public enum EnumStatusOrdemServico
    {
        Aberta = 1,
        AguardandoRetorno = 2,
        Cancelada = 3,
        Concluida = 4,
        Obsoleta = 5,
    }
}

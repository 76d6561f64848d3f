/*
 * Send states for a vistoria, where zero, EmPreenchimento, is the default value.
 */
namespace DTO.Enums
{
    public enum EnumStatusEnvioVistoria
    {
        EmPreenchimento = 0,
        EmAnalise = 1,
        Enviando = 2,
        Concluida = 3,
        Erro = 4
    }
}

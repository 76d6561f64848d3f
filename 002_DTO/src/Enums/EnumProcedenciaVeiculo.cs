/*
 * Vehicle origin, Nacional 1 or Importado 2, so zero names no member.
 */
namespace DTO.Enums
{
    public enum EnumProcedenciaVeiculo
    {
        Nacional = 1,
        Importado = 2,
    }
}

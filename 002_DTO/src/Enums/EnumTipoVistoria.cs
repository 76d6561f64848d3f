/*
 * Vistoria types, which TipoVistoria maps to and from three-letter codes.
 */
namespace DTO.Enums
{
    public enum EnumTipoVistoria
    {
        Geral = 1,
        Externa = 2,
    }
}

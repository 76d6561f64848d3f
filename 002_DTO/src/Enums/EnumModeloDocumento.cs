/*
 * Document model codes 1 to 7, where the four LaudoDetran members differ only by suffix.
 */
namespace DTO.Enums
{
    public enum EnumModeloDocumento
    {
        LaudoDetranBA = 1,
        LaudoDetranMT = 2,
        LaudoDetranRN = 3,
        LaudoDetranMG = 4,
        ComprovanteTaxaBB = 5,
        OrdemServico = 6,
        ComprovantePagamento = 7,
    }
}

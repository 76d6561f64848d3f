/*
 * Serializable status codes numbered 1 to 9, so an uninitialised value of zero names no member of
 * this enum.
 */
namespace DTO.Enum
{
    [System.Serializable]
    public enum SituacaoTaxa
    {
        Inserido = 1,
        IncluidoRemessa = 2,
        Transmitido = 3,
        ErroTransmissao = 4,
        PagamentoAgendado = 5,
        OcorrenciaPagamento = 6,
        Pago = 7,
        PagoManualmente = 8,
        PagarManualmente = 9
    }
}

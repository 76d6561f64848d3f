/*
 * Payment methods numbered 1 to 9 in alphabetical order, so zero names no member.
 */
namespace DTO.Enums
{
    public enum EnumFormaPagamento
    {
        Boleto = 1,
        CartaoCredito = 2,
        CartaoDebito = 3,
        Cheque = 4,
        Deposito = 5,
        Dinheiro = 6,
        PagamentoFuturo = 7,
        Pix = 8,
        TransferenciaBancaria = 9,
    }
}

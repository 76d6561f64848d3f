/*
 * Recognition states 1 to 4, sharing their Aprovado and Reprovado values with EnumSituacao.
 */
namespace DTO.Enums
{
    public enum EnumSituacaoReconhecimento
    {
        Aprovado = 1,
        Reprovado = 2,
        Pendente = 3,
        Inativo = 4,
    }
}

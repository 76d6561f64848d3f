/*
 * Serializable file states numbered from 1, so a default zero matches no member.
 */
namespace DTO.Enum
{
    [System.Serializable]
    public enum SituacaoArquivo
    {
        ProntoTransmissao = 1,
        Transmitido = 2,
        ErroTransmissao = 3,
        Importado = 4,
    }
}

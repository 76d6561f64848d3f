/*
 * Finger identifiers where 0 means none, 1 to 5 are the Esquerdo members, and 6 to 10 are the
 * Direito members in the same order.
 */
namespace DTO.Enums
{
    public enum EnumDedo
    {
        Nenhum = 0,
        MindinhoEsquerdo = 1,
        AnelarEsquerdo = 2,
        PaiDeTodosEsquerdo = 3,
        IndicadorEsquerdo = 4,
        PolegarEsquerdo = 5,
        MindinhoDireito = 6,
        AnelarDireito = 7,
        PaiDeTodosDireito = 8,
        IndicadorDireito = 9,
        PolegarDireito = 10,
    }
}

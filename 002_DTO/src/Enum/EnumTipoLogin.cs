/*
 * Serializable enum of login types whose zero value, Nenhum, is the default.
 */
using System;

namespace DTO.Enum
{
    [Serializable]
    public enum EnumTipoLogin
    {
        Nenhum = 0,
        Email = 1,
        Google = 2
    }
}

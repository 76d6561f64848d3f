/*
 * Pairs an inspection code with an optional portal user code; the user code starts null, and
 * Dispose resets it to null.
 */
using System;

namespace DTO
{
    public class VincularAnalistaInspecaoDTO : IDisposable
    {
        public VincularAnalistaInspecaoDTO()
        {
            CodUsuarioPortal = null;
        }

        public int CodInspecaoMovel { get; set; }
        public int? CodUsuarioPortal { get; set; }

        public void Dispose()
        {
            CodUsuarioPortal = null;
        }
    }
}

/*
 * Subclass of VeiculoDTO that adds no members; its Dispose override only calls the base cleanup.
 */
using System;

namespace DTO
{
    [Serializable]
    public class VeiculoBADTO : VeiculoDTO, IDisposable
    {
        public VeiculoBADTO()
        {
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}

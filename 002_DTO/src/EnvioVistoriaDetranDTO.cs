/*
 * Bundles an EmpresaDTO, a VistoriaDTO and a vistoriaMovelId for one submission; the constructor
 * creates both objects, and Dispose releases each one without checking for null.
 */
using System;

namespace DTO
{
    public class EnvioVistoriaDetranDTO : IDisposable
    {
        public EnvioVistoriaDetranDTO()
        {
            Empresa = new EmpresaDTO();
            Vistoria = new VistoriaDTO();
        }

        public EmpresaDTO Empresa { get; set; }
        public VistoriaDTO Vistoria { get; set; }
        public int vistoriaMovelId { get; set; }

        public void Dispose()
        {
            Empresa.Dispose();
            Vistoria.Dispose();
        }
    }
}

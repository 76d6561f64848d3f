/*
 * Groups a service order, a company and a binary object. It has no constructor or Dispose, so all
 * three start null.
 */
namespace DTO
{
    public class OrdemServicoDocumentoDTO
    {
        public OrdemServicoDTO OrdemServico { get; set; }
        public EmpresaDTO Empresa { get; set; }
        public BinarioDTO Binario { get; set; }
    }
}

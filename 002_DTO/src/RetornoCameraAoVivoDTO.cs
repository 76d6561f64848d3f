/*
 * Company id, name, CNPJ, UF and an AoVivo flag. There is no constructor, so the three strings
 * start null, and Dispose sets them back to null.
 */
using System;

namespace DTO
{
    public class RetornoCameraAoVivoDTO: IDisposable
    {
        public int EmpresaId { get; set; }
        public string EmpresaNome { get; set; }
        public string EmpresaCnpj { get; set; }
        public string Uf { get; set; }
        public bool AoVivo { get; set; }

        public void Dispose()
        {
            EmpresaNome = null;
            EmpresaCnpj = null;
            Uf = null;
        }
    }
}

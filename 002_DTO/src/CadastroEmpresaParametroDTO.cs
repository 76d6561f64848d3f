/*
 * Serializable row tying ParametroId to EmpresaId together with ParametroGrupoId,
 * PreenchimentoTipoId, Tamanho, Ordem and three nullable flags. It holds no reference members, so
 * Dispose has nothing to clear.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CadastroEmpresaParametroDTO : IDisposable
    {
        public CadastroEmpresaParametroDTO()
        {

        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public int ParametroId { get; set; }
        public int ParametroGrupoId { get; set; }
        public int PreenchimentoTipoId { get; set; }
        public int Tamanho { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Visivel { get; set; }
        public int Ordem { get; set; }
        public bool? Ativo { get; set; }

        public void Dispose()
        {
        }
    }
}

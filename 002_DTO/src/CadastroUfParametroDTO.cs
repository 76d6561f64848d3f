/*
 * Serializable row shaped like the other parameter rows but keyed by a Uf string instead of an int
 * id; Uf starts empty and Dispose sets it to null, leaving every other member as it was.
 */
using System;

namespace DTO
{
    [Serializable]
    public class CadastroUfParametroDTO : IDisposable
    {
        public CadastroUfParametroDTO()
        {
            Uf = string.Empty;
        }

        public int Id { get; set; }
        public string Uf { get; set; }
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
            Uf = null;
        }
    }
}

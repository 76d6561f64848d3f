/*
 * Holds one company's configuration of a single parameter: the parameter, its group and its
 * fill-in type, with nullable size, required, visible, order and active values.
 */
using System;

namespace DTO
{
    [Serializable]
    public class EmpresaParametroDTO : IDisposable
    {
        /// <summary>
        /// Creates all three nested objects so that Dispose can call into them directly.
        /// </summary>
        public EmpresaParametroDTO()
        {
            Parametro = new ParametroDTO();
            ParametroGrupo = new GrupoParametroDTO();
            PreenchimentoTipo = new PreenchimentoTipoDTO();
        }

        public int Id { get; set; }
        public int EmpresaId { get; set; }
        public ParametroDTO Parametro { get; set; }
        public GrupoParametroDTO ParametroGrupo { get; set; }
        public PreenchimentoTipoDTO PreenchimentoTipo { get; set; }
        public int? Tamanho { get; set; }
        public bool? Obrigatorio { get; set; }
        public bool? Visivel { get; set; }
        public int? Ordem { get; set; }
        public bool? Ativo { get; set; }

        /// <summary>
        /// Disposes each nested object in turn; setting one of them to null beforehand makes this
        /// throw NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            Parametro.Dispose();
            ParametroGrupo.Dispose();
            PreenchimentoTipo.Dispose();
        }
    }
}

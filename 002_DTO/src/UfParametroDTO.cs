/*
 * Ties a parameter, its group and its fill type to a UF string, along with optional size, order
 * and flags and a Valor string.
 */
using System;

namespace DTO
{
    [Serializable]
    public class UfParametroDTO : IDisposable
    {
        public UfParametroDTO() => this.Uf = string.Empty;

        public int Id { get; set; }

        public string Uf { get; set; }

        public ParametroDTO Parametro { get; set; }

        public GrupoParametroDTO ParametroGrupo { get; set; }

        public PreenchimentoTipoDTO PreenchimentoTipo { get; set; }

        /// <summary>
        /// The nullable settings stay null until set, so a caller can tell an unset value apart
        /// from false or zero.
        /// </summary>
        public int? Tamanho { get; set; }

        public bool? Obrigatorio { get; set; }

        public bool? Visivel { get; set; }

        public int? Ordem { get; set; }

        public bool? Ativo { get; set; }

        public string Valor { get; set; }

        public void Dispose() => this.Uf = string.Empty;
    }
}

/*
 * Holds an Id, UF, Nome, Link, active flag and insertion date. The three strings start empty and
 * are nulled on Dispose, while Ativo and DataInsercao keep false and DateTime.MinValue until they
 * are set.
 */
using System;

namespace DTO
{
    [Serializable]
    public class GrupoUpdateDTO : IDisposable
    {
        public GrupoUpdateDTO()
        {
            UF = String.Empty;
            Nome = String.Empty;
            Link = String.Empty;
        }

        #region Propriedades
        public int Id { get; set; }
        public string UF { get; set; }
        public string Nome { get; set; }
        public string Link { get; set; }
        public bool Ativo { get; set; }
        public DateTime DataInsercao { get; set; }
        #endregion

        public void Dispose()
        {
            UF = null;
            Nome = null;
            Link = null;
        }
    }
}

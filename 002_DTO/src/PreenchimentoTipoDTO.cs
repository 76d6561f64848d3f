/*
 * Serializable record with an id, a name, an insertion date and a Formato string. Dispose nulls
 * the two strings, while Id and DataInsercao keep their values.
 */
using System;

namespace DTO
{
    [Serializable]
    public class PreenchimentoTipoDTO: IDisposable
    {
        public PreenchimentoTipoDTO()
        {
            Nome = string.Empty;
            DataInsercao = new DateTime();
            Formato = string.Empty;
        }
        public int Id { get; set; }
        public string Nome { get; set; }       
        public DateTime DataInsercao { get; set; }
        public string Formato { get; set; }

        public void Dispose()
        {
            Nome = null;
            Formato = null;
        }
    }
}

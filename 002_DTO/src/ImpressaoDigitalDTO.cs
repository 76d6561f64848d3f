/*
 * Carries a person's fingerprint images for one finger, keyed by CPF, with the images held as
 * strings.
 */
using DTO.Enums;
using System;
using System.Collections.Generic;


namespace DTO
{
    [Serializable]
    public class ImpressaoDigitalDTO : IDisposable
    {
        public ImpressaoDigitalDTO()
        {            
            CPF = String.Empty;
            Imagens = new List<string>();
        }

        public string CPF { get; set; }
        public EnumDedo Dedo { get; set; }
        public List<string> Imagens { get; set; }
        
        public void Dispose()
        {
            CPF = null;
            // Clears the image list in place rather than dropping it.
            if(Imagens != null) Imagens.Clear();
        }
    }
}

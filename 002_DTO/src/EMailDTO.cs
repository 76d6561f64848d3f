using System;
using System.ServiceModel;

namespace DTO
{
    [Serializable]
    public class EMailDTO : IDisposable
    {
        public EMailDTO()
        {
            this.De = string.Empty;
            this.Para = string.Empty;
            this.Titulo = string.Empty;
            this.Assunto = string.Empty;
            this.Corpo = string.Empty;
            this.HTML = string.Empty;
        }

        /// <summary>
        /// E-mail de
        /// </summary>
        public string De { get; set; }

        /// <summary>
        /// E-mail para
        /// </summary>
        public string Para { get; set; }

        /// <summary>
        /// Assunto do e-mail
        /// </summary>
        public string Assunto { get; set; }

        /// <summary>
        /// Título do e-mail
        /// </summary>
        public string Titulo { get; set; }

        /// <summary>
        /// Corpo do e-mail
        /// </summary>
        public string Corpo { get; set; }

        /// <summary>
        /// HTML do e-mail
        /// </summary>
        public string HTML { get; set; }

        /// <summary>
        /// Descartando objeto
        /// </summary>
        public void Dispose()
        {
            this.De = null;
            this.Para = null;
            this.Titulo = null;
            this.Assunto = null;
            this.Corpo = null;
            this.HTML = null;
        }
    }
}

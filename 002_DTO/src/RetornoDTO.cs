/*
 * Generic serializable wrapper that pairs a Mensagem with a Conteudo of any type. Every
 * constructor turns a null or empty message into "Sucesso"; for example, new RetornoDTO<int>(5,
 * "") gives Mensagem "Sucesso" and Conteudo 5.
 */
using System;

namespace DTO
{
    [Serializable]
    public class RetornoDTO<ContentType>: IDisposable
    {
        public RetornoDTO()
        {
            Mensagem = "Sucesso";
        }

        /// <summary>
        /// With ContentType = string, a single string argument binds here, because C# prefers the
        /// declared string parameter over the substituted type parameter.
        /// </summary>
        public RetornoDTO(string mensagem)
        {
            Mensagem = string.IsNullOrEmpty(mensagem) ?  "Sucesso": mensagem;
        }

        public RetornoDTO(ContentType conteudo)
        {
            Mensagem = "Sucesso";
            Conteudo = conteudo;
        }

        public RetornoDTO(ContentType conteudo, string mensagem)
        {
            Mensagem = string.IsNullOrEmpty(mensagem) ? "Sucesso" : mensagem;
            Conteudo = conteudo;
        }

        public string Mensagem { get; set; }

        public ContentType Conteudo { get; set; }

        /// <summary>
        /// Libera os dados alocados na memória
        /// </summary>
        public void Dispose()
        {
            // Only Mensagem is cleared; Conteudo is neither disposed nor reset.
            Mensagem = null;
        }
    }
}

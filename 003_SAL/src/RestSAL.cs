/*
 * Makes the REST calls over HTTP: the body sent and the answer read are JSON through Newtonsoft.Json.
 * An answer whose status is not a success throws.
 */
using System.IO;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using SAL.Interface;

namespace SAL
{
    public class RestSAL : IRestSAL
    {
        private readonly HttpClient Cliente = new HttpClient();

        public T ExecutarGet<T>(string url)
        {
            return Executar<T>(new HttpRequestMessage(HttpMethod.Get, url));
        }

        public TRetorno ExecutarPost<TEntrada, TRetorno>(string url, TEntrada entrada)
        {
            var requisicao = new HttpRequestMessage(HttpMethod.Post, url)
            {
                Content = new StringContent(JsonConvert.SerializeObject(entrada), Encoding.UTF8, "application/json")
            };

            return Executar<TRetorno>(requisicao);
        }

        private T Executar<T>(HttpRequestMessage requisicao)
        {
            using (requisicao)
            using (var resposta = Cliente.Send(requisicao))
            {
                resposta.EnsureSuccessStatusCode();

                using (var leitor = new StreamReader(resposta.Content.ReadAsStream()))
                {
                    return JsonConvert.DeserializeObject<T>(leitor.ReadToEnd());
                }
            }
        }
    }
}

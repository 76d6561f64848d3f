/*
 * Contract for the REST calls of the service: a GET and a POST whose JSON answers are read into the
 * asked type.
 */
namespace SAL.Interface
{
    public interface IRestSAL
    {
        T ExecutarGet<T>(string url);
        TRetorno ExecutarPost<TEntrada, TRetorno>(string url, TEntrada entrada);
    }
}

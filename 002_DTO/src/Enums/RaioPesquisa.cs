/*
 * Holds a fixed array of search radii, ascending from 5 to 100.
 */
namespace DTO.Enums
{
    public static class RaioPesquisa
    {
        public static readonly double[] Raios = { 5, 10, 25, 50, 100 };
    }
}

/*
 * Maps each EnumFormato value to a file extension string without a leading dot, for the media the
 * app produces.
 */
namespace DTO.Enums
{
    public static class Formato
    {
        /// <summary>
        /// Retorna a extensão das midias geradas pelo app
        /// </summary>
        public static string GetString( EnumFormato entrada )
        {
            switch ( entrada )
            {
                case EnumFormato.png:
                    return "png";
                case EnumFormato.jpg:
                    return "jpg";
                case EnumFormato.mp4:
                    return "mp4";
                // Any value not listed above, including an integer cast to the enum, yields an
                // empty string rather than an exception.
                default:
                    return "";
            }
        }
    }
}

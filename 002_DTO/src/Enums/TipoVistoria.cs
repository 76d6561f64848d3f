/*
 * Converts EnumTipoVistoria to and from the codes GER and EXT, falling back to Geral for anything
 * unrecognised, so the two methods round-trip only the two defined pairs.
 */
namespace DTO.Enums
{
    public static class TipoVistoria
    {
        /// <summary>
        /// An undefined value, such as (EnumTipoVistoria)0, reaches the default branch and returns
        /// GER.
        /// </summary>
        public static string GetString(EnumTipoVistoria entrada)
        {
            switch (entrada)
            {
                case EnumTipoVistoria.Geral:
                    return "GER";
                case EnumTipoVistoria.Externa:
                    return "EXT";
                default:
                    break;
            }
            return "GER";
        }

        /// <summary>
        /// Matching is exact and case-sensitive, so "ger", null or an empty string all fall through
        /// to Geral.
        /// </summary>
        public static EnumTipoVistoria GetEnum(string entrada)
        {
            switch (entrada)
            {
                case "GER":
                    return EnumTipoVistoria.Geral;
                case "EXT":
                    return EnumTipoVistoria.Externa;
                default:
                    break;
            }
            return EnumTipoVistoria.Geral;
        }
    }
}

/*
 * Media formats with implicit values png 0, jpg 1, mp4 2; ToString yields the lowercase names.
 */
namespace DTO.Enums
{
    public enum EnumFormato
    {
        png,
        jpg,
        mp4,
    }
}

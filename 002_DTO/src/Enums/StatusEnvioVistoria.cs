/*
 * Turns EnumStatusEnvioVistoria values into display labels: GetString maps one value, and
 * ListarStatus applies it to every enum value to build the full list of labels.
 */
using System.Collections.Generic;

namespace DTO.Enums
{
    public static class StatusEnvioVistoria
    {
        public static string GetString( EnumStatusEnvioVistoria entrada )
        {
            switch ( entrada )
            {
                case EnumStatusEnvioVistoria.EmPreenchimento:
                    return "Em Preenchimento";
                case EnumStatusEnvioVistoria.EmAnalise:
                    return "Em Analise";
                case EnumStatusEnvioVistoria.Enviando:
                    return "Enviando";
                case EnumStatusEnvioVistoria.Concluida:
                    return "Concluida";
                case EnumStatusEnvioVistoria.Erro:
                    return "Erro";
                // A value with no case here falls through to an empty string, and ListarStatus
                // would add that empty string to its list too.
                default:
                    return "";
            }
        }

        public static List<string> ListarStatus()
        {
            List<string> retorno = new List<string>();

            // Enum.GetValues returns the values sorted by their underlying numbers, so the list
            // follows that order rather than the order the names are written in.
            foreach ( EnumStatusEnvioVistoria status in System.Enum.GetValues(typeof(EnumStatusEnvioVistoria)) )
            {
                retorno.Add(GetString(status));
            }

            return retorno;
        }
    }
}

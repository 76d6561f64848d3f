/*
 * Carries an edited photo's ids, description and ChaveAcompanhamento, and builds a PDF file name
 * from them.
 */
using System;

namespace DTO
{
    public class FotoEdocPendenteDTO
    {
        public FotoEdocPendenteDTO()
        {
            Descricacao = String.Empty;
            ChaveAcompanhamento = String.Empty;
        }

        public int CodInspecaoMovelFoto { get; set; }
        public int CodBinarioEditado { get; set; }
        public string Descricacao { get; set; }
        public string ChaveAcompanhamento { get; set; }

        /// <summary>
        /// Joins Descricacao, an underscore and CodBinarioEditado. For example, "Frente" and 42
        /// give "Frente_42.pdf", and a null description gives "_42.pdf".
        /// </summary>
        public string ObterNomeFotoEdoc()
        {
            return Descricacao + "_" + CodBinarioEditado + ".pdf";
        }
    }
}

/*
 * Pairs CodInspecaoMovel with IdEncaminhamentoEdocs, built either directly or from a pending
 * inspection.
 */
namespace DTO
{
    public class InspecaoEdocsDTO
    {
        public InspecaoEdocsDTO()
        {

        }

        public InspecaoEdocsDTO(int codInspecaoMovel, string idEncaminhamentoEdocs)
        {
            CodInspecaoMovel = codInspecaoMovel;
            IdEncaminhamentoEdocs = idEncaminhamentoEdocs;
        }

        /// <summary>
        /// Takes ChaveAcompanhamento as the forwarding id; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public InspecaoEdocsDTO(InspecaoPendenteEdocsDTO inspecaoPendenteEdocs)
        {
            CodInspecaoMovel = inspecaoPendenteEdocs.CodInspecaoMovel;
            IdEncaminhamentoEdocs = inspecaoPendenteEdocs.ChaveAcompanhamento;
        }

        public int CodInspecaoMovel { get; set; }
        public string IdEncaminhamentoEdocs { get; set; }
    }
}

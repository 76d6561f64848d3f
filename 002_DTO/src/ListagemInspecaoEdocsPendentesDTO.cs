/*
 * Wraps the list of pending inspections already queued. The parameterless constructor leaves the
 * list null, and the other constructor stores the caller's list reference itself.
 */
using System.Collections.Generic;

namespace DTO
{
    public class ListagemInspecaoEdocsPendentesDTO
    {
        public ListagemInspecaoEdocsPendentesDTO()
        {
        }

        public ListagemInspecaoEdocsPendentesDTO(List<InspecaoPendenteEdocsDTO> inspecoesJaEnfileiradas)
        {
            InspecoesJaEnfileiradas = inspecoesJaEnfileiradas;
        }

        public List<InspecaoPendenteEdocsDTO> InspecoesJaEnfileiradas { get; set; }
    }
}

/*
 * Reports general indicators for a date: the number of inspections, and the counts of recorded and
 * unrecorded filmings, each with its percentage.
 */
using System;

namespace DTO
{
    public class IndicativosGeraisDTO
    {
        public IndicativosGeraisDTO()
        {

        }

        /// <summary>
        /// Copies each argument into its property unchanged. The percentages are taken as given and
        /// not derived from the counts, so nothing here checks that they match.
        /// </summary>
        public IndicativosGeraisDTO(DateTime dataInsercao, int numeroVistorias, int numeroFilmagensGravadas, decimal porcentagemFilmagensGravadas, int numeroFilmagensNaoGravadas, decimal porcentagemFilmagensNaoGravadas)
        {
            DataInsercao = dataInsercao;
            NumeroVistorias = numeroVistorias;
            NumeroFilmagensGravadas = numeroFilmagensGravadas;
            PorcentagemFilmagensGravadas = porcentagemFilmagensGravadas;
            NumeroFilmagensNaoGravadas = numeroFilmagensNaoGravadas;
            PorcentagemFilmagensNaoGravadas = porcentagemFilmagensNaoGravadas;
        }

        public DateTime DataInsercao { get; set; }
        public int NumeroVistorias { get; set; }
        public int NumeroFilmagensGravadas { get; set; }
        public decimal PorcentagemFilmagensGravadas { get; set; }
        public int NumeroFilmagensNaoGravadas { get; set; }
        public decimal PorcentagemFilmagensNaoGravadas { get; set; }
    }
}

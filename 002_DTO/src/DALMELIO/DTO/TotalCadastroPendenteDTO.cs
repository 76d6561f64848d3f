/*
 * Wraps a single int Total, zero until assigned.
 */
namespace DALMELIO.DTO
{
    public class TotalCadastroPendenteDTO
    {
        public int Total { get; set; }
    }
}

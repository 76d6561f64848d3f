/*
 * Shared timing and formatting settings. The delays are in milliseconds, built from Segundo and
 * Minuto, so DelayDe1min is 60000, DelayDe30min is 1800000 and DelayDe24horas is 86400000, which
 * still fits an int.
 */
namespace BLL.Utils
{
    public static class FilmagemConst
    {
        /// <summary>
        /// Mutable static value shared by every caller, with no locking.
        /// </summary>
        public static int CamerasAtivas { get; set; }

        public const int DelayDe1min = Segundo * Minuto;
		public const int DelayDe30min = DelayDe1min * 30;
		public const int DelayDe24horas = DelayDe1min * Minuto * 24;	
        public const int Minuto = 60;
        public const int Segundo = 1000;
        public const int SegundoEmMicrosegundos = 1000000;
        public const int LinhasLegenda = 60;
        public const string FormatoHoraMinutoSegundo = "HH:mm:ss";
        public const string FormatoDiaMesAno = "dd/MM/yyyy";
        public const string PrecisaoDecimalLegenda = ",000";
        public static readonly string[] Argumentos = { "--sout", "--run-time 60", "--stop-time=60" };
        public const int LimiteDeTempoParaExecucao = 2; //Minutos
    }
}

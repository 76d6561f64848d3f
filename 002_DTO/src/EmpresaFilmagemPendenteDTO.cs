/*
 * Identifies a company with pending footage by id, insertion time and a LegadoUGC flag.
 * DataInsercao starts at DateTime.MinValue and Dispose releases nothing.
 */
using System;
using System.ServiceModel;

using System;


using System.ServiceModel;



namespace DTO

{
    public class EmpresaFilmagemPendenteDTO : IDisposable

    {

        public EmpresaFilmagemPendenteDTO()

        {

            this.DataInsercao = DateTime.MinValue;

        }



        public int EmpresaID { get; set; }

        public DateTime DataInsercao { get; set; }
        public bool LegadoUGC { get; set; }

        public void Dispose()
        {
        }
    }






}

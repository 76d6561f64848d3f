/*
 * Describes a modality by its order, active flag, name, emission time, observation length limit
 * and Uf, plus five child lists: videos, photos, checklist, parameter groups and yard types. The
 * constructor creates every list empty, so items can be added without null checks. Dispose tears
 * the children down first and then drops the lists.
 */
using System;
using System.Collections.Generic;
using DTO.Util;

namespace DTO
{
    [Serializable]
    public class ModalidadeDTO : IDisposable
    {
        public ModalidadeDTO()
        {
            Nome = string.Empty;
            Fotos = new List<FotoLaudoDTO>();
            Videos = new List<VideoDTO>();
            Checklist = new List<ChecklistDTO>();
            GruposDeParametros = new List<GrupoParametroDTO>();
            TiposPatio = new List<PatioTipoDTO>();
            Uf = string.Empty;
        }

        public int Id { get; set; }
        public int Ordem { get; set; }
        public bool? Ativo { get; set; }
        public string Nome { get; set; }
        public int TempoEmissao { get; set; }
        public int LimiteCaracteresObservacao { get; set; }
        public List<VideoDTO> Videos { get; set; }
        public List<FotoLaudoDTO> Fotos { get; set; }
        public List<ChecklistDTO> Checklist { get; set; }
        public List<GrupoParametroDTO> GruposDeParametros { get; set; }
        public List<PatioTipoDTO> TiposPatio { get; set; }
        public string Uf { get; set; }

        public void Dispose()
        {
            Nome = null;
            Uf = null;
            // Each list is null-checked because its setter accepts null. Items are disposed one by
            // one, null entries are skipped, and the list is then emptied. This same step repeats
            // for all five lists.
            if (Fotos != null)
            {
                foreach (FotoLaudoDTO obj in Fotos)
                    obj?.Dispose();

                Fotos.Clear();
            }

            if (Videos != null)
            {
                foreach (VideoDTO obj in Videos)
                    obj?.Dispose();

                Videos.Clear();
            }

            if (Checklist != null)
            {
                foreach (ChecklistDTO obj in Checklist)
                    obj?.Dispose();

                Checklist.Clear();
            }

            if (GruposDeParametros != null)
            {
                foreach (GrupoParametroDTO obj in GruposDeParametros)
                    obj?.Dispose();

                GruposDeParametros.Clear();
            }

            if (TiposPatio != null)
            {
                foreach (PatioTipoDTO obj in TiposPatio)
                    obj?.Dispose();

                TiposPatio.Clear();
            }

            // References are dropped only after all five lists have been emptied. From then on,
            // these properties on this instance read null, so further use needs null checks.
            Fotos = null;
            Videos = null;
            Checklist = null;
            GruposDeParametros = null;
            TiposPatio = null;
        }
    }
}

/*
 * Bundles the login result: authentication data, the user as PessoaFisicaDTO, the company as
 * PessoaJuridicaDTO, and lists of modalities, services, ApontamentoPlacaDTO, statuses and two
 * GrupoParametroDTO groups. It also holds a camera kit and a GrupoUpdateDTO. The constructor
 * creates every member, so none starts null, and Dispose releases them all.
 */
using DTO.Util;
using System.Collections.Generic;

namespace DTO
{
    public class RetornoLoginDTO
    {
        public RetornoLoginDTO()
        {
            DadosdeAutenticacao = new DadosdeAutenticacaoDTO();
            PessoaFisica = new PessoaFisicaDTO();
            Empresa = new PessoaJuridicaDTO();
            Modalidades = new List<ModalidadeDTO>();
            KitCamera = new KitCameraDTO();
            Servicos = new List<ServicoDetranDTO>();
            ApontamentoPlacas = new List<ApontamentoPlacaDTO>();
            Situacoes = new List<SituacaoDTO>();
            GruposDeParametrosUf = new List<GrupoParametroDTO>();
            GruposDeParametrosEmpresa = new List<GrupoParametroDTO>();
            GrupoUpdate = new GrupoUpdateDTO();
        }

        public DadosdeAutenticacaoDTO DadosdeAutenticacao { get; set; }

        #region DadosUsuario
        public PessoaFisicaDTO PessoaFisica { get; set; }

        #endregion

        #region DadosEmpresa
        public PessoaJuridicaDTO Empresa { get; set; }

        public List<ModalidadeDTO> Modalidades { get; set; }

        public KitCameraDTO KitCamera { get; set; }

        public List<ServicoDetranDTO> Servicos { get; set; }

        public List<ApontamentoPlacaDTO> ApontamentoPlacas { get; set; }

        public List<SituacaoDTO> Situacoes { get; set; }

        public List<GrupoParametroDTO> GruposDeParametrosUf { get; set; }

        public List<GrupoParametroDTO> GruposDeParametrosEmpresa { get; set; }
        #endregion

        public GrupoUpdateDTO GrupoUpdate { get; set; }        

        /// <summary>
        /// No member is null-checked, so each must still hold the object the constructor made. The
        /// single objects are disposed first, then each list is handed to
        /// Desalocador.DesalocarLista, and nothing sets the properties to null afterwards. The
        /// class does not implement IDisposable, so using blocks do not accept it.
        /// </summary>
        public void Dispose()
        {
            DadosdeAutenticacao.Dispose();
            PessoaFisica.Dispose();
            Empresa.Dispose();
            KitCamera.Dispose();
            GrupoUpdate.Dispose();
            Desalocador.DesalocarLista(Modalidades) ;
            Desalocador.DesalocarLista(Servicos) ;
            Desalocador.DesalocarLista(ApontamentoPlacas) ;
            Desalocador.DesalocarLista(Situacoes) ;
            Desalocador.DesalocarLista(GruposDeParametrosUf) ;
            Desalocador.DesalocarLista(GruposDeParametrosEmpresa) ;
        }
    }
}

using AutoMapper;
using SelroTro.Ogolne.Dto;

namespace SelroTro.FormatkiOgolne.Models.OnlineSuppliers
{
    public class OnlineSupplierViewModel
    {
        public string shortName { get; set; }
        public int kontr_id { get; set; }
    }

    /// <summary>
    /// Mapowanie dostawców online z bazy na model listy; program wywołujący rejestruje je w Mapper.Initialize.
    /// </summary>
    public class OnlineSupplierProfile : Profile
    {
        public OnlineSupplierProfile()
        {
            CreateMap<OnlineSupplierDto, OnlineSupplierViewModel>()
                .ForMember(d => d.shortName, o => o.MapFrom(s => s.Skrot))
                .ForMember(d => d.kontr_id, o => o.MapFrom(s => s.KontrId));
        }
    }
}

namespace SelroTro.Ogolne.Dto
{
    /// <summary>
    /// Dostawca online przypisany do artykułów (dostawca_online_mapowanie).
    /// </summary>
    public class OnlineSupplierDto
    {
        public int KontrId { get; set; }
        public string Skrot { get; set; }
    }
}

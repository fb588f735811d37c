/*
 * Maps Client models to ClientItem views with AutoMapper, reducing the framework, methodology and
 * current financial year to plain values.
 */
using DranoVex.Views;
using AutoMapper;
using CyraTor.Models;
using System.Linq;

namespace CyraTor.MapProfiles
{
     internal class ClientMap : Profile
    {
        /// <summary>
        /// Each ClientItem is created by Warehouse.Items.AddNew() instead of being constructed
        /// directly, so every mapping that builds a destination also adds it to that collection.
        /// </summary>
        public ClientMap(ClientCollection Warehouse)
        {
            // A missing Framework or Methodology maps to an empty string, and Period is the
            // numeric PeriodType of the first financial year marked Current.
            CreateMap<Client, ClientItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id))
                .ForMember(d => d.Client, s => s.MapFrom(x => x.Name))
                .ForMember(d => d.EntityFolder, s => s.MapFrom(x => x.EntityDescription))
                .ForMember(d => d.Framework, s => s.MapFrom(x => x.Framework == null ? string.Empty : x.Framework.Name))
                .ForMember(d => d.Methodology, s => s.MapFrom(x => x.Methodology == null ? string.Empty : x.Methodology.Name))
                .ForMember(d => d.YearEnd, s => s.MapFrom(x => x.TaxYear))
                .ForMember(d => d.Period, s => s.MapFrom(x => (int)x.FinancialYears.Where(y => y.Current == true).FirstOrDefault().PeriodType))
                .ConstructUsing(d => Warehouse.Items.AddNew());                
        }
    }
}

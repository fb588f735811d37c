/*
 * Configures AutoMapper to turn a PreviewInsert model into a PreviewInsertItem. The item is not
 * created with new but taken from the collection given to the constructor. Template and Path
 * become file paths by replacing every "/" with "\JalraVia Files\"; null, empty or slash-free
 * values become empty strings.
 */
using AutoMapper;
using DranoVex.Views;
using System;
using System.Linq;

namespace CyraTor.MapProfiles {
    class PreviewInsertMap : Profile {
        public PreviewInsertMap(PreviewInsertCollection ElectronicReview) {
            // For example, a Template of "a/b.xlsx" maps to "a\JalraVia Files\b.xlsx". A Template
            // of "a/b/c" maps to "a\JalraVia Files\b\JalraVia Files\c".
            CreateMap<Models.PreviewInsert, PreviewInsertItem>()
                .ForMember(d => d.Id, s => s.MapFrom(x => x.Id.ToString()))
                .ForMember(d => d.PreviewFilePath, s => s.MapFrom(x => !string.IsNullOrEmpty(x.Template) && x.Template.Contains("/") ? x.Template.Replace("/", "\\JalraVia Files\\") : string.Empty))
                .ForMember(d => d.InsertAction, s => s.MapFrom(x => x.Type))
                .ForMember(d => d.Worksheet, s => s.MapFrom(x => x.Sheet))
                .ForMember(d => d.InsertFooter, s => s.MapFrom(x => x.FooterEnabled))
                .ForMember(d => d.InsertFilePath, s => s.MapFrom(x => !string.IsNullOrEmpty(x.Path) && x.Path.Contains("/") ? x.Path.Replace("/", "\\JalraVia Files\\") : string.Empty))
                .ConstructUsing(d => ElectronicReview.Items.AddNew());
        }
    }
}

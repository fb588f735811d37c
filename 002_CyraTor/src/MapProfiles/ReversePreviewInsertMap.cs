/*
 * Maps a PreviewInsertItem back to a PreviewInsert model, undoing the folder substitution made by
 * PreviewInsertMap. Each "\JalraVia Files\" in a path becomes "/", and a path without that segment
 * maps to an empty string.
 */
using System;
using System.Linq;
using AutoMapper;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;

namespace CyraTor.MapProfiles {
    class ReversePreviewInsertMap : Profile {
        public ReversePreviewInsertMap() {
            // Guid.Parse throws when Id is null or not a valid Guid, so the item's Id must hold a
            // Guid string. MapWorker.InsertType converts the insert action to the model's Type.
            CreateMap<PreviewInsertItem, PreviewInsert>()
                .ForMember(d => d.Id, s => s.MapFrom(x => Guid.Parse(x.Id)))
                .ForMember(d => d.Type, s => s.MapFrom(x => MapWorker.InsertType(x.InsertAction)))
                .ForMember(d => d.Sheet, s => s.MapFrom(x => x.Worksheet))
                .ForMember(d => d.FooterEnabled, s => s.MapFrom(x => x.InsertFooter))
                .ForMember(d => d.Path, s => s.MapFrom(x => !string.IsNullOrEmpty(x.InsertFilePath) && x.InsertFilePath.Contains("\\JalraVia Files\\") ? x.InsertFilePath.Replace("\\JalraVia Files\\", "/") : string.Empty))
                .ForMember(d => d.Template, s => s.MapFrom(x => !string.IsNullOrEmpty(x.PreviewFilePath) && x.PreviewFilePath.Contains("\\JalraVia Files\\") ? x.PreviewFilePath.Replace("\\JalraVia Files\\", "/") : string.Empty));
        }
    }
}

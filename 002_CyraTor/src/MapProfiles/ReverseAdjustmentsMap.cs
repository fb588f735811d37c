/*
 * Maps adjustment items onto journal entries, taking the financial year from the dictionary passed
 * to the constructor.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using DranoVex.Views;
using System;
using System.Collections.Generic;

namespace CyraTor.MapProfiles
{
    public class ReverseAdjustmentsMap: Profile
	{
       
        /// <summary>
        /// Keyed by tax year, so each item's TaxYear must be present or the indexer throws.
        /// </summary>
        public ReverseAdjustmentsMap(Dictionary<int, FinancialYear> FinancialYearsDictionary)
        {

            // A blank Id gives an empty Guid, and an Id that is not in Guid format throws. An
            // AdjustmentType value outside the enum falls back to NormalAdjusting.
            CreateMap<AdjustmentItem, JournalEntry>()
                .ForMember(d => d.Id, s => s.MapFrom(x => !string.IsNullOrWhiteSpace(x.Id) ? new Guid(x.Id) : new Guid()))
                .ForMember(d => d.FinancialYearId, s => s.MapFrom(x => FinancialYearsDictionary[x.TaxYear].Id))
                .ForMember(d => d.AdjustmentType, s => s.MapFrom(x => Enum.IsDefined(typeof(AdjustmentType), x.AdjustmentType) ? (AdjustmentType)x.AdjustmentType : AdjustmentType.NormalAdjusting))
                .ForMember(d => d.Number, s => s.MapFrom(x => x.AutoNumber))
                ;
            

        }

    }

   
}

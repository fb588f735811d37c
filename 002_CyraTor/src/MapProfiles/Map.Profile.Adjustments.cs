/*
 * Configures AutoMapper to turn journal entries into adjustment items, resolving tax year and
 * adjustment type through the financial-year dictionary and type collection passed in, and
 * creating each result through the adjustment collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    public class AdjustmentsMap : Profile
    {
        public AdjustmentsMap( AdjustmentCollection AD, Dictionary< Guid, FinancialYear > FinancialYearsDictionary, AdjustmentTypeCollection adjustmentTypeCollection )
        {
            var AdjustmentMapping = CreateMap< JournalEntry, AdjustmentItem >();

            AdjustmentMapping.ForMember( d => d.Id, s => s.MapFrom( x => x.Id ) );
            // Tax year is the calendar year of the financial year's end date; an id missing from
            // the dictionary makes the indexer throw.
            AdjustmentMapping.ForMember( d => d.TaxYear, s => s.MapFrom( x => FinancialYearsDictionary[ x.FinancialYearId ].End.Year ) );
            AdjustmentMapping.ForMember( d => d.AutoNumber, s => s.MapFrom( x => x.Number ) );
            AdjustmentMapping.ForMember( d => d.AdjustmentType, s => s.MapFrom( x => (int) x.AdjustmentType ) );
            // The enum name is compared with each description after spaces are removed, ignoring
            // case, so 'A B' matches 'ab'; None or no match yields the first type's Id, so the
            // collection must not be empty.
            AdjustmentMapping.ForMember(
                d => d.AdjustmentTypeId,
                s => s.MapFrom( x => x.AdjustmentType == AdjustmentType.None ||
                                     adjustmentTypeCollection.Items.Where( I => I.Description.Replace( " ", string.Empty ).Equals( x.AdjustmentType.ToString(), StringComparison.CurrentCultureIgnoreCase ) )
                                         .Count() == 0
                                         ? adjustmentTypeCollection.Items[ 0 ].Id
                                         : adjustmentTypeCollection.Items.FirstOrDefault( I => I.Description.Replace( " ", string.Empty ).Equals( x.AdjustmentType.ToString(), StringComparison.CurrentCultureIgnoreCase ) )
                                             .Id ) );

            // Destinations come from AD.Items.AddNew() rather than from a new instance.
            AdjustmentMapping.ConstructUsing( d => AD.Items.AddNew() );
        }
    }
}

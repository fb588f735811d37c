/*
 * Maps ContraAccountItem views back to CashbookEntry models, resolving the item's tax year to a
 * FinancialYear id through the dictionary passed to the constructor.
 */
using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System;
using System.Collections.Generic;

namespace CyraTor.MapProfiles
{
    public class ReverseContraAccountMap : Profile
    {
        public ReverseContraAccountMap(Dictionary<int, FinancialYear> FinancialYearsDictionary)
        {
            // TaxAccountId becomes null when VATAccountId is null or empty, while the other ids
            // must be valid Guid strings. A TaxYear missing from the dictionary makes the lookup
            // throw KeyNotFoundException.
            CreateMap<ContraAccountItem, CashbookEntry>()
                .ForMember(d => d.Total, s => s.MapFrom(x => x.Balance))
                .ForMember(d => d.BankAccountId, s => s.MapFrom(x => new Guid(x.ContraAccountId)))
                .ForMember(d => d.TaxAccountId, s => s.MapFrom(x => string.IsNullOrEmpty(x.VATAccountId) ? (Guid?)null : new Guid(x.VATAccountId)))
                .ForMember(d => d.Id, s => s.MapFrom(x => new Guid(x.Id)))
                .ForMember(d => d.FinancialYearId, s => s.MapFrom(x => FinancialYearsDictionary[x.TaxYear].Id));
        }
    }
}

/*
 * Defines an AutoMapper profile that maps CashbookEntry records to ContraAccountItem views, with
 * ids as strings and accounts shown as "number • name" labels. Each destination is created by
 * AddNew on the supplied collection's Items, so mapping an entry also adds it to that collection.
 */
using AutoMapper;
using CyraTor.Models;
using DranoVex.Views;
using System;
using System.Collections.Generic;

namespace CyraTor.MapProfiles
{
    public class ContraAccountMap : Profile
    {
        public ContraAccountMap(ContraAccountCollection CB, Dictionary<Guid, FinancialYear> FinancialYearsDictionary)
        {
            CreateMap<CashbookEntry, ContraAccountItem>()
                .ForMember(d => d.Balance, s => { s.MapFrom(x => x.Total); })
                .ForMember(d => d.VATAccountId, s => { s.MapFrom(x => x.TaxAccountId.ToString()); })
                .ForMember(d => d.ContraAccountId, s => { s.MapFrom(x => x.BankAccountId.ToString()); })
                .ForMember(d => d.Id, s => { s.MapFrom(x => x.Id.ToString()); })
                .ForMember(d => d.ContraAccount, s => { s.MapFrom(x => (x.BankAccount != null) ? x.BankAccount.Account + " • " + x.BankAccount.Name : string.Empty); })
                .ForMember(d => d.VATAccount, s => { s.MapFrom(x => (x.TaxAccount != null) ? x.TaxAccount.Account + " • " + x.TaxAccount.Name : string.Empty); })
                .ForMember(d => d.TaxYear, s => { s.MapFrom(x => FinancialYearsDictionary[x.FinancialYearId].End.Year); })
                .ConstructUsing(d => CB.Items.AddNew());
        }
    }
}

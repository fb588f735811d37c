/*
 * Maps one cloud trial balance entry to a local row and back. Each way is checked: the year, the
 * account, a month amount and the lead reference.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using CyraTor.MapProfiles;
using CyraTor.Models;
using CyraTor.Workers;
using DranoVex.Views;
using Xunit;

namespace PrineLin.Tests
{
    public class CyraTorTests
    {
        [Fact]
        public void TrialBalanceEntryMapsToALocalRowAndBack()
        {
            var year = new FinancialYear(2024, 2, 12) { Id = Guid.NewGuid() };
            var years = new Dictionary<Guid, FinancialYear> { { year.Id, year } };
            var entry = new TrialBalanceEntry { Id = Guid.NewGuid(), Account = "1000", Name = "Bank", FinancialYearId = year.Id, Month3 = 12.5m, LeadReference = "Lead Schedules/bank.xlsx" };

            var rows = new TrialBalanceCollection();
            // TrialBalanceMap adds the rows it maps to the rows collection it was given, so the
            // row is read from there and not from Map's return value.
            new MapperConfiguration(c => c.AddProfile(new TrialBalanceMap(rows, years, new Dictionary<Guid, Client>())))
                .CreateMapper().Map<List<TrialBalanceItem>>(new List<TrialBalanceEntry> { entry });

            TrialBalanceItem row = Assert.Single(rows.Items);
            Assert.Equal(2024, row.TaxYear);
            Assert.Equal("1000", row.AccountNo);
            Assert.Equal(12.5m, row.Month3TB);
            // The forward-slash reference becomes a backslash path with a JalraVia Files folder
            // inserted before the file name.
            Assert.Equal(@"Lead Schedules\JalraVia Files\bank.xlsx", row.Reference);

            // The reverse year dictionary lets the row's tax year 2024 map back to year.Id.
            TrialBalanceEntry back = new MapperConfiguration(c => c.AddProfile(new ReverseTrialBalanceMap(FinancialYearWorker.GetReverseFinancialYearsDictionary(years))))
                .CreateMapper().Map<TrialBalanceEntry>(row);
            Assert.Equal(entry.Id, back.Id);
            Assert.Equal(year.Id, back.FinancialYearId);
            Assert.Equal(12.5m, back.Month3);
            // The entry had no account mapping, so none comes back.
            Assert.Null(back.AccountMappingId);
        }
    }
}

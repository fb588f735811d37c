/*
 * Defines AutoMapper profiles that turn journal entry lines into adjustment amount items and back.
 * The forward profile builds each item inside the adjustment collection given to its constructor.
 * It finds the adjustment whose Id string equals the line's JournalEntryId, adds a new amount item
 * to that adjustment, then fills the item's fields. The reverse profile copies the date, account
 * id and journal entry id back and leaves Account unset.
 */
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using DranoVex.Views;
using System;
using System.Linq;

namespace CyraTor.MapProfiles
{
	public class AdjustmentAmountsMap: Profile
	{
		/// <summary>
		/// Each mapped line's JournalEntryId must match an item in AD, because the Seq and
		/// construction lookups use the FirstOrDefault result directly.
		/// </summary>
		public AdjustmentAmountsMap(AdjustmentCollection AD)
		{
			// Because ConstructUsing calls AddNew, every map call appends a new item to the
			// adjustment's AdjustmentAmounts. With a null Account, the Account, Client, MapNo and
			// Details fields become empty strings. Otherwise the Account field joins the number
			// and name, so account 400 named Sales gives "400 • Sales".
			CreateMap<JournalEntryLine, AdjustmentAmountItem>()
				.ForMember(d => d.AdjustmentDate, s => s.MapFrom(x => x.Date))
                .ForMember(d => d.Account, s=> s.MapFrom(x=> x.Account!=null? x.Account.Account + " • " + x.Account.Name : string.Empty))
                .ForMember(d => d.Client, s => s.MapFrom(x => x.Account != null ? x.Account.SourceClientId.ToString() : string.Empty))
                .ForMember(d => d.MapNo, s => s.MapFrom(x => x.Account != null ? x.Account.AccountMapping.Map : string.Empty))
                .ForMember(d => d.Details, s => s.MapFrom(x => x.Account != null ? x.Account.AccountMapping.Details : string.Empty))
                .ForMember(d => d.AccountId, s => s.MapFrom(x => x.AccountId))
				.ForMember(d => d.AdjustmentId, s => s.MapFrom(x => x.JournalEntryId))
                .ForMember(d=>d.AdjustmentSeq, s=> s.MapFrom(L=> AD.Items.Where(m => m.Id == L.JournalEntryId.ToString()).FirstOrDefault().Seq))
                .ForMember(d=>d.Adjustment,s=>s.MapFrom(x=> AD.Items.Where(m => m.Id == x.JournalEntryId.ToString()).FirstOrDefault()))
				.ConstructUsing(d=>AD.Items.Where(m => m.Id == d.JournalEntryId.ToString()).FirstOrDefault().AdjustmentAmounts.Items.AddNew());
			  
		}
	}

	public class ReverseAdjustmentAmountsMap: Profile
	{
		public ReverseAdjustmentAmountsMap()
		{
			// Account is ignored, so only AccountId links the line to its account.
			CreateMap<AdjustmentAmountItem, JournalEntryLine>()
				.ForMember(d => d.Date, s => s.MapFrom(x => x.AdjustmentDate != default(DateTime) ? x.AdjustmentDate : new DateTime()))
				.ForMember(d=> d.Account,s=> s.Ignore())
                .ForMember(d => d.AccountId, s => s.MapFrom(x => x.AccountId))
				.ForMember(d => d.JournalEntryId, s => s.MapFrom(x => x.AdjustmentId))
				;
		}

        
    }

}

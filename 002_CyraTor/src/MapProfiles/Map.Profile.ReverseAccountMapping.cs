/*
 * Configures AutoMapper in the reverse direction, turning account map items back into account
 * mappings. Id, details, map and disclosure text are copied, while account type and category are
 * converted from text to enums, the type through a description lookup in the type collection given
 * to the constructor.
 */
using System;
using System.Linq;
using AutoMapper;
using CyraTor.Enums;
using CyraTor.Models;
using DranoVex.Views;

namespace CyraTor.MapProfiles
{
    public class ReverseAccountMappingMap : Profile
    {
        public ReverseAccountMappingMap( TypeCollection typeCollection )
        {
            var accountMappingMap = CreateMap< AccountMapItem, AccountMapping >();

            // A null or empty Id is replaced by the string of new Guid(), which is the default
            // Guid value.
            accountMappingMap.ForMember( d => d.Id, s => s.MapFrom( x => string.IsNullOrEmpty( x.Id ) ? new Guid().ToString() : x.Id ) );
            accountMappingMap.ForMember( d => d.Details, s => s.MapFrom( x => x.Details ) );
            accountMappingMap.ForMember( d => d.Map, s => s.MapFrom( x => x.Map ) );

            // The item's TypeId must match an entry whose description, with spaces removed, names
            // an AccountType member in any case; a missing entry or an unknown name makes the
            // mapping throw.
            accountMappingMap.ForMember( d => d.AccountType, s => s.MapFrom( x => (AccountType) Enum.Parse(
                typeof( AccountType ),
                typeCollection.Items.Where( I => I.Id == x.TypeId )
                    .FirstOrDefault()
                    .Description.Replace( " ", string.Empty ), true ) ) );

            accountMappingMap.ForMember( d => d.DisclosureDescription, s => s.MapFrom( x => x.DisclosureDescription ) );

            // Enum.IsDefined checks the spaceless category case-sensitively, so only an exact
            // member name is parsed; any other text becomes CurrentAssets.
            accountMappingMap.ForMember( d => d.AccountCategory, s => s.MapFrom( x => Enum.IsDefined(
                                                                                             typeof( AccountCategory ),
                                                                                             x.Category.Replace( " ", string.Empty ) )
                                                                                             ? Enum.Parse(
                                                                                                 typeof( AccountCategory ),
                                                                                                 x.Category.Replace( " ", string.Empty ),
                                                                                                 true )
                                                                                             : AccountCategory.CurrentAssets ) );
        }
    }
}

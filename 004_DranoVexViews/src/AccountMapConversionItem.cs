/*
 * Pairs an AFSPlusMap value with an AFSMap value, plus an optional type override string, keyed by
 * a GUID Id and an int Seq.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class AccountMapConversionItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        [Identifier]
        public int Seq { get; set; }
        public string AFSPlusMap { get; set; }
        public string AFSMap { get; set; }
        public string AFSPlusTypeOverride { get; set; }

        public AccountMapConversionItem() : base() { }
    }
}

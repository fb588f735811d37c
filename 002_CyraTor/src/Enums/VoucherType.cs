/*
 * Voucher kinds; Credit, at 1, is the only member.
 */
namespace CyraTor.Enums
{
    public enum VoucherType
    {
        Credit = 1
    }
}

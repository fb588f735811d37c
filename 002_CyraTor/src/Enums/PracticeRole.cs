/*
 * Practice roles with values spaced by 100, from Clerk at 0 to Account at 400.
 */
namespace CyraTor.Enums
{
    public enum PracticeRole
    {
        Clerk = 0,
        Manager = 100,
        Partner = 200,
        Supervisor = 300,
        Account = 400
    }
}

namespace DormeVik.Classes
{
    /// <summary>
    /// The licence details that the shared constants hold for the running program. Nothing is
    /// read from it yet, so it carries no members; it grants nothing.
    /// </summary>
    public class LicenseInformationClass
    {
    }
}

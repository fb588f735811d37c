namespace DormeVik.Classes
{
    /// <summary>
    /// One form that is open, as the shared constants index the open forms by key. Nothing is
    /// read from the entries yet, so it carries no members.
    /// </summary>
    public class OpenFormClass
    {
    }
}

namespace DranoVex.Views
{
    /// <summary>
    /// One client file to import. No caller reads a column of it yet, so it carries none.
    /// </summary>
    public class ClientFileImportItem : BaseItem
    {
    }
}

namespace DormeVik.Classes
{
    /// <summary>
    /// The first and last PDF page of a sheet, or of all the notes sheets together, written into
    /// the index's page number cells.
    /// </summary>
    public class PageNumberClass
    {
        public int StartPage { get; set; }
        public int EndPage { get; set; }

        public PageNumberClass(int startPage, int endPage)
        {
            StartPage = startPage;
            EndPage = endPage;
        }
    }
}

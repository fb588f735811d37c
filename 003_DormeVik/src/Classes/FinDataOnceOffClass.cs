namespace DormeVik.Classes
{
    /// <summary>
    /// The figures that the findata sheet takes once, in row 1: the consolidation flag and the net
    /// income of the year and the two before it, in total and split into holding (H) and
    /// subsidiary (S) companies.
    /// </summary>
    public class FinDataOnceOffClass
    {
        public int Consoli { get; set; }
        public decimal NetIncome { get; set; }
        public decimal Prior1NetIncome { get; set; }
        public decimal Prior2NetIncome { get; set; }
        public decimal HNetIncome { get; set; }
        public decimal HPrior1NetIncome { get; set; }
        public decimal HPrior2NetIncome { get; set; }
        public decimal SNetIncome { get; set; }
        public decimal SPrior1NetIncome { get; set; }
        public decimal SPrior2NetIncome { get; set; }
    }
}

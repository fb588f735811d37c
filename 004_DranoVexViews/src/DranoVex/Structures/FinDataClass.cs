/*
 * Holds one account's financial figures as a plain mutable record: identifying text, thirteen
 * monthly actual and budget amounts for the current set and for three prior sets, single totals
 * for up to five prior sets with their budget, interim, opening and adjustment amounts, quarterly
 * totals, and several link, tick-mark and lead fields. It contains no calculations, so every total
 * sits beside its monthly detail without being derived from it. Its constructor gives every string
 * property an empty value, so a fresh instance returns no null string until a caller assigns one.
 */
namespace DranoVex.Structures
{
    /// <summary>
    /// Every member is a public auto-property with no SetProperty call or IsDirty flag, unlike
    /// XBRLSettings, so assignments are stored directly and nothing is notified or tracked.
    /// </summary>
    public class FinDataClass
    {
        /// <summary>
        /// Identifying strings start empty from the constructor, but the public setters still
        /// accept null, so code reading them after an outside assignment cannot assume a non-null
        /// value.
        /// </summary>
        public string Client { get; set; }
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public string Reference { get; set; }
        public string Reference2 { get; set; }

        /// <summary>
        /// Month1 to Month13 give thirteen numbered slots; Month13 and Month13Budget are not named
        /// in the constructor but still start at 0m, the default for decimal.
        /// </summary>
        public decimal Opening { get; set; }
        public decimal Month1 { get; set; }
        public decimal Month2 { get; set; }
        public decimal Month3 { get; set; }
        public decimal Month4 { get; set; }
        public decimal Month5 { get; set; }
        public decimal Month6 { get; set; }
        public decimal Month7 { get; set; }
        public decimal Month8 { get; set; }
        public decimal Month9 { get; set; }
        public decimal Month10 { get; set; }
        public decimal Month11 { get; set; }
        public decimal Month12 { get; set; }
        public decimal Month13 { get; set; }
        /// <summary>
        /// Each budget slot pairs with the actual slot of the same number, so Month5Budget goes
        /// with Month5; nothing here enforces the pairing.
        /// </summary>
        public decimal Month1Budget { get; set; }
        public decimal Month2Budget { get; set; }
        public decimal Month3Budget { get; set; }
        public decimal Month4Budget { get; set; }
        public decimal Month5Budget { get; set; }
        public decimal Month6Budget { get; set; }
        public decimal Month7Budget { get; set; }
        public decimal Month8Budget { get; set; }
        public decimal Month9Budget { get; set; }
        public decimal Month10Budget { get; set; }
        public decimal Month11Budget { get; set; }
        public decimal Month12Budget { get; set; }
        public decimal Month13Budget { get; set; }
        /// <summary>
        /// Adjustments and Transactions are plain stored amounts; nothing in the class adds them
        /// into Opening or into any month.
        /// </summary>
        public decimal Adjustments { get; set; }
        public decimal Transactions { get; set; }

        /// <summary>
        /// Budget is stored on its own and no code here keeps it equal to the monthly budgets:
        /// setting Month1Budget to 100 on a new instance leaves Budget at 0.
        /// </summary>
        public decimal Budget { get; set; }

        /// <summary>
        /// Prior1 has no budget, interim, opening or adjustment value next to it; Prior1Budget,
        /// Prior1Interim, Prior1Opening and Prior1Adjustments are declared further down.
        /// </summary>
        public decimal Prior1 { get; set; }

        /// <summary>
        /// Prior2 to Prior5 each pair a total with a budget; their interim values follow as a
        /// separate group.
        /// </summary>
        public decimal Prior2 { get; set; }
        public decimal Prior2Budget { get; set; }
        public decimal Prior3 { get; set; }
        public decimal Prior3Budget { get; set; }
        public decimal Prior4 { get; set; }
        public decimal Prior4Budget { get; set; }
        public decimal Prior5 { get; set; }
        public decimal Prior5Budget { get; set; }

        /// <summary>
        /// Interim values here cover Prior2 to Prior5; Prior1Interim and the current Interim are
        /// declared later.
        /// </summary>
        public decimal Prior2Interim { get; set; }
        public decimal Prior3Interim { get; set; }
        public decimal Prior4Interim { get; set; }
        public decimal Prior5Interim { get; set; }
        public string Notes { get; set; }

        /// <summary>
        /// Opening and adjustment amounts run for Prior1 through Prior5, matching the current
        /// Opening and Adjustments.
        /// </summary>
        public decimal Prior1Opening { get; set; }
        public decimal Prior1Adjustments { get; set; }
        public decimal Prior2Opening { get; set; }
        public decimal Prior2Adjustments { get; set; }
        public decimal Prior3Opening { get; set; }
        public decimal Prior3Adjustments { get; set; }
        public decimal Prior4Opening { get; set; }
        public decimal Prior4Adjustments { get; set; }
        public decimal Prior5Opening { get; set; }
        public decimal Prior5Adjustments { get; set; }
        /// <summary>
        /// TickMarkSeq, TickMark2Seq and WTBSeq are the only int properties, and all start at 0.
        /// </summary>
        public int TickMarkSeq { get; set; }

        /// <summary>
        /// PriorMonth1 to PriorMonth13 repeat the Month layout for the first prior set; the
        /// constructor zeroes these explicitly but not their budgets or the Prior2 and Prior3
        /// monthly groups, which start at 0m through the decimal default, so every monthly slot
        /// still begins at zero.
        /// </summary>
        public decimal PriorMonth1 { get; set; }
        public decimal PriorMonth2 { get; set; }
        public decimal PriorMonth3 { get; set; }
        public decimal PriorMonth4 { get; set; }
        public decimal PriorMonth5 { get; set; }
        public decimal PriorMonth6 { get; set; }
        public decimal PriorMonth7 { get; set; }
        public decimal PriorMonth8 { get; set; }
        public decimal PriorMonth9 { get; set; }
        public decimal PriorMonth10 { get; set; }
        public decimal PriorMonth11 { get; set; }
        public decimal PriorMonth12 { get; set; }
        public decimal PriorMonth13 { get; set; }

        public decimal PriorMonth1Budget { get; set; }
        public decimal PriorMonth2Budget { get; set; }
        public decimal PriorMonth3Budget { get; set; }
        public decimal PriorMonth4Budget { get; set; }
        public decimal PriorMonth5Budget { get; set; }
        public decimal PriorMonth6Budget { get; set; }
        public decimal PriorMonth7Budget { get; set; }
        public decimal PriorMonth8Budget { get; set; }
        public decimal PriorMonth9Budget { get; set; }
        public decimal PriorMonth10Budget { get; set; }
        public decimal PriorMonth11Budget { get; set; }
        public decimal PriorMonth12Budget { get; set; }
        public decimal PriorMonth13Budget { get; set; }

        public decimal Prior2Month1 { get; set; }
        public decimal Prior2Month2 { get; set; }
        public decimal Prior2Month3 { get; set; }
        public decimal Prior2Month4 { get; set; }
        public decimal Prior2Month5 { get; set; }
        public decimal Prior2Month6 { get; set; }
        public decimal Prior2Month7 { get; set; }
        public decimal Prior2Month8 { get; set; }
        public decimal Prior2Month9 { get; set; }
        public decimal Prior2Month10 { get; set; }
        public decimal Prior2Month11 { get; set; }
        public decimal Prior2Month12 { get; set; }
        public decimal Prior2Month13 { get; set; }

        public decimal Prior2Month1Budget { get; set; }
        public decimal Prior2Month2Budget { get; set; }
        public decimal Prior2Month3Budget { get; set; }
        public decimal Prior2Month4Budget { get; set; }
        public decimal Prior2Month5Budget { get; set; }
        public decimal Prior2Month6Budget { get; set; }
        public decimal Prior2Month7Budget { get; set; }
        public decimal Prior2Month8Budget { get; set; }
        public decimal Prior2Month9Budget { get; set; }
        public decimal Prior2Month10Budget { get; set; }
        public decimal Prior2Month11Budget { get; set; }
        public decimal Prior2Month12Budget { get; set; }
        public decimal Prior2Month13Budget { get; set; }

        /// <summary>
        /// Monthly detail stops at Prior3 while single totals reach Prior5, so a Prior4 or Prior5
        /// figure has no per-month breakdown in this class.
        /// </summary>
        public decimal Prior3Month1 { get; set; }
        public decimal Prior3Month2 { get; set; }
        public decimal Prior3Month3 { get; set; }
        public decimal Prior3Month4 { get; set; }
        public decimal Prior3Month5 { get; set; }
        public decimal Prior3Month6 { get; set; }
        public decimal Prior3Month7 { get; set; }
        public decimal Prior3Month8 { get; set; }
        public decimal Prior3Month9 { get; set; }
        public decimal Prior3Month10 { get; set; }
        public decimal Prior3Month11 { get; set; }
        public decimal Prior3Month12 { get; set; }
        public decimal Prior3Month13 { get; set; }

        public decimal Prior3Month1Budget { get; set; }
        public decimal Prior3Month2Budget { get; set; }
        public decimal Prior3Month3Budget { get; set; }
        public decimal Prior3Month4Budget { get; set; }
        public decimal Prior3Month5Budget { get; set; }
        public decimal Prior3Month6Budget { get; set; }
        public decimal Prior3Month7Budget { get; set; }
        public decimal Prior3Month8Budget { get; set; }
        public decimal Prior3Month9Budget { get; set; }
        public decimal Prior3Month10Budget { get; set; }
        public decimal Prior3Month11Budget { get; set; }
        public decimal Prior3Month12Budget { get; set; }
        public decimal Prior3Month13Budget { get; set; }
        /// <summary>
        /// OpeningReference, AdjustmentsReference, CLink and Link all start as empty strings.
        /// </summary>
        public string OpeningReference { get; set; }
        public string AdjustmentsReference { get; set; }
        public int TickMark2Seq { get; set; }
        public int WTBSeq { get; set; }
        public string CLink { get; set; }
        public string Link { get; set; }
        /// <summary>
        /// Interim, Final and NetIncome are stored values, not results computed from the months or
        /// totals above.
        /// </summary>
        public decimal Interim { get; set; }
        public decimal Prior1Interim { get; set; }
        public decimal Final { get; set; }
        public decimal NetIncome { get; set; }
        public decimal Prior1Budget { get; set; }
        /// <summary>
        /// Quarter values are independent of the months: with Month1 at 10, Month2 at 20 and Month3
        /// at 30, Q1 remains 0 until a caller sets it.
        /// </summary>
        public decimal PriorQ1 { get; set; }
        public decimal PriorQ2 { get; set; }
        public decimal PriorQ3 { get; set; }
        public decimal PriorQ4 { get; set; }
        public decimal Q1 { get; set; }
        public decimal Q2 { get; set; }
        public decimal Q3 { get; set; }
        public decimal Q4 { get; set; }

        /// <summary>
        /// Four lead pairs, A to D, each hold a value and a matching type string, all empty by
        /// default.
        /// </summary>
        public string LeadA { get; set; }
        public string LeadAType { get; set; }
        public string LeadB { get; set; }
        public string LeadBType { get; set; }
        public string LeadC { get; set; }
        public string LeadCType { get; set; }
        public string LeadD { get; set; }
        public string LeadDType { get; set; }

        /// <summary>
        /// The 0m and 0 assignments match the defaults these value types already have, so only the
        /// string assignments change the starting state; removing one would leave that string
        /// property null on a new instance.
        /// </summary>
        public FinDataClass()
        {
            // Set defaults in the constructor:
            Client = string.Empty;
            AccountNumber = string.Empty;
            Name = string.Empty;
            Type = string.Empty;
            Reference = string.Empty;
            Reference2 = string.Empty;
            Opening = 0m;
            Month1 = 0m;
            Month2 = 0m;
            Month3 = 0m;
            Month4 = 0m;
            Month5 = 0m;
            Month6 = 0m;
            Month7 = 0m;
            Month8 = 0m;
            Month9 = 0m;
            Month10 = 0m;
            Month11 = 0m;
            Month12 = 0m;
            Month1Budget = 0m;
            Month2Budget = 0m;
            Month3Budget = 0m;
            Month4Budget = 0m;
            Month5Budget = 0m;
            Month6Budget = 0m;
            Month7Budget = 0m;
            Month8Budget = 0m;
            Month9Budget = 0m;
            Month10Budget = 0m;
            Month11Budget = 0m;
            Month12Budget = 0m;
            Adjustments = 0m;
            Transactions = 0m;
            Budget = 0m;
            Prior1 = 0m;
            Prior2 = 0m;
            Prior2Budget = 0m;
            Prior3 = 0m;
            Prior3Budget = 0m;
            Prior4 = 0m;
            Prior4Budget = 0m;
            Prior5 = 0m;
            Prior5Budget = 0m;
            Prior2Interim = 0m;
            Prior3Interim = 0m;
            Prior4Interim = 0m;
            Prior5Interim = 0m;
            Notes = string.Empty;
            Prior1Opening = 0m;
            Prior1Adjustments = 0m;
            Prior2Opening = 0m;
            Prior2Adjustments = 0m;
            Prior3Opening = 0m;
            Prior3Adjustments = 0m;
            Prior4Opening = 0m;
            Prior4Adjustments = 0m;
            Prior5Opening = 0m;
            Prior5Adjustments = 0m;
            TickMarkSeq = 0;
            PriorMonth1 = 0m;
            PriorMonth2 = 0m;
            PriorMonth3 = 0m;
            PriorMonth4 = 0m;
            PriorMonth5 = 0m;
            PriorMonth6 = 0m;
            PriorMonth7 = 0m;
            PriorMonth8 = 0m;
            PriorMonth9 = 0m;
            PriorMonth10 = 0m;
            PriorMonth11 = 0m;
            PriorMonth12 = 0m;
            PriorMonth13 = 0m;
            OpeningReference = string.Empty;
            AdjustmentsReference = string.Empty;
            TickMark2Seq = 0;
            WTBSeq = 0;
            CLink = string.Empty;
            Link = string.Empty;
            Interim = 0m;
            Prior1Interim = 0m;
            Final = 0m;
            NetIncome = 0m;
            Prior1Budget = 0m;
            PriorQ1 = 0m;
            PriorQ2 = 0m;
            PriorQ3 = 0m;
            PriorQ4 = 0m;
            Q1 = 0m;
            Q2 = 0m;
            Q3 = 0m;
            Q4 = 0m;

            LeadA = string.Empty;
            LeadAType = string.Empty;
            LeadB = string.Empty;
            LeadBType = string.Empty;
            LeadC = string.Empty;
            LeadCType = string.Empty;
            LeadD = string.Empty;
            LeadDType = string.Empty;
        }
    }
}

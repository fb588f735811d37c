/*
 * Names a methodology along with the database server and database name that go with it.
 */
using DranoVex.Classes;

namespace DranoVex.Views
{
    public class MethodologyItem : BaseItem
    {
        [GUID]
        public string Id { get; set; }
        /// <summary>
        /// Seq is a string here, not an int as in most of these items.
        /// </summary>
        [Identifier]
        public string Seq { get; set; }
        public string Methodology { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabaseName { get; set; }

        public MethodologyItem() : base() { }
        /// <summary>
        /// Sets only Methodology; Id, Seq and both database fields stay null.
        /// </summary>
        public MethodologyItem(string methodology) : base()
        {
            this.Methodology = methodology;
        }
        /// <summary>
        /// Copies all five values as given, without checking any of them.
        /// </summary>
        public MethodologyItem(string id, string seq, string methodology, string databaseserver, string databasename) : base()
        {
            this.Id = id;
            this.Seq = seq;
            this.Methodology = methodology;
            this.DatabaseServer = databaseserver;
            this.DatabaseName = databasename;
        }
    }
}

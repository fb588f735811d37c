using DranoVex.Classes;

namespace DranoVex.Views
{
    /// <summary>
    /// Framework information
    /// </summary>
    public class FrameworkItem : BaseItem
    {
        #region Public Properties
        #region Guids
        
        /// <summary>
        /// Gets or sets the GUID
        /// </summary>
        [GUID]
        public string Id { get; set; }
        #endregion Guids

        #region Other
        /// <summary>
        /// Gets or sets Value for Seq
        /// </summary>
        [Identifier]
        public string Seq { get; set; }

        /// <summary>
        /// Gets or sets Value for Framework
        /// </summary>
        public string Framework { get; set; }

        /// <summary>
        /// Gets or sets Value for DatabaseServer
        /// </summary>
        public string DatabaseServer { get; set; }

        /// <summary>
        /// Gets or sets Value for DatabaseName
        /// </summary>
        public string DatabaseName { get; set; }

        #endregion Other
        #endregion

        /// <summary>
        /// Leaves all fields null.
        /// </summary>
        public FrameworkItem()
        {
        }

        /// <summary>
        /// Sets only the name. Id, Seq and both database fields stay null.
        /// </summary>
        public FrameworkItem(string framework)
        {
            Framework = framework;
        }

        /// <summary>
        /// Seq is a string here, not an int, so callers pass it as text.
        /// </summary>
        public FrameworkItem(
            string id,
            string seq,
            string framework,
            string databaseserver,
            string databasename)
        {
            Id = id;
            Seq = seq;
            Framework = framework;
            DatabaseServer = databaseserver;
            DatabaseName = databasename;
        }
    }
}

using System.ComponentModel;

namespace DranoVex.Views
{
    /// <summary>
    /// Bindable list of public interest score rows (table PublicInterestScore); the constructor starts it empty, never null.
    /// </summary>
    public class PublicInterestScoreCollection : BaseCollection<PublicInterestScoreItem>
    {
        public override BindingList<PublicInterestScoreItem> Items
        {
            get;
            set;
        }

        public PublicInterestScoreCollection()
        {
            // Start with an empty list so binding works before any load.
            this.Items = new BindingList<PublicInterestScoreItem>();
        }
    }
}

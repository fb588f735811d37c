/*
 * Generic base holders that give each collection a BindingList named Items, created empty at
 * construction, and a base item whose constructor runs an Init extension. Derived collections
 * either override the virtual Items or hide it with new.
 */
using DranoVex.Extensions;
using System.ComponentModel;

namespace DranoVex.Views
{
    public class BaseCollection<T>
    {        
        /// <summary>
        /// Because this is virtual, the base constructor's assignment goes through the setter of a
        /// derived override.
        /// </summary>
        public virtual BindingList<T> Items { get; set; }

        public BaseCollection()
        {
            Items = new BindingList<T>();
        }
    }

    public abstract class BaseItems<T>
    {
        public virtual BindingList<T> Items { get; set; }

        public BaseItems()
        {
            Items = new BindingList<T>();
        }
    }

    public abstract class BaseItem
    {
        /// <summary>
        /// Init is not declared on this class, so it resolves as an extension method, run once for
        /// each derived item as it is built.
        /// </summary>
        public BaseItem() => this.Init();
    }

    public class AccFinCollection : BaseCollection<AccFinItem>
    {
        /// <summary>
        /// This is hidden with new, so code holding a BaseCollection&lt;AccFinItem&gt; reference
        /// reads the base list, a different BindingList from this one.
        /// </summary>
        public new BindingList<AccFinItem> Items { get; set; }

        public AccFinCollection()
        {
            Items = new BindingList<AccFinItem>();
        }
    }

    public class AdjustmentTypeCollection : BaseCollection<AdjustmentTypeItem> {
        public override BindingList<AdjustmentTypeItem> Items { get; set; }

        public AdjustmentTypeCollection()
        {
            Items = new BindingList<AdjustmentTypeItem>();
        }
    }

    public class AuditCollection : BaseCollection<AuditItem>
    {
        public override BindingList<AuditItem> Items { get; set; }

        public AuditCollection()
        {
            Items = new BindingList<AuditItem>();
        }
    }

    public class CashBookCollection : BaseCollection<CashBookItem>
    {
        public override BindingList<CashBookItem> Items { get; set; }

        public CashBookCollection()
        {
            Items = new BindingList<CashBookItem>();
        }
    }
}

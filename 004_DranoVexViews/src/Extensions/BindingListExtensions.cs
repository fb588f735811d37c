using System.Collections.Generic;
using System.ComponentModel;

namespace DranoVex.Extensions
{
    /// <summary>
    /// Extension methods on the bindable lists the collections hold.
    /// </summary>
    public static class BindingListExtensions
    {
        /// <summary>
        /// Adds the items to the end of the list in their order; a bound grid is told once, when
        /// all are in.
        /// </summary>
        public static void AddRange<T>(this BindingList<T> list, IEnumerable<T> items)
        {
            bool raiseListChangedEvents = list.RaiseListChangedEvents;

            list.RaiseListChangedEvents = false;

            try
            {
                foreach (T item in items)
                {
                    list.Add(item);
                }
            }
            finally
            {
                list.RaiseListChangedEvents = raiseListChangedEvents;
            }

            if (raiseListChangedEvents)
            {
                list.ResetBindings();
            }
        }
    }
}

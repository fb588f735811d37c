/*
 * Groups bookmarks by page number into a dictionary whose lists keep each page's bookmarks in
 * their input order.
 */
using System.Collections.Generic;

namespace TalraLor.Classes.Extensions
{
    /// <summary>
    /// 
    /// </summary>
    internal static class BookmarkClassExtensions
    {
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        internal static Dictionary<int, List<BookmarkClass>> AsPageNumberDictionary(this List<BookmarkClass> bookMarkClasses)
        {
            var result = new Dictionary<int, List<BookmarkClass>>();

            // A page's list is created on its first bookmark and later ones append to it. Example:
            // bookmarks on pages 3, 5, 3 give keys 3 and 5, with two bookmarks under 3. An empty
            // input gives an empty dictionary.
            foreach (var bookMarkClass in bookMarkClasses)
            {
                if (!result.ContainsKey(bookMarkClass.PageNumber))
                {
                    result.Add(bookMarkClass.PageNumber, new List<BookmarkClass>());
                }

                result[bookMarkClass.PageNumber].Add(bookMarkClass);
            }

            return result;
        }
    }
}

/*
 * Generic envelope that carries a results array together with total and returned result counts.
 */
namespace DormeVik.Sage.Models
{
    public class MetaDataResponse<T> where T: class
    {
        public int TotalResults { get; set; }
        public int ReturnedResults { get; set; }
        public T[] Results { get; set; }
    }
}

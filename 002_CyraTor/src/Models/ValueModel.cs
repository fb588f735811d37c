/*
 * Generic wrapper that carries a single value of type T in Result.
 */
namespace CyraTor.Models {
    public class ValueModel<T> {
        public T Result { get; set; }
    }
}

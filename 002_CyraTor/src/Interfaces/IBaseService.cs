/*
 * Generic async contract for services over T: fetch all items, one by Guid key or the current one,
 * save a batch, delete the current item or delete by a list of keys.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CyraTor.Interfaces
{
    public interface IBaseService<T>
    {
        Task<IEnumerable<T>> Get();
        Task<T> Get(Guid key);
        Task<T> GetCurrent();
        Task<IEnumerable<T>> Save(IEnumerable<T> data);
        Task<T> Delete();
        Task<T> DeleteKeys(List<Guid> keys);
    }
}

/*
 * Async contract: Get answers true or false for a path, and List returns strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace CyraTor.Interfaces
{
    public interface ITemplateService
    {
        Task<bool> Get(string path);

        Task<List<string>> List();
    }
}

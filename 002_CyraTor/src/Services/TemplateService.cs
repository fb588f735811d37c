using CyraTor.Integration;
using CyraTor.Models;
using CyraTor.Workers;
using System.IO;
using System.Threading.Tasks;

namespace CyraTor.Services
{
    /// <summary>
    /// The client's files in the cloud's "templates" store. Get(path) downloads one file (GET
    /// templates/path) and Get() all of them as one zip (GET templates/All), each written to
    /// TemplateWorker.fileDownloadPath. Rename posts the Rename body to templates/rename and Delete
    /// sends DELETE templates/path.
    /// </summary>
    public class TemplateService
    {
        private readonly AuthenticationContext _authenticationContext;

        public TemplateService(AuthenticationContext authenticationContext)
        {
            _authenticationContext = authenticationContext;
        }

        public async Task<bool> Get(string path)
        {
            return await Download("templates/" + path);
        }

        public async Task<bool> Get()
        {
            return await Download("templates/All");
        }

        public void Rename(Rename rename)
        {
            Task.Run(() => Client().PostAsyncNoReturn<bool>("templates/rename", rename)).Wait();
        }

        public void Delete(string path)
        {
            Task.Run(() => Client().DeleteAsync("templates/" + path)).Wait();
        }

        private RestClient Client()
        {
            return new RestClient()
            {
                BaseAddress = ServiceConfiguration.Instance.BaseAddress,
                Token = _authenticationContext.Access_Token,
                PracticeId = _authenticationContext.PracticeId,
                ClientId = _authenticationContext.ClientId
            };
        }

        /// <summary>
        /// Writes the answer's bytes to TemplateWorker.fileDownloadPath; a failed status throws.
        /// </summary>
        private async Task<bool> Download(string endPoint)
        {
            File.WriteAllBytes(TemplateWorker.fileDownloadPath, await Client().GetBytesAsync(endPoint));
            return true;
        }
    }
}

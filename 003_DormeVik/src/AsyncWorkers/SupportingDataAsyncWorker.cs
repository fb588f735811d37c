/*
 * Declares a worker type that has only a parameterless constructor.
 */
namespace DormeVik.AsyncWorkers
{
    public class SupportingDataAsyncWorker
    {
        public SupportingDataAsyncWorker()
        {
        }
    }
}

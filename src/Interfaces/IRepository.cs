/*
 * Contract for asynchronously sending an object to a service path, with cancellation; the call
 * resolves to an int.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Barcode_Printer.Interfaces
{
    public interface IRepository
    {
        Task<int> PushDataAsync<T>(string url, T data, CancellationToken ctx) where T : class;
    }
}

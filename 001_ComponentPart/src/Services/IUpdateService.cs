/*
 * Declares an asynchronous Init from a URL and exposes LatestProduct as a ProductInfo.
 */
using System.Threading.Tasks;

namespace ComponentPart.Services
{
    public interface IUpdateService
    {
        ProductInfo LatestProduct { get; }
        Task Init(string url);
    }
}

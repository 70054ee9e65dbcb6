// Stand-in for the maker's database library: the query interface that the data access reads
// through.
using System.Data;

namespace DMI
{
    public interface DMISQLInterface
    {
        /// <summary>Runs the query and returns its rows.</summary>
        DataTable Select(string query);
    }
}

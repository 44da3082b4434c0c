// Stand-in for the outside MSDATASRC type library (data binding), which no package serves. The
// explorer control's interop code imports its namespace but calls none of its types, so it holds
// only the data-source type, empty.
namespace MSDATASRC
{
    public interface DataSource
    {
    }
}

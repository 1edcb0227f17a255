// Stand-in of the Calligraphy font library: the app imports its namespace and names nothing of it.
namespace Calligraphy
{
    static class CalligraphyNamespace { }
}

// Stand-in for the outside gardelio library: only what this project uses.
namespace gardelio.Data
{
    public class InMemoryTable
    {
    }
}

// Stand-in for the outside gardelio library: only what this project uses.
namespace gardelio.XtraGridHelper
{
    public interface IContainer2CoordsMapper
    {
        object GetData(int rowHandle, int column);
    }
}

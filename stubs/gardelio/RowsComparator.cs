// Stand-in for the outside gardelio library: only what this project uses.
namespace gardelio.XtraGridHelper
{
    using System.Collections;

    public abstract class RowsComparator
        : IComparer
    {
        protected RowsComparator(IContainer2CoordsMapper mapper)
        {
            Mapper = mapper;
        }
        protected IContainer2CoordsMapper Mapper { get; }
        public abstract int Compare(object x, object y);
    }
}

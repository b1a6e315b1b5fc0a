/*
 * Orders grid rows by the double at data index 12 descending, then the ints at indexes 5 and 7
 * ascending, read through the base class mapper.
 */
namespace SampleServiceNamespace
{
    using gardelio.Data;
    using gardelio.XtraGridHelper;

    public class FinalResultRowsComparator
        : RowsComparator
    {
        public FinalResultRowsComparator(IContainer2CoordsMapper mapper)
            : base(mapper)
        {
        }
        /// <summary>
        /// x and y must be boxed int row handles, and each mapped value must unbox exactly to
        /// double or int, otherwise the casts throw.
        /// </summary>
        public override int Compare(object x, object y)
        {
            int result = 0;
            var rowHandle1 = (int)x;
            var rowHandle2 = (int)y;
            double percent1 = (double)Mapper.GetData(rowHandle1, 12);
            double percent2 = (double)Mapper.GetData(rowHandle2, 12);
            // Signs are reversed so larger values sort first: 0.9 against 0.5 returns -1.
            if (percent1 < percent2)
                result = 1;
            else if (percent1 > percent2)
                result = -1;
            else
            {
                int key1 = (int)Mapper.GetData(rowHandle1, 5);
                int key2 = (int)Mapper.GetData(rowHandle2, 5);
                if (key1 < key2)
                    result = -1;
                else if (key1 > key2)
                    result = 1;
                else
                {
                    int id1 = (int)Mapper.GetData(rowHandle1, 7);
                    int id2 = (int)Mapper.GetData(rowHandle2, 7);
                    if (id1 < id2)
                        result = -1;
                    else if (id1 > id2)
                        result = 1;
                }
            }
            // Zero only when all three values match.
            return result;
        }
    }
}

/*
 * Reads a comma-separated file named by the first argument, sorts its line indices with
 * FinalResultRowsComparator over a CsvMapper, then prints the version strings and the lines in
 * sorted order.
 */
namespace Example
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using gardelio.XtraGridHelper;
    using SampleServiceNamespace;

    internal class CsvMapper
        : IContainer2CoordsMapper
    {
        /// <summary>
        /// Indexed by line number, then by comma-separated field position.
        /// </summary>
        private readonly string[][] rows;

        public CsvMapper(string[][] rows)
        {
            this.rows = rows;
        }

        public object GetData(int rowHandle, int column)
        {
            var value = rows[rowHandle][column];
            // Invariant culture makes "0.7" parse the same under any locale.
            if (column == 12)
                return double.Parse(value, CultureInfo.InvariantCulture);
            if (column == 5 || column == 7)
                return int.Parse(value, CultureInfo.InvariantCulture);
            return value;
        }
    }

    internal static class Program
    {
        private static void Main(string[] args)
        {
            var lines = File.ReadAllLines(args[0]);
            // Indices are boxed because Array.Sort with a non-generic IComparer works on object
            // arrays; the foreach below unboxes them back to int.
            var handles = Enumerable.Range(0, lines.Length).Cast<object>().ToArray();
            var mapper = new CsvMapper(lines.Select(line => line.Split(',')).ToArray());
            Array.Sort(handles, new FinalResultRowsComparator(mapper));
            Console.WriteLine(ProductInfo.Version + " " + ProductInfo.VersionApi);
            foreach (int handle in handles)
                Console.WriteLine(lines[handle]);
        }
    }
}

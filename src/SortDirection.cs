/*
 * Models sort direction as three named values with integer codes, and parses a direction from its
 * name.
 */
using System;
using System.Linq;

namespace AntDesign
{
    public class SortDirection : EnumValue<SortDirection>
    {
        public static readonly SortDirection None = new SortDirection(nameof(None), 0);
        public static readonly SortDirection Ascending = new SortDirection(nameof(Ascending), 1);
        public static readonly SortDirection Descending = new SortDirection(nameof(Descending), 2);

        private SortDirection(string name, int value)
            : base(name, value)
        {
        }

        public static SortDirection Parse(string typeName)
        {
            // Single throws unless exactly one name matches, ignoring case under the current
            // culture, so "ascending" yields Ascending but "asc" throws.
            return All.Single(o => string.Equals(o.Name, typeName, StringComparison.CurrentCultureIgnoreCase));
        }

    }

}

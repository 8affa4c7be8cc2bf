using System;
using System.Linq;

namespace AntDesign
{
    public class SortDirection : EnumValue<SortDirection>
    {
        private SortDirection(string name, int value)
            : base(name, value)
        {
        }

        public static SortDirection Parse(string typeName)
        {
            // Case-insensitive under the current culture; throws unless exactly one name matches.
            return All.Single(o => string.Equals(o.Name, typeName, StringComparison.CurrentCultureIgnoreCase));
        }

    }

}

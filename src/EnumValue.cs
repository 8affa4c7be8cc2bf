/*
 * Base for class-based enumerations whose instances are public static fields of the subclass; All
 * gathers those instances through reflection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace AntDesign
{
    public abstract class EnumValue<TEnum> where TEnum : EnumValue<TEnum>
    {
        protected EnumValue(string name, int value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public int Value { get; }

        /// <summary>
        /// Only public static fields holding a TEnum are yielded; properties and null fields are
        /// skipped.
        /// </summary>
        public static IEnumerable<TEnum> All => typeof(TEnum)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(info => info.GetValue(null))
            .OfType<TEnum>();
    }
}

/*
 * Turns the members of an enum T into value and name pairs, or names one value, where a member's
 * name is its Description text or, without one, the member's own name. ToList and Name both go
 * through Describe for that name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace SS.Utils
{
    public class EnumItem
    {
        public int Value { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// Lists and names the members of an enum by their Description (the member name without one).
    /// </summary>
    public static class Enumerator<T> where T : struct
    {
        public static List<EnumItem> ToList()
        {
            return Enum.GetValues(typeof(T)).Cast<T>()
                       .Select(r => new EnumItem { Value = Convert.ToInt32(r), Name = Describe(r) })
                       .ToList();
        }

        public static string Name(int? value)
        {
            // Null, or a number that matches no member, gives null rather than a name; for
            // example, 7 on an enum with members 0 to 3 gives null.
            if (!value.HasValue || !Enum.IsDefined(typeof(T), value.Value))
                return null;

            return Describe((T)Enum.ToObject(typeof(T), value.Value));
        }

        private static string Describe(T value)
        {
            var attribute = (DescriptionAttribute)typeof(T).GetField(value.ToString())
                                                           .GetCustomAttributes(typeof(DescriptionAttribute), false)
                                                           .FirstOrDefault();
            // A member without a DescriptionAttribute keeps its declared name, so ToList never
            // gives a null Name.
            return attribute != null ? attribute.Description : value.ToString();
        }
    }
}

/*
 * Converts an enum value to the same-named member of a sibling enum type in the model assembly,
 * found by adding or stripping a leading "J" on the type name, and tests an enum's name against a
 * list of strings ignoring case.
 */
using System;

namespace NetOpenX.Rest.Core.Extention
{
    public static class EnumExtensions
    {
        public static Enum ToJEnum(this Enum nEnum)
        {
            Type baseType = nEnum.GetType();
            // A type name that already starts with "J" is used as it is; the member is matched by
            // name, not by number.
            return (Enum)Enum.Parse(Type.GetType(string.Format("NetOpenX.Rest.Model.Enums.{0}, NetOpenX.Rest.Model", baseType.Name.StartsWith("J") ? baseType.Name : "J" + baseType.Name)), nEnum.ToString());
        }

        public static Enum ToNEnum(this Enum nEnum)
        {
            Type baseType = nEnum.GetType();
            // Always drops the first character of the type name, whatever it is.
            return (Enum)Enum.Parse(Type.GetType(string.Format("NetOpenX.Rest.Model.Enums.{0}, NetOpenX.Rest.Model", baseType.Name.Substring(1))), nEnum.ToString());
        }

        public static bool Contains(this Enum nEnum, string[] enumValList)
        {
            var val = nEnum.ToString().ToLower();
            foreach (var item in enumValList)
            {
                if (val == item.ToLower())
                    return true;
            }
            return false;
        }
    }
}

/*
 * Wraps a raw column value together with the enum type of its target property and converts it only
 * when asked. ToEnum turns null, DBNull or blank text into null, numbers and enum values into the
 * enum by numeric value, and non-numeric text into the enum by member name, ignoring case. When
 * the object is used as dynamic, the runtime binder sends method calls to TryInvokeMember and
 * casts to TryConvert. Both start from ToEnum, except a cast to string, which returns the raw
 * value's text.
 */
using System;
using System.Dynamic;

namespace NetOpenX.Rest.Core.Extention
{
    /// <summary>
    /// ModelCommon.GetValue'nun enum tipli kolonlar için döndüğü dynamic değer:
    /// üzerinde çağrılan ToJEnum() / ToNEnum() ve enum tipine dönüşüm çalışma anında bağlanır.
    /// </summary>
    public class EnumValue : DynamicObject
    {
        private readonly Type enumType;
        private readonly object value;

        public EnumValue(Type propertyType, object value)
        {
            enumType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            this.value = value;
        }

        public Enum ToEnum()
        {
            if (value == null || value is DBNull || value.ToString().Trim() == "")
                return null;
            if (value is Enum)
                return (Enum)Enum.ToObject(enumType, Convert.ToInt64(value));
            long number;
            // "3" passes TryParse and becomes value 3 through ToObject, while a member name fails
            // TryParse and is looked up by Enum.Parse; an unknown name throws ArgumentException.
            if (value is string s && !long.TryParse(s.Trim(), out number))
                return (Enum)Enum.Parse(enumType, s.Trim(), true);
            return (Enum)Enum.ToObject(enumType, Convert.ToInt64(value));
        }

        public override bool TryInvokeMember(InvokeMemberBinder binder, object[] args, out object result)
        {
            var e = ToEnum();
            switch (binder.Name)
            {
                case "ToJEnum": result = e?.ToJEnum(); return true;
                case "ToNEnum": result = e?.ToNEnum(); return true;
                case "ToString": result = e?.ToString(); return true;
            }
            // Any other method name goes to the base, which returns false, so the runtime reports
            // a missing member.
            return base.TryInvokeMember(binder, args, out result);
        }

        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            var target = Nullable.GetUnderlyingType(binder.Type) ?? binder.Type;
            if (target == typeof(string))
            {
                // the column's own code ("1", "A", "E"), read by the models' J*Value() helpers
                result = value == null || value is DBNull ? null : value.ToString();
                return true;
            }
            var e = ToEnum();
            if (target.IsEnum)
                result = e == null ? null : Enum.ToObject(target, Convert.ToInt64(e));
            else
                result = e == null ? null : Convert.ChangeType(e, target);
            // Returns false only when the result is null and the target is a non-nullable value
            // type: casting a DBNull column to int fails, while a cast to int? yields null.
            return result != null || !binder.Type.IsValueType || Nullable.GetUnderlyingType(binder.Type) != null;
        }

        public override string ToString()
        {
            return ToEnum()?.ToString();
        }
    }
}

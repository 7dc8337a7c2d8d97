/*
 * Maps database rows onto model properties through reflection over JXCLassPropertyAttribute.
 * GetClassAllProperty collects, for each property, the attribute that names a column and stamps
 * the property's CLR type onto it. The GetValue overloads then read that column from a NetRS
 * record set or a DataRow and convert it according to that stamped type, wrapping enum-typed
 * properties in EnumValue. Because GetValue branches on PropertyType, attributes need to pass
 * through these readers before GetValue sees them. Further helpers produce a JSON schema for a
 * type, list a record set's column names case-insensitively, gather one column across all rows and
 * format strings as a quoted, parenthesised list.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using NetOpenX.Rest.Utils;
using NetOpenX50;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using NetOpenX.Rest.Core.Models.Attributes;
using NetOpenX.Rest.Core.Extention;
namespace NetOpenX.Rest.Core.Models
{
    public static class ModelCommon
    {
        /// <summary>
        /// Generates a Newtonsoft JsonSchema for the type and titles it with the type's simple
        /// name. It writes the schema to text and parses that text back into a generic JSON object,
        /// so the caller receives plain JSON data rather than a schema object.
        /// </summary>
        public static object GetRestObjectDescription(this Type restObject)
        {
            JsonSchemaGenerator generator = new JsonSchemaGenerator();
            JsonSchema schema = generator.Generate(restObject);
            schema.Title = restObject.Name;
            using (StringWriter sw = new StringWriter())
            using (JsonTextWriter jw = new JsonTextWriter(sw))
            {
                schema.WriteTo(jw);
                return JsonConvert.DeserializeObject(sw.ToString());
            }
        }

        #region Reflection

        /// <summary>
        /// Attributes are matched by type name rather than type identity, and inherited attributes
        /// are not searched. The first match is returned, or null when there is none.
        /// </summary>
        public static JXCLassAttribute GetClassAttributeValue(Type type)
        {
            foreach (var attribute in type.GetCustomAttributes(false))
            {
                if (attribute.GetType().Name == "JXCLassAttribute")
                    return (JXCLassAttribute)attribute;
            }
            return null;
        }
        /// <summary>
        /// Returns null when the property does not exist or carries no matching attribute.
        /// Otherwise the first match gets PropertyType set to the property's type before it is
        /// returned.
        /// </summary>
        public static JXCLassPropertyAttribute GetClassPropertyAttributeValue(Type type, string propertyName)
        {
            PropertyInfo pInfo = type.GetProperty(propertyName);
            if (pInfo.isAssigned())
            {
                var tumAttributes = pInfo.GetCustomAttributes(false);
                if (tumAttributes.isAssigned())
                {
                    foreach (var attribute in tumAttributes)
                    {
                        if (attribute.GetType().Name == "JXCLassPropertyAttribute")
                        {
                            JXCLassPropertyAttribute pAttribute = (JXCLassPropertyAttribute)attribute;
                            pAttribute.PropertyType = pInfo.PropertyType;
                            return pAttribute;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// C# class içerisindeki propertyleri tek tek okuyup kolon adı tanımlı olan attribute'larını döner.
        /// </summary>
        /// <param name="type"> Okunacak olan class type</param>
        /// <returns>[ Key:Property Adı -Value:Attribute Nesnesi ]</returns>
        public static Dictionary<string, JXCLassPropertyAttribute> GetClassAllProperty(this Type type)
        {
            // The result is keyed by property name. Attributes without a ColumnName are skipped,
            // and the break stops at the first attribute that has one, so each property adds at
            // most one entry.
            Dictionary<string, JXCLassPropertyAttribute> returnValue = new Dictionary<string, JXCLassPropertyAttribute>();
            foreach (PropertyInfo propertyInfo in type.GetProperties())
            {
                var attributeList = propertyInfo.GetCustomAttributes(false);
                if (attributeList.isAssigned())
                    foreach (var attribute in attributeList)
                    {
                        if (attribute.GetType().Name == "JXCLassPropertyAttribute")
                        {
                            JXCLassPropertyAttribute jAttribute = attribute as JXCLassPropertyAttribute;
                            if (jAttribute.ColumnName.isAssigned())
                            {
                                jAttribute.PropertyType = propertyInfo.PropertyType;
                                returnValue.Add(propertyInfo.Name, jAttribute);
                                break;
                            }
                        }
                    }
            }
            return returnValue;
        }
        #endregion

        #region Extended Metods

        /// <summary>
        /// Enum properties always produce an EnumValue; its value is the field's AsVariant, or null
        /// when FieldByName gives nothing. For every other type, a missing field returns null. bool
        /// is read through AsInteger, so 0 gives false and any other number gives true. double and
        /// float? are read with AsFloat, int and int? with AsInteger, and all remaining types fall
        /// back to AsVariant.
        /// </summary>
        public static dynamic GetValue(this NetRS rs, JXCLassPropertyAttribute attr)
        {
            if (isEnum(attr.PropertyType))
                return new EnumValue(attr.PropertyType, rs.FieldByName(attr.ColumnName).isAssigned() ? rs.FieldByName(attr.ColumnName).AsVariant : null);
            if (rs.FieldByName(attr.ColumnName).isAssigned())
            {
                if (attr.PropertyType == typeof(string))
                    return rs.FieldByName(attr.ColumnName).AsString;
                else if (attr.PropertyType == typeof(bool) || attr.PropertyType == typeof(bool?))
                    return Convert.ToBoolean(rs.FieldByName(attr.ColumnName).AsInteger);
                else if (attr.PropertyType == typeof(DateTime) || attr.PropertyType == typeof(DateTime?))
                    return rs.FieldByName(attr.ColumnName).AsDateTime;
                else if (attr.PropertyType == typeof(double) || attr.PropertyType == typeof(float?))
                    return rs.FieldByName(attr.ColumnName).AsFloat;
                else if (attr.PropertyType == typeof(int) || attr.PropertyType == typeof(int?))
                    return rs.FieldByName(attr.ColumnName).AsInteger;
                else
                    return rs.FieldByName(attr.ColumnName).AsVariant;
            }
            else
                return null;
        }

        /// <summary>
        /// Enum properties get an EnumValue built from the raw cell, which may be DBNull, or from
        /// null when the column is absent. For every other type, a missing column or a DBNull cell
        /// returns null.
        /// </summary>
        public static dynamic GetValue(this DataRow rs, JXCLassPropertyAttribute attr)
        {
            if (isEnum(attr.PropertyType))
                return new EnumValue(attr.PropertyType, rs.Table.Columns.Contains(attr.ColumnName) ? rs[attr.ColumnName] : null);
            if (rs.Table.Columns.Contains(attr.ColumnName) && rs[attr.ColumnName] != DBNull.Value)
            {
                // Text, and any type not listed, is passed through ConvertToTr. Booleans compare
                // the cell's upper-cased text, so "true", "1" and "e" give true and anything else,
                // including "0", gives false. sbyte turns a single-character cell into that
                // character's code, so "A" becomes 65. Byte arrays are returned as Base64 text.
                if (attr.PropertyType == typeof(string))
                    return rs[attr.ColumnName].ToString().ConvertToTr();
                else if (attr.PropertyType == typeof(bool) || attr.PropertyType == typeof(bool?))
                    //eğer Interbase ise Integer 0 veya 1 ise hata veriyor.
                    return rs[attr.ColumnName].ToString().ToUpper() == "TRUE" ||  rs[attr.ColumnName].ToString().ToUpper() == "1" || rs[attr.ColumnName].ToString().ToUpper() == "E";
                else if (attr.PropertyType == typeof(DateTime) || attr.PropertyType == typeof(DateTime?))
                    return Convert.ToDateTime(rs[attr.ColumnName]);
                else if (attr.PropertyType == typeof(double) || attr.PropertyType == typeof(float?) || attr.PropertyType == typeof(double?))
                    return Convert.ToDouble(rs[attr.ColumnName]);
                else if (attr.PropertyType == typeof(int) || attr.PropertyType == typeof(int?))
                    return Convert.ToInt32(rs[attr.ColumnName]);
                else if (attr.PropertyType == typeof(SByte) || attr.PropertyType == typeof(sbyte?))
                    return Convert.ToSByte(Convert.ToChar(rs[attr.ColumnName]));
                else if (attr.PropertyType == typeof(short) || attr.PropertyType == typeof(short?))
                    return Convert.ToInt16(rs[attr.ColumnName]);
                else if (attr.PropertyType == typeof(Byte[]))
                    return Convert.ToBase64String((Byte[])rs[attr.ColumnName]);
                else
                    return rs[attr.ColumnName].ToString().ConvertToTr();
            }
            else
                return null;
        }

        /// <summary>
        /// Unwraps Nullable first, so a nullable enum property also takes the EnumValue path.
        /// </summary>
        private static bool isEnum(Type type)
        {
            return type != null && (Nullable.GetUnderlyingType(type) ?? type).IsEnum;
        }

        /// <summary>
        /// Boxing removes the nullable wrapper, so the bool? and float? checks match plain bool and
        /// float as well. Int64 stays long, while int and short become int. decimal, float and
        /// double all become double. Byte arrays become Base64, and anything else becomes
        /// ConvertToTr text.
        /// </summary>
        public static dynamic GetValue(this object o)
        { 
            if (o is string)
                return o.ToString().ConvertToTr();
            else if (o is bool || o is bool?)
                return Convert.ToBoolean(o);
            else if (o is DateTime || o is DateTime?)
                return Convert.ToDateTime(o);
            else if(o is double || o is decimal || o is float? || o is double?)
                return Convert.ToDouble(o);
            else if(o is int || o is int? || o is short || o is Int32 || o is Int64)
                return o is Int64 ? (object)Convert.ToInt64(o) : Convert.ToInt32(o);
            else if(o is Byte[])
                return Convert.ToBase64String((Byte[])o);
            else
                return o.ToString().ConvertToTr();
        }

        /// <summary>
        /// Produces a case-insensitive set of field names, with every value left null, for
        /// ContainsKey lookups. Two fields whose names differ only by case make Hashtable.Add throw
        /// ArgumentException.
        /// </summary>
        public static Hashtable ColumnNames(this NetRS rs)
        {
            Hashtable cols = new Hashtable(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < rs.FieldCount; i++)
                cols.Add(rs.Fields(i).FieldName, null);
            return cols;
        }

        /// <summary>
        /// Calls IlkK before looping, so reading always starts at the first row whatever the
        /// current position. After each value it calls SonrakiK, so the record set is left at EOF.
        /// An unassigned record set gives an empty list.
        /// </summary>
        public static List<string> GetColumnValueList(this NetRS rs, string columnName)
        {
            List<string> returnValue = new List<string>();
            if (rs.isAssigned())
            {
                rs.IlkK();
                while (!rs.EOF)
                {
                    returnValue.Add(rs.FieldByName(columnName).AsString);
                    rs.SonrakiK();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Wraps each value in single quotes and doubles any quotes inside it. For example,
        /// ["x","o'k"] gives ('x','o''k'), an empty list gives (), and a null item becomes ''.
        /// </summary>
        public static string ListToString(this List<string> list, string seperator = ",")
        {
            string returnValue = "(";
            bool ilk = true;
            foreach (string value in list)
            {
                if (ilk)
                    ilk = false;
                else
                    returnValue += seperator;

                returnValue += $"'{value?.Replace("'", "''")}'";
            }

            return returnValue + ")";
        }

        #endregion
    }
}

/*
 * Attributes that map a class to a table and its unique-key column, and a property to a column
 * with an optional type. The constructor values are exposed read-only for code that reads the
 * attributes by reflection.
 */
using System;

namespace NetOpenX.Rest.Core.Models.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class JXCLassAttribute : Attribute
    {
        protected string tableName;
        protected string uniqueColumn;

        public JXCLassAttribute(string _TableName, string _UniqueColumn)
        {
            this.tableName = _TableName;
            this.uniqueColumn = _UniqueColumn;
        }

        public string TableName
        {
            get { return tableName; }
        }

        public string UniqueColumn
        {
            get { return uniqueColumn; }
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class JXCLassPropertyAttribute : Attribute
    {
        protected string columnName;

        public JXCLassPropertyAttribute(string _ColumnName)
        {
            this.columnName = _ColumnName;
        }

        public string ColumnName
        {
            get { return columnName; }
        }

        /// <summary>
        /// The only settable member; it is given through a named argument where the attribute is
        /// applied, and is null otherwise.
        /// </summary>
        public Type PropertyType { get; set; }
    }
}

// Stand-in for Microsoft.Office.Project.Server.Library.Filter (Project Server 2007 client library):
// builds the filter XML that Resource.ReadResourceAssignments reads.
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;

namespace Microsoft.Office.Project.Server.Library
{
    public class Filter
    {
        /// <summary>
        /// Only the comparisons the add-in builds are defined here; the library's enum has more,
        /// such as NotEqual and GreaterThan.
        /// </summary>
        public enum FieldOperationType { Equal, GreaterThanOrEqual, LessThanOrEqual }

        public enum LogicalOperationType { And }

        public string FilterTableName { get; set; }

        public FieldCollection Fields { get; } = new FieldCollection();

        public FilterOperator Criteria { get; set; }

        public string GetXml()
        {
            var fields = new XElement("Fields");
            foreach (Field f in Fields)
                fields.Add(new XElement("Field", new XAttribute("tableName", f.TableName), new XAttribute("fieldName", f.FieldName)));
            var root = new XElement("Filter", new XAttribute("filterTableName", FilterTableName ?? ""), fields);
            if (Criteria != null)
                root.Add(new XElement("Criteria", Criteria.ToXml()));
            return root.ToString(SaveOptions.DisableFormatting);
        }

        public class FieldCollection : List<Field> { }

        public class Field
        {
            public Field(string tableName, string fieldName)
            {
                TableName = tableName;
                FieldName = fieldName;
            }

            public string TableName { get; }
            public string FieldName { get; }
        }

        public abstract class FilterOperator
        {
            internal abstract XElement ToXml();
        }

        public class FieldOperator : FilterOperator
        {
            private readonly FieldOperationType type;
            private readonly string fieldName;
            private readonly object[] values;

            public FieldOperator(FieldOperationType type, string fieldName, params object[] values)
            {
                this.type = type;
                this.fieldName = fieldName;
                this.values = values ?? new object[0];
            }

            internal override XElement ToXml()
            {
                var e = new XElement("FieldOperator", new XAttribute("fieldOperationType", type.ToString()), new XAttribute("fieldName", fieldName));
                foreach (object v in values)
                    e.Add(new XElement("Operand", Text(v)));
                return e;
            }

            private static string Text(object v)
            {
                if (v is Guid) return ((Guid)v).ToString("D");
                if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-ddTHH:mm:ss");
                if (v is bool) return XmlConvert.ToString((bool)v);
                if (v is IFormattable) return ((IFormattable)v).ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                return Convert.ToString(v);
            }
        }

        public class LogicalOperator : FilterOperator
        {
            private readonly LogicalOperationType type;
            private readonly FilterOperator[] operators;

            public LogicalOperator(LogicalOperationType type, params FilterOperator[] operators)
            {
                this.type = type;
                this.operators = operators ?? new FilterOperator[0];
            }

            internal override XElement ToXml()
            {
                var e = new XElement("LogicalOperator", new XAttribute("logicalOperationType", type.ToString()));
                foreach (FilterOperator o in operators)
                    e.Add(o.ToXml());
                return e;
            }
        }
    }
}

/*
 * Holds SQL text together with its parameters for single queries or batches. Each SqlParameter
 * stores a field, its value as text, a join condition and a sort direction.
 */
using System;
using System.Collections.Generic;

namespace Barcode_Printer
{
    [Serializable]
    public class SqlDetail
    {
        public string Sql { get; set; }
        public SqlParameters SqlParameters { get; set; }

        /// <summary>
        /// Starts with an empty SQL string and a new empty parameter list, so neither is null.
        /// </summary>
        public SqlDetail()
            : this("", new SqlParameters())
        { }

        public SqlDetail(string sql, SqlParameters sqlParameters)
        {
            this.Sql = sql;
            this.SqlParameters = sqlParameters;
        }
    }

    [Serializable]
    public class SqlDetails : List<SqlDetail>
    {
        /// <summary>
        /// Each string becomes a SqlDetail with an empty parameter list.
        /// </summary>
        public void AddRange(List<string> sqlList)
        {
            foreach (string sql in sqlList)
            {
                this.Add(new SqlDetail(sql, new SqlParameters()));
            }
        }
    }

    [Serializable]
    public class SqlParameter
    {
        public string Field { get; set; }
        public string Value { get; set; }
        public QueryCondition Condition { get; set; }
        public bool IsCommaCondition { get; set; }
        public bool AscendingOrder { get; set; }

        public SqlParameter(string field)
            : this(field, "")
        { }

        /// <summary>
        /// Defaults to AND, with the comma flag and ascending order both on. The overloads that
        /// take a condition set the comma flag off.
        /// </summary>
        public SqlParameter(string field, object value)
            : this(field, value, QueryCondition.AND, true, true)
        { }

        public SqlParameter(string field, object value, bool ascendingOrder)
            : this(field, value, QueryCondition.AND, true, ascendingOrder) { }

        public SqlParameter(string field, object value, QueryCondition condition)
            : this(field, value, condition, false, true) { }

        public SqlParameter(string field, object value, QueryCondition condition, bool ascendingOrder)
            : this(field, value, condition, false, ascendingOrder) { }

        /// <summary>
        /// The value is kept as its ToString text, so numbers and dates lose their type, and a null
        /// value throws here.
        /// </summary>
        private SqlParameter(string field, object value, QueryCondition condition, bool isCommaCondition, bool ascendingOrder)
        {
            this.Field = field;
            this.Value = value.ToString();
            this.Condition = condition;
            this.IsCommaCondition = isCommaCondition;
            this.AscendingOrder = ascendingOrder;
        }
    }

    [Serializable]
    public class SqlParameters : List<SqlParameter>
    {

    }

}

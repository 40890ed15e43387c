/*
 * Models a data query or action request that can be bound from JSON. JSonObject is the root and
 * holds Column, List, Filter and Sorting collections plus an optional Paging. Its enum properties
 * are marked with StringEnumConverter, so Json.NET writes them as member names instead of numbers
 * and reads names back. Both JSonObject and List call ApplyDefaultValues in their constructors
 * before they assign anything else.
 */
using System;
using JALNOREL.Common.Extension;
using Newtonsoft.Json;

namespace JALNOREL.Common.Models.ViewModels
{
    /// <summary>
    /// A named column with an optional caption in As and an optional Value, so it can describe
    /// either a selected field or a field with a value attached.
    /// </summary>
    public class Column
    {
        public Column()
        {

        }

        public Column(string name)
        {
            this.Name = name;
        }

        public Column(string name, string caption)
        {
            this.Name = name;
            this.As = caption;
        }

        public Column(string name, string caption, object value)
        {
            this.Name = name;
            this.As = caption;
            this.Value = value;
        }

        public string Name { get; set; }
        public string As { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// Pairs a column name with a Criteria string and a comparison value; nothing here checks the
    /// Criteria text.
    /// </summary>
    public class Filter
    {
        public Filter()
        {

        }

        public Filter(string column, string criteria, object value)
        {
            this.Column = column;
            this.Criteria = criteria;
            this.Value = value;
        }

        public string Column { get; set; }
        public string Criteria { get; set; }
        public object Value { get; set; }
    }

    /// <summary>
    /// A named list with an optional join description; ShortName can act as an alias that On refers
    /// to.
    /// </summary>
    public class List
    {
        public List()
        { 
            this.ApplyDefaultValues();  
        }
        public List(string name)
        {
            this.ApplyDefaultValues();
            this.Name = name;
        }

        /// <summary>
        /// ApplyDefaultValues runs before the assignments, so the joinType argument overrides
        /// anything it sets on JoinType.
        /// </summary>
        public List(string name, JoinType joinType, string on, string shortName)
        {
            this.ApplyDefaultValues();
            this.Name = name;
            this.JoinType = joinType;
            this.On = on;
            this.ShortName = shortName;
        }
       
        public string Name { get; set; }
        public string On { get; set; }
        public string ShortName { get; set; }
        /// <summary>
        /// The DefaultValue attribute names From as the expected join for a list created without
        /// one.
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DefaultValue(JoinType.From)]
        public JoinType JoinType { get; set; }
    }

    public class Paging
    {
        public Paging()
        {

        }

        /// <summary>
        /// PageIndex is a string while PageItems is an int, so callers must pass the page index as
        /// text.
        /// </summary>
        public Paging(int pageItem, string pageIndex)
        {
            this.PageItems = pageItem;
            this.PageIndex = pageIndex;
        }
        public int PageItems { get; set; }
        public string PageIndex { get; set; }
    }

    public class Sorting
    {
        public string Column { get; set; }
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public SortDirection Direction { get; set; }
    }

    /// <summary>
    /// Root request object; Action is marked with Select as its default and History with false.
    /// </summary>
    public class JSonObject
    {
        /// <summary>
        /// ApplyDefaultValues runs first, then all four collections are set to new empty lists, so
        /// callers can add to them at once; Paging is left null until assigned.
        /// </summary>
        public JSonObject()
        {
            this.ApplyDefaultValues();
            Columns = new System.Collections.Generic.List<Column>();
            Lists = new System.Collections.Generic.List<List>();
            Filters = new System.Collections.Generic.List<Filter>();
            Sorting = new System.Collections.Generic.List<Sorting>();
        }

        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        [System.ComponentModel.DefaultValue(ActionType.Select)]
        public ActionType Action { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool Distinct { get; set; }

        [JsonConverter(typeof(BoolConverter))]
        public bool Count { get; set; }
        public System.Collections.Generic.List<Column> Columns { get; set; }
        public System.Collections.Generic.List<List> Lists { get; set; }
        public System.Collections.Generic.List<Filter> Filters { get; set; }
        public System.Collections.Generic.List<Sorting> Sorting { get; set; }
        /// <summary>
        /// Stays null unless the caller sets it, so code that reads it must check for null.
        /// </summary>
        public Paging Paging { get; set; }
        public int Limit { get; set; }
        public string User { get; set; }
        [System.ComponentModel.DefaultValue(false)]
        public bool History { get; set; }   
        public System.Web.HttpFileCollectionBase Files { get; set; }
    }
}

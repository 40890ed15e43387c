/*
 * Holds a SQL command text, its command type and a set of named values.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace JALNOREL.Common.Models.ViewModels
{
    public class SqlParam
    {
        public SqlParam()
        {
            // NameValues starts empty; as a HashSet it drops any NameValue that its equality
            // judges a duplicate.
            NameValues = new HashSet<NameValue>();
        }
        public string SqlString { get; set; }
        /// <summary>
        /// The attribute records Text as the default for tools that read it, and the constructor
        /// does not assign CommandType.
        /// </summary>
        [DefaultValue(CommandType.Text)]
        public CommandType CommandType { get; set; }
        public bool IsContainVariableList { get; set; }       
        public HashSet<NameValue> NameValues { get; set; }
    }
}

/*
 * Holds the outcome of a data source run: result tables, output parameters, result code, message
 * and the SQL text.
 */
using JALNOREL.Common.Result;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

namespace JALNOREL.Common.Models.ViewModels
{
    public class MDataSourceResult
    {
        public NameValueCollection OutParameters { get; set; }
        public List<DataTable> Results { get; set; }
        public ResultCode ResultCode { get; set; }
        public string ResultMessage { get; set; }
        public string Sql { get; set; }

        public OperationResult ToOperationResult()
        {
            // The final code comes from this object and replaces the Success given to the
            // constructor; tables, parameters and Sql are not carried over.
            var operationResult = new OperationResult(ResultCode.Success);
            operationResult.ResultCode = this.ResultCode;
            operationResult.Text = this.ResultMessage;
            return operationResult;
        }
    }
}

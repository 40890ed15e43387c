using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace JALNOREL.Common.Models.Enumeration
{
    /// <summary>
    /// Liste sütun tipleri için kullanılmaktadır.
    /// </summary>
    public enum ListColumnType
    {
        /// <summary>
        /// Column type User
        /// </summary>
        ColumnTypeUser = 20,

        /// <summary>
        /// Column type Int
        /// </summary>
        ColumnTypeInt = 21,

        /// <summary>
        /// Column type DateTime
        /// </summary>
        ColumnTypeDateTime = 22,

        /// <summary>
        /// Column type Time
        /// </summary>
        ColumnTypeTime = 23,

        /// <summary>
        /// Column type Decimal
        /// </summary>
        ColumnTypeDecimal = 19,

        /// <summary>
        /// Column type Text
        /// </summary>
        ColumnTypeText = 1,

        /// <summary>
        /// Column type Password
        /// </summary>
        ColumnTypePassword = 17,

        /// <summary>
        /// Column type Rich Text Editor
        /// </summary>
        ColumnTypeLongHtml = 3,

        /// <summary>
        /// Column type Simple Rich Text Editor
        /// </summary>
        ColumnTypeShortHtml = 24,

        /// <summary>
        /// Column type File Url
        /// </summary>
        ColumnTypeFileAddress = 6,

        /// <summary>
        /// Column type Textarea
        /// </summary>
        ColumnTypeMultiLineText = 8,

        /// <summary>
        /// Column type Date
        /// </summary>
        ColumnTypeDate = 9,

        /// <summary>
        /// Column type Boolean
        /// </summary>
        ColumnTypeBoolean = 25,

        /// <summary>
        /// Column type File Attachment
        /// </summary>
        ColumnTypeFile = 26
    }
}

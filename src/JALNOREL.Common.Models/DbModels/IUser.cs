using System;

namespace JALNOREL.Common.Models.DbModels
{
    /// <summary>
    /// CMS kullanıcı yapısını belirleyen User base interface
    /// </summary>
    /// <typeparam name="TKey">Kullanıcı id tipi</typeparam>
    public interface IUser<out TKey>
    {
        /// <summary>
        /// Id is read-only and TKey is covariant, so an IUser&lt;string&gt; can be used as an
        /// IUser&lt;object&gt;. This does not work for value types such as int.
        /// </summary>
        TKey Id { get; }

        /// <summary>
        /// Certificate ContentId ilişkisi
        /// </summary>
        Guid ContentId { get; set; }

        /// <summary>
        /// Kullanıcı adı
        /// </summary>
        string UserName { get; set; }

        /// <summary>
        /// Parola
        /// </summary>
        string Password { get; set; }
    }
}

/*
 * Stored token record. It holds a ProtectedTicket string, the member and client Guid ids and the
 * issue and expiry dates, plus content, language, slug and audit fields.
 */
namespace Jalnorel.UI.Framework.Repository
{
    using System;

    public class Token
    {
        public int Id { get; set; }
        public Guid ContentId { get; set; }
        public Guid SiteLanguageId { get; set; }
        public string Title { get; set; }
        public string Slug { get; set; }
        public Guid CreatedBy { get; set; }
        public Guid UpdatedBy { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public Guid MemberId { get; set; }
        public Guid ClientId { get; set; }
        /// <summary>
        /// IssuedDate and ExpiresDate bound the token's validity period. This class does not check
        /// expiry.
        /// </summary>
        public DateTime IssuedDate { get; set; }
        public DateTime ExpiresDate { get; set; }
        public string ProtectedTicket { get; set; }
    }
}

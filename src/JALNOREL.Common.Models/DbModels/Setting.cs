/*
 * Site-wide settings record. It holds connection details for mail, proxy, LDAP, memcached and
 * YouTube, along with cache and authentication options, the default site language and the guest
 * user id. Most optional values are nullable, so a stored null means the value was never set.
 */
namespace JALNOREL.Common.Models.DbModels
{
    using System;

    public class Setting
    {
        public int Id { get; set; }
        public string MailServer { get; set; }
        /// <summary>
        /// Nullable ports and flags: callers must check HasValue before use.
        /// </summary>
        public Nullable<int> MailServerPort { get; set; }
        public Nullable<bool> IsMailServerAuthenticated { get; set; }
        public string MailServerUserName { get; set; }
        public string MailServerPassword { get; set; }
        public Nullable<bool> IsProxyEnabled { get; set; }
        public string ProxyServer { get; set; }
        public Nullable<int> ProxyServerPort { get; set; }
        public Nullable<bool> IsProxyServerAuthenticated { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }
        public string ManagementLogoUrl { get; set; }
        /// <summary>
        /// Integer code that selects the user authentication mode; its allowed values are not
        /// defined in this class.
        /// </summary>
        public int UserAuthenticationOption { get; set; }
        public string LdapServer { get; set; }
        /// <summary>
        /// Unlike the mail, proxy and memcached ports, the LDAP port is a string, so it must be
        /// parsed before numeric use.
        /// </summary>
        public string LdapServerPort { get; set; }
        public string LdapServerUserName { get; set; }
        public string LdapServerPassword { get; set; }
        /// <summary>
        /// Integer code that selects the data caching mode; DataCacheDuration and the memcached
        /// fields go with it.
        /// </summary>
        public int DataCacheOption { get; set; }
        public Nullable<int> DataCacheDuration { get; set; }
        public string MemCachedServer { get; set; }
        public Nullable<int> MemcachedServerPort { get; set; }
        public string MemcachedPoolName { get; set; }
        public Nullable<int> SaveTheDataInPlace { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        /// <summary>
        /// The updating user is an int here, while the other entities store users as Guids.
        /// </summary>
        public Nullable<int> UpdatedBy { get; set; }
        public string YouTubeApplicationName { get; set; }
        public string YouTubeDeveloperKey { get; set; }
        public string YouTubeUserName { get; set; }
        public string YouTubePassword { get; set; }
        public string YouTubeAccessToken { get; set; }
        public Nullable<bool> IsXsltActive { get; set; }
        public string MailTo { get; set; }
        public string MailFrom { get; set; }
        public Nullable<bool> IsMailServerSecured { get; set; }
        /// <summary>
        /// Plain ints with no foreign key objects: they hold the ids of the default SiteLanguage
        /// and the guest user.
        /// </summary>
        public int DefaultSiteLanguageId { get; set; }
        public int GuestUserId { get; set; }
    }
}

/*
 * Holds the site-wide settings in one record. The groups cover mail server, proxy, user
 * authentication with LDAP, data caching with Memcached, XSLT and YouTube credentials, plus the
 * default language and guest user. Most flags and ports are nullable, so unset values stay null
 * rather than false or zero.
 */
using System;

namespace JALNOREL.Common.Models.ViewModels
{   
	public class SettingViewModel
    {
        public int Id { get; set; }
        public string MailServer { get; set; }
        public int? MailServerPort { get; set; }
        public bool? IsMailServerAuthenticated { get; set; }
        public string MailServerUserName { get; set; }
        public string MailServerPassword { get; set; }
        public bool? IsProxyEnabled { get; set; }
        public string ProxyServer { get; set; }
        public int? ProxyServerPort { get; set; }
        public bool? IsProxyServerAuthenticated { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }
        public string ManagementLogoUrl { get; set; }
        /// <summary>
        /// UserAuthenticationOption and DataCacheOption are plain int codes; their meanings are not
        /// defined in this class.
        /// </summary>
        public int UserAuthenticationOption { get; set; }
        public string LdapServer { get; set; }
        /// <summary>
        /// LdapServerPort is a string, while the other ports are nullable ints.
        /// </summary>
        public string LdapServerPort { get; set; }
        public string LdapServerUserName { get; set; }
        public string LdapServerPassword { get; set; }
        public int DataCacheOption { get; set; }
        public int? DataCacheDuration { get; set; }
        public string MemCachedServer { get; set; }
        public string MemcachedPoolName { get; set; }
        public int? MemcachedServerPort { get; set; }
        public int? SaveTheDataInPlace { get; set; }
        public bool? IsXsltActive { get; set; }
        public string YouTubeUserName { get; set; }
        public string YouTubePassword { get; set; }
        public string YouTubeAccessToken { get; set; }
        public string YouTubeApplicationName { get; set; }
        public string YouTubeDeveloperKey { get; set; }
        public DateTime UpdateDate { get; set; }
        public Guid UpdatedBy { get; set; }
        public int DefaultSiteLanguageId { get; set; }
        public int GuestUserId { get; set; }
    }
}

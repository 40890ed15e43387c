/*
 * Lists the social login providers, Facebook and Twitter.
 */
namespace JALNOREL.Common.Models.Enumeration
{
    public enum SocialProvider
    {
        Facebook,
        Twitter
    }
}

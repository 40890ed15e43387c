/*
 * Holds the path of the token endpoint as a static string shared across the process.
 */
namespace JALNOREL.Common.Models.Enumeration
{
    public static class AuthConstant
    {
        public static string TokenEndpointPath = "/Auth/token";
    }
}

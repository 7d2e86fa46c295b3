/*
 * Carries an authority, client id and client secret as three plain strings.
 */
namespace Fentavan.iShare.Users
{
    public class IdentityConfigurationDto
    {
        public string Authority { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }
}

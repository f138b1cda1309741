/*
 * Gives a role profile's default currency code as an extension method, using "EUR" when the code
 * is null.
 */
using enolasoapclient.AldedorSvc;

namespace welnerio.Services {
	public static class BrirenexRoleProfileExtentions {
		public static string GetDefaultCurrency( this BrirenexRoleProfile BrirenexRoleProfile ) {
			if ( BrirenexRoleProfile.DefaultCurrencyCode == null ) {
				return "EUR";
			}
			return BrirenexRoleProfile.DefaultCurrencyCode;
		}
	}
}

/*
 * Holds serialisable data contracts for registration through an external provider, for domain
 * redirects, for error details and for terms acceptance. Each DataMember Name sets the camelCase
 * key used on the wire, so renaming a C# property leaves the payload unchanged, but changing a
 * Name string changes it. Terms is built through its constructor and nested inside the
 * registration request.
 */
using System.Runtime.Serialization;

namespace ALVITIA.Ident.Native.Authentication.Contracts
{
    /// <summary>
    /// Only this assembly can see this request. Besides the usual account fields, it carries the
    /// external provider's identifier, access token and provider type.
    /// </summary>
    [DataContract]
    internal class ExternalProviderRegistrationRequest
    {
		[DataMember(Name  = "identifier")]
		public string Identifier { get; set; }

		[DataMember(Name  = "accessToken")]
		public string AccessToken { get; set; }

		[DataMember(Name  = "providerType")]
		public string ProviderType { get; set; }

		[DataMember(Name  = "username")]
		public string Username { get; set; }
		
		[DataMember(Name  = "password")]
		public string Password { get; set; }

		[DataMember(Name  = "confirmPassword")]
		public string ConfirmPassword { get; set; }

		[DataMember(Name  = "emailAddress")]
		public string EmailAddress { get; set; }

		[DataMember(Name  = "registrationCountry")]
		public string RegistrationCountry { get; set; }

		[DataMember(Name  = "registrationRegion")]
		public string RegistrationRegion { get; set; }

		/// <summary>
		/// Fully qualified to the infrastructure contracts DateOfBirth type, because this file does
		/// not import that namespace.
		/// </summary>
		[DataMember(Name  = "dateOfBirth")]
        public ALVITIA.Inf.Native.Contracts.DateOfBirth DateOfBirth { get; set; }

		[DataMember(Name  = "terms")]
		public Terms Terms { get; set; }

		/// <summary>
		/// These ids are plain ints, so an unset value is 0, not absent.
		/// </summary>
		[DataMember(Name  = "campaignId")]
		public int CampaignId { get; set; }

		[DataMember(Name  = "referringAffiliateId")]
		public int ReferringAffiliateId { get; set; }

		[DataMember(Name  = "affiliateId")]
		public int AffiliateId { get; set; }

		[DataMember(Name  = "promoCode")]
		public string PromoCode { get; set; }

		[DataMember(Name  = "host")]
		public string Host { get; set; }
	}

    /// <summary>
    /// Has the same shape and wire names as the DomainRedirect in the Login namespace, but it is a
    /// separate type, so the two cannot be assigned to each other.
    /// </summary>
    [DataContract]
    public class DomainRedirect
    {
        [DataMember(Name = "redirectLoginToken")]
        public string RedirectLoginToken { get; set; }

        [DataMember(Name = "loginDomain")]
        public string LoginDomain { get; set; }
    }

	[DataContract]
	public class ErrorDetail
	{
		[DataMember(Name = "code")]
		public string Code { get; set; }

		[DataMember(Name = "defaultMessage")]
		public string DefaultMessage { get; set; }

		/// <summary>
		/// Stays null when the payload has no attributes array, so check before iterating.
		/// </summary>
		[DataMember(Name = "attributes")]
		public System.Collections.Generic.List<string> Attributes { get; set; }
	}

    /// <summary>
    /// Code that creates Terms must pass all four flags, because no parameterless constructor is
    /// declared; the setters still allow changes afterwards.
    /// </summary>
    [DataContract]
    public class Terms
    {
        public Terms(bool photoUpload, bool termsAndConditions, bool ageMinimum, bool registerForEmails)
        {
            PhotoUpload = photoUpload;
            TermsAndConditions = termsAndConditions;
            AgeMinimum = ageMinimum;
            RegisterForEmails = registerForEmails;
        }

        [DataMember(Name = "photoUpload")]
        public bool PhotoUpload { get; set; }

        [DataMember(Name = "termsAndConditions")]
        public bool TermsAndConditions { get; set; }

        [DataMember(Name = "ageMinimum")]
        public bool AgeMinimum { get; set; }

        [DataMember(Name = "registerForEmails")]
        public bool RegisterForEmails { get; set; }
    }
}

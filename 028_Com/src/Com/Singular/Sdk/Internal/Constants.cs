/*
 * Exposes the fields of the Java Constants class to managed code. Almost all of them are
 * compile-time const values copied into C#. Reading these never crosses into Java, and their
 * values are fixed in any assembly built against them. Three string fields, HttpUserAgent,
 * SdkBuildInfo and SdkVersion, are instead properties that read the Java static field through
 * _members on every access. OneSecond, OneMinute and ThirtyMinutes hold 1000, 60000 and 1800000,
 * so they count milliseconds (30 × 60000 = 1800000). ConstantsConsts is obsolete as an error, and
 * IConstantsInvoker only wraps a Java object as IConstants, with handle and class-reference
 * plumbing and no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Singular.Sdk.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/singular/sdk/internal/Constants", DoNotGenerateAcw=true)]
	public abstract class Constants : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_GROUP_ID']"
		[Register ("ADMON_AD_GROUP_ID")]
		public const string AdmonAdGroupId = (string) "ad_group_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_GROUP_NAME']"
		[Register ("ADMON_AD_GROUP_NAME")]
		public const string AdmonAdGroupName = (string) "ad_group_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_GROUP_PRIORITY']"
		[Register ("ADMON_AD_GROUP_PRIORITY")]
		public const string AdmonAdGroupPriority = (string) "ad_group_priority";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_GROUP_TYPE']"
		[Register ("ADMON_AD_GROUP_TYPE")]
		public const string AdmonAdGroupType = (string) "ad_group_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_PLACEMENT_NAME']"
		[Register ("ADMON_AD_PLACEMENT_NAME")]
		public const string AdmonAdPlacementName = (string) "ad_placement_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_PLATFORM']"
		[Register ("ADMON_AD_PLATFORM")]
		public const string AdmonAdPlatform = (string) "ad_platform";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_TYPE']"
		[Register ("ADMON_AD_TYPE")]
		public const string AdmonAdType = (string) "ad_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_UNIT_ID']"
		[Register ("ADMON_AD_UNIT_ID")]
		public const string AdmonAdUnitId = (string) "ad_unit_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_AD_UNIT_NAME']"
		[Register ("ADMON_AD_UNIT_NAME")]
		public const string AdmonAdUnitName = (string) "ad_unit_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_CURRENCY']"
		[Register ("ADMON_CURRENCY")]
		public const string AdmonCurrency = (string) "ad_currency";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_IMPRESSION_ID']"
		[Register ("ADMON_IMPRESSION_ID")]
		public const string AdmonImpressionId = (string) "ad_impression_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_IS_ADMON_REVENUE']"
		[Register ("ADMON_IS_ADMON_REVENUE")]
		public const string AdmonIsAdmonRevenue = (string) "is_admon_revenue";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_NETWORK_NAME']"
		[Register ("ADMON_NETWORK_NAME")]
		public const string AdmonNetworkName = (string) "ad_mediation_platform";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_PLACEMENT_ID']"
		[Register ("ADMON_PLACEMENT_ID")]
		public const string AdmonPlacementId = (string) "ad_placement_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_PRECISION']"
		[Register ("ADMON_PRECISION")]
		public const string AdmonPrecision = (string) "ad_precision";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_REVENUE']"
		[Register ("ADMON_REVENUE")]
		public const string AdmonRevenue = (string) "ad_revenue";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ADMON_REVENUE_EVENT_NAME']"
		[Register ("ADMON_REVENUE_EVENT_NAME")]
		public const string AdmonRevenueEventName = (string) "__ADMON_USER_LEVEL_REVENUE__";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='AD_ID_TIMEOUT']"
		[Register ("AD_ID_TIMEOUT")]
		public const long AdIdTimeout = (long) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='AMAZON_ADVERTISING_ID']"
		[Register ("AMAZON_ADVERTISING_ID")]
		public const string AmazonAdvertisingId = (string) "advertising_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='AMAZON_LIMIT_AD_TRACKING']"
		[Register ("AMAZON_LIMIT_AD_TRACKING")]
		public const string AmazonLimitAdTracking = (string) "limit_ad_tracking";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_ENDPOINT']"
		[Register ("API_ENDPOINT")]
		public const string ApiEndpoint = (string) "https://sdk-api-v1.singular.net/api/v1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_CUSTOM_USER_ID']"
		[Register ("API_TYPE_CUSTOM_USER_ID")]
		public const string ApiTypeCustomUserId = (string) "CUSTOM_USER_ID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_EVENT']"
		[Register ("API_TYPE_EVENT")]
		public const string ApiTypeEvent = (string) "EVENT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_GDPR_CONSENT']"
		[Register ("API_TYPE_GDPR_CONSENT")]
		public const string ApiTypeGdprConsent = (string) "GDPR_CONSENT";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_GDPR_UNDER_13']"
		[Register ("API_TYPE_GDPR_UNDER_13")]
		public const string ApiTypeGdprUnder13 = (string) "GDPR_UNDER_13";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_RESOLVE']"
		[Register ("API_TYPE_RESOLVE")]
		public const string ApiTypeResolve = (string) "RESOLVE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='API_TYPE_SESSION_START']"
		[Register ("API_TYPE_SESSION_START")]
		public const string ApiTypeSessionStart = (string) "SESSION_START";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ASYNC_REFERRER_ALLOWED_KEY']"
		[Register ("ASYNC_REFERRER_ALLOWED_KEY")]
		public const string AsyncReferrerAllowedKey = (string) "asyncReferrerAllowed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='CUSTOM_USER_ID_KEY']"
		[Register ("CUSTOM_USER_ID_KEY")]
		public const string CustomUserIdKey = (string) "custom_user_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='DATA_SHARING_OPTIONS']"
		[Register ("DATA_SHARING_OPTIONS")]
		public const string DataSharingOptions = (string) "data_sharing_options";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='DDL_HANDLER_TIMEOUT_SEC']"
		[Register ("DDL_HANDLER_TIMEOUT_SEC")]
		public const long DdlHandlerTimeoutSec = (long) 60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='DEFAULT_SINGULAR_LINK_DOMAIN']"
		[Register ("DEFAULT_SINGULAR_LINK_DOMAIN")]
		public const string DefaultSingularLinkDomain = (string) "sng.link";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ENCODING']"
		[Register ("ENCODING")]
		public const string Encoding = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ENV']"
		[Register ("ENV")]
		public const string Env = (string) "PROD";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='EVENT_INDEX']"
		[Register ("EVENT_INDEX")]
		public const string EventIndex = (string) "event_index";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='EVENT_MAX_PAYLOAD_ACCEPT_LENGTH']"
		[Register ("EVENT_MAX_PAYLOAD_ACCEPT_LENGTH")]
		public const int EventMaxPayloadAcceptLength = (int) 3746;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='EXTRA_ATTRIBUTES_KEY']"
		[Register ("EXTRA_ATTRIBUTES_KEY")]
		public const string ExtraAttributesKey = (string) "e";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='FCM_DEVICE_TOKEN_KEY']"
		[Register ("FCM_DEVICE_TOKEN_KEY")]
		public const string FcmDeviceTokenKey = (string) "fcm_device_token_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='FILE_WITH_APP_INSTALL_INFO']"
		[Register ("FILE_WITH_APP_INSTALL_INFO")]
		public const string FileWithAppInstallInfo = (string) "appInstallInfo";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='GCM_DEVICE_TOKEN_KEY']"
		[Register ("GCM_DEVICE_TOKEN_KEY")]
		public const string GcmDeviceTokenKey = (string) "gcm_device_token_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='GLOBAL_PROPERTIES']"
		[Register ("GLOBAL_PROPERTIES")]
		public const string GlobalProperties = (string) "global_properties";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='GLOBAL_PROPERTIES_KEY']"
		[Register ("GLOBAL_PROPERTIES_KEY")]
		public const string GlobalPropertiesKey = (string) "global_properties";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='HIGH']"
		[Register ("HIGH")]
		public const string High = (string) "high";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='HTTP_CONNECTION_TIMEOUT']"
		[Register ("HTTP_CONNECTION_TIMEOUT")]
		public const int HttpConnectionTimeout = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='HTTP_READ_TIMEOUT']"
		[Register ("HTTP_READ_TIMEOUT")]
		public const int HttpReadTimeout = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='HTTP_USER_AGENT']"
		[Register ("HTTP_USER_AGENT")]
		public static string HttpUserAgent {
			// This value is read from the Java static field on each access rather than stored as a
			// const. Every read therefore makes a JNI call and returns whatever the Java class
			// holds at that moment.
			get {
				// The field id has the form name.signature, which tells StaticFields to find a
				// static field named HTTP_USER_AGENT of JNI type java/lang/String.
				const string __id = "HTTP_USER_AGENT.Ljava/lang/String;";
			
				// GetObjectValue returns a JNI object reference to the field's current value,
				// which the next line turns into a managed string.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets GetString convert the reference and then delete it, so
				// repeated reads do not accumulate local references.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='INSTALL_REFERRER_BEGIN_TIMESTAMP_SERVER_SECONDS']"
		[Register ("INSTALL_REFERRER_BEGIN_TIMESTAMP_SERVER_SECONDS")]
		public const long InstallReferrerBeginTimestampServerSeconds = (long) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='INSTALL_REFERRER_CLICK_TIMESTAMP_SERVER_SECONDS']"
		[Register ("INSTALL_REFERRER_CLICK_TIMESTAMP_SERVER_SECONDS")]
		public const long InstallReferrerClickTimestampServerSeconds = (long) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='INSTALL_REFERRER_TIMEOUT']"
		[Register ("INSTALL_REFERRER_TIMEOUT")]
		public const long InstallReferrerTimeout = (long) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='INVALID']"
		[Register ("INVALID")]
		public const int Invalid = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='IS_REVENUE_EVENT_KEY']"
		[Register ("IS_REVENUE_EVENT_KEY")]
		public const string IsRevenueEventKey = (string) "is_revenue_event";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LARGE']"
		[Register ("LARGE")]
		public const string Large = (string) "large";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LICENSING_API_KEY']"
		[Register ("LICENSING_API_KEY")]
		public const string LicensingApiKey = (string) "singular-licensing-api";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LIMIT_DATA_SHARING']"
		[Register ("LIMIT_DATA_SHARING")]
		public const string LimitDataSharing = (string) "limit_data_sharing";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LIMIT_DATA_SHARING_KEY']"
		[Register ("LIMIT_DATA_SHARING_KEY")]
		public const string LimitDataSharingKey = (string) "limit_data_sharing";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LONG']"
		[Register ("LONG")]
		public const string Long = (string) "long";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='LOW']"
		[Register ("LOW")]
		public const string Low = (string) "low";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='MAX_LICENSING_ATTEMPTS']"
		[Register ("MAX_LICENSING_ATTEMPTS")]
		public const int MaxLicensingAttempts = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='MEDIUM']"
		[Register ("MEDIUM")]
		public const string Medium = (string) "medium";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='NORMAL']"
		[Register ("NORMAL")]
		public const string Normal = (string) "normal";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ONE_MINUTE']"
		[Register ("ONE_MINUTE")]
		public const int OneMinute = (int) 60000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='ONE_SECOND']"
		[Register ("ONE_SECOND")]
		public const int OneSecond = (int) 1000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PLATFORM']"
		[Register ("PLATFORM")]
		public const string Platform = (string) "Android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_EVENT_INDEX']"
		[Register ("PREF_EVENT_INDEX")]
		public const string PrefEventIndex = (string) "pref-event-index";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_EVENT_INDEX_KEY']"
		[Register ("PREF_EVENT_INDEX_KEY")]
		public const string PrefEventIndexKey = (string) "event-index";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_FIRST_INSTALL']"
		[Register ("PREF_FIRST_INSTALL")]
		public const string PrefFirstInstall = (string) "singular-first-install";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_INSTALL_REFERRER']"
		[Register ("PREF_INSTALL_REFERRER")]
		public const string PrefInstallReferrer = (string) "install-openUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_SESSION']"
		[Register ("PREF_SESSION")]
		public const string PrefSession = (string) "singular-pref-session";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_SINGULAR_ID']"
		[Register ("PREF_SINGULAR_ID")]
		public const string PrefSingularId = (string) "pref-singular-id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PREF_SINGULAR_ID_KEY']"
		[Register ("PREF_SINGULAR_ID_KEY")]
		public const string PrefSingularIdKey = (string) "singular-id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PRELOAD_CAMPAIGN']"
		[Register ("PRELOAD_CAMPAIGN")]
		public const string PreloadCampaign = (string) "SINGULAR_PRELOAD_CAMPAIGN";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PRELOAD_GROUP']"
		[Register ("PRELOAD_GROUP")]
		public const string PreloadGroup = (string) "SINGULAR_PRELOAD_GROUP";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='PRELOAD_SOURCE']"
		[Register ("PRELOAD_SOURCE")]
		public const string PreloadSource = (string) "SINGULAR_PRELOAD_SOURCE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUERY_ANDROID_DEEPLINK']"
		[Register ("QUERY_ANDROID_DEEPLINK")]
		public const string QueryAndroidDeeplink = (string) "_android_dl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUERY_DEEPLINK']"
		[Register ("QUERY_DEEPLINK")]
		public const string QueryDeeplink = (string) "_dl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUERY_DEEPLINK_PASSTHROUGH']"
		[Register ("QUERY_DEEPLINK_PASSTHROUGH")]
		public const string QueryDeeplinkPassthrough = (string) "_p";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUEUE_ELEMENT_MAX_SIZE']"
		[Register ("QUEUE_ELEMENT_MAX_SIZE")]
		public const int QueueElementMaxSize = (int) 32768;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUEUE_FILE_NAME']"
		[Register ("QUEUE_FILE_NAME")]
		public const string QueueFileName = (string) "api-r.dat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='QUEUE_MAX_SIZE']"
		[Register ("QUEUE_MAX_SIZE")]
		public const int QueueMaxSize = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER']"
		[Register ("REFERRER")]
		public const string Referrer = (string) "openUri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER_LINK_REQ_BODY_KEY']"
		[Register ("REFERRER_LINK_REQ_BODY_KEY")]
		public const string ReferrerLinkReqBodyKey = (string) "long_link";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER_LINK_REQ_BODY_URL_QUERY_PARAM_KEY_REF_ID']"
		[Register ("REFERRER_LINK_REQ_BODY_URL_QUERY_PARAM_KEY_REF_ID")]
		public const string ReferrerLinkReqBodyUrlQueryParamKeyRefId = (string) "referring_user_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER_LINK_REQ_BODY_URL_QUERY_PARAM_KEY_REF_NAME']"
		[Register ("REFERRER_LINK_REQ_BODY_URL_QUERY_PARAM_KEY_REF_NAME")]
		public const string ReferrerLinkReqBodyUrlQueryParamKeyRefName = (string) "referring_user_name";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER_LINK_REQ_QUERY_PARAM_KEY_SDK_KEY']"
		[Register ("REFERRER_LINK_REQ_QUERY_PARAM_KEY_SDK_KEY")]
		public const string ReferrerLinkReqQueryParamKeySdkKey = (string) "a";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REFERRER_LINK_RES_BODY_KEY']"
		[Register ("REFERRER_LINK_RES_BODY_KEY")]
		public const string ReferrerLinkResBodyKey = (string) "short_link";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='RESOLVED_SINGULAR_LINK']"
		[Register ("RESOLVED_SINGULAR_LINK")]
		public const string ResolvedSingularLink = (string) "resolved_singular_link";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_AMOUNT_KEY']"
		[Register ("REVENUE_AMOUNT_KEY")]
		public const string RevenueAmountKey = (string) "r";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_CURRENCY_KEY']"
		[Register ("REVENUE_CURRENCY_KEY")]
		public const string RevenueCurrencyKey = (string) "pcc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_EVENT_NAME']"
		[Register ("REVENUE_EVENT_NAME")]
		public const string RevenueEventName = (string) "__iap__";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_PRODUCT_CATEGORY_KEY']"
		[Register ("REVENUE_PRODUCT_CATEGORY_KEY")]
		public const string RevenueProductCategoryKey = (string) "pc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_PRODUCT_NAME_KEY']"
		[Register ("REVENUE_PRODUCT_NAME_KEY")]
		public const string RevenueProductNameKey = (string) "pn";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_PRODUCT_PRICE_KEY']"
		[Register ("REVENUE_PRODUCT_PRICE_KEY")]
		public const string RevenueProductPriceKey = (string) "pp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_PRODUCT_QUANTITY_KEY']"
		[Register ("REVENUE_PRODUCT_QUANTITY_KEY")]
		public const string RevenueProductQuantityKey = (string) "pq";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_PRODUCT_SKU_KEY']"
		[Register ("REVENUE_PRODUCT_SKU_KEY")]
		public const string RevenueProductSkuKey = (string) "pk";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_RECEIPT_KEY']"
		[Register ("REVENUE_RECEIPT_KEY")]
		public const string RevenueReceiptKey = (string) "receipt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='REVENUE_RECEIPT_SIGNATURE']"
		[Register ("REVENUE_RECEIPT_SIGNATURE")]
		public const string RevenueReceiptSignature = (string) "receipt_signature";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SDK_BUILD_INFO']"
		[Register ("SDK_BUILD_INFO")]
		public static string SdkBuildInfo {
			// Uses the same read pattern as HttpUserAgent, for SDK_BUILD_INFO. Nothing is cached,
			// so each call reflects the Java field at that time.
			get {
				// The id must match the Java field's name and type exactly, or the field lookup
				// fails at run time.
				const string __id = "SDK_BUILD_INFO.Ljava/lang/String;";
			
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SDK_VERSION']"
		[Register ("SDK_VERSION")]
		public static string SdkVersion {
			// SdkVersion is a property read from Java at run time, while VersionName above is a
			// const fixed when this assembly was built. The two are obtained in different ways and
			// are not checked against each other.
			get {
				const string __id = "SDK_VERSION.Ljava/lang/String;";
			
				// Each call creates and frees its own reference, so reading this in a loop costs
				// one JNI field read per pass.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SESSION_DEFAULT_TIMEOUT_SECONDS']"
		[Register ("SESSION_DEFAULT_TIMEOUT_SECONDS")]
		public const long SessionDefaultTimeoutSeconds = (long) 60;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SHORT_LINK_RESOLVE_TIMEOUT_SECONDS']"
		[Register ("SHORT_LINK_RESOLVE_TIMEOUT_SECONDS")]
		public const long ShortLinkResolveTimeoutSeconds = (long) 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SINGULAR_INSTALL_ID']"
		[Register ("SINGULAR_INSTALL_ID")]
		public const string SingularInstallId = (string) "singular_install_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SINGULAR_LINK']"
		[Register ("SINGULAR_LINK")]
		public const string SingularLink = (string) "singular_link";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SINGULAR_LINK_RESOLVE_REQUIRED']"
		[Register ("SINGULAR_LINK_RESOLVE_REQUIRED")]
		public const string SingularLinkResolveRequired = (string) "singular_link_resolve_required";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SINGULAR_LINK_RESOLVE_TIMEOUT']"
		[Register ("SINGULAR_LINK_RESOLVE_TIMEOUT")]
		public const string SingularLinkResolveTimeout = (string) "singular_link_resolve_timeout";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='SMALL']"
		[Register ("SMALL")]
		public const string Small = (string) "small";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='STOP_ALL_TRACKING_KEY']"
		[Register ("STOP_ALL_TRACKING_KEY")]
		public const string StopAllTrackingKey = (string) "stop_all_tracking";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='THIRTY_MINUTES']"
		[Register ("THIRTY_MINUTES")]
		public const int ThirtyMinutes = (int) 1800000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='TRACKER_EXCEPTION_ENDPOINT']"
		[Register ("TRACKER_EXCEPTION_ENDPOINT")]
		public const string TrackerExceptionEndpoint = (string) "https://exceptions.singular.net/v2/exceptions/android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public const string Unknown = (string) "unknown";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='VERSION_NAME']"
		[Register ("VERSION_NAME")]
		public const string VersionName = (string) "12.0.6";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='WAS_OPENED_AFTER_INSTALL']"
		[Register ("WAS_OPENED_AFTER_INSTALL")]
		public const string WasOpenedAfterInstall = (string) "wasOpenedAfterInstall";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='WIFI']"
		[Register ("WIFI")]
		public const string Wifi = (string) "wifi";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='WWAN']"
		[Register ("WWAN")]
		public const string Wwan = (string) "wwan";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.singular.sdk.internal']/class[@name='Constants']/field[@name='XLARGE']"
		[Register ("XLARGE")]
		public const string Xlarge = (string) "xlarge";

		/// <summary>
		/// The constructor is internal and has no parameters, so nothing outside this assembly can
		/// derive from Constants. Because the class is abstract, no instance of it is created
		/// directly.
		/// </summary>
		internal Constants ()
		{
		}

		/// <summary>
		/// Binds this class to the Java Constants class, and the three static properties read their
		/// fields through it. It is declared last, but as a static readonly field it is set during
		/// type initialization, before any of those getters can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/Constants", typeof (Constants));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.singular.sdk.internal']/interface[@name='ConstantsConsts']"
	[global::Android.Runtime.Register ("com/singular/sdk/internal/Constants", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'Constants' type. This type will be removed in a future release.", true)]
	public abstract class ConstantsConsts : global::Com.Singular.Sdk.Internal.Constants {

		/// <summary>
		/// A private constructor on an abstract class leaves no way to create or derive from
		/// ConstantsConsts. The Obsolete attribute with true makes any use of the type a compile
		/// error, so its only effect is to point callers to Constants.
		/// </summary>
		private ConstantsConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.singular.sdk.internal']/interface[@name='Constants']"
	[global::Android.Runtime.Register ("com/singular/sdk/internal/Constants", DoNotGenerateAcw=true)]
	internal class IConstantsInvoker : Java.Lang.Object, global::Com.Singular.Sdk.Internal.IConstants {

		/// <summary>
		/// Metadata for the same Java class name as Constants, but with IConstantsInvoker as its
		/// managed peer type, which ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/singular/sdk/internal/Constants", typeof (IConstantsInvoker));

		/// <summary>
		/// Class handle of the Java type, taken from _members. Validate tests each incoming
		/// instance against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. It is taken in the constructor and
		/// released in Dispose, and ThresholdClass reports it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType tell the binding runtime which Java
		/// class and managed type this wrapper stands for. The attributes hide them from the
		/// debugger and from ordinary editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class rather than java_class_ref, and the value becomes
			// zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed IConstants for a handle. The transfer argument decides whether the
		/// caller's reference is taken over or left alone.
		/// </summary>
		public static global::Com.Singular.Sdk.Internal.IConstants GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Singular.Sdk.Internal.IConstants> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor stores it. On a mismatch, the
		/// InvalidCastException names both the object's real Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.singular.sdk.internal.Constants"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference first, and then the base releases the object handle. Resetting
		/// class_ref to zero stops a repeated Dispose from deleting the same global reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs in the base-constructor argument list, so an unsuitable handle is rejected
		/// before Java.Lang.Object takes ownership as transfer directs.
		/// </summary>
		public IConstantsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor has set Handle, so the object's class can be
			// queried. Only the global copy of that class reference is kept.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference here keeps the JNI local reference table from growing
			// when many invokers are built within one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

	}
}

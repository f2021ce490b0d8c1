/*
 * Declares build-time preference contracts. IBuildPreference covers version, signing, Android and
 * iOS build settings. Each interface that extends ISuitePreference groups the keys and identifiers
 * for one third-party service. Some members are get-only and others have setters, so only the
 * settable ones can be written through these interfaces. The enums give target settings fixed
 * integer values.
 */
namespace Beltelio.Build
{
    public interface AdjustPreference : ISuitePreference
    {
        string adjustAppToken { get; set; }
        string adjustiOSInstallToken { get; set; }
        string adjustAndroidInstallToken { get; set; }
        string adjustEventTutorialToken { get; set; }
        string adjustEventRevenueToken { get; set; }
        string adjustEventShowGameResultThirdTimeToken { get; set; }
    }

    public interface AdtechStudioPreference : ISuitePreference
    {
        string adtechStudioDmid { get; }
        bool adtechStudioUseBrowserSync { get; }
    }

    public interface AndroidGCMNotificationPreference : ISuitePreference
    {
        string gcmApiKey { get; set; }
    }

    public interface AndroidIDReaderPreference : ISuitePreference
    {
        bool useIMEI { get; set; }
    }

    /// <summary>
    /// Values do not follow declaration order: NET_2_0 is 200 and NET_2_0_Subset is 198. Casts and
    /// comparisons therefore use these numbers, not member position.
    /// </summary>
    public enum ApiCompatibilityLevel
    {
        NET_2_0 = 200,
        NET_2_0_Subset = 198,
    }

    public interface GoogleAnalyticsPreference : ISuitePreference
    {
        string googleAnalyticsTrackingId { get; set; }
        string googleAnalyticsCustomerId { get; }
    }

    public interface IBuildPreference
    {
        string bundleVersion { get; }
        string buildSignature { get; }
        ApiCompatibilityLevel apiCompatibilityLevel { get; }
        int skipScenesCount { get; set; }
        /// <summary>
        /// The Android bundle version code is a string here, whereas
        /// StoreUtilPreference.versionCode is an int.
        /// </summary>
        string androidBundleVersionCode { get; set; }
        string androidKeystoreName { get; }
        string androidKeystorePass { get; }
        string androidKeyaliasName { get; }
        string androidKeyaliasPass { get; }
        bool androidUseAPKExpansionFiles { get; set; }
        bool androidUseObbCheckScene { get; }
        iOSTargetOSVersion iOSTargetOSVersion { get; }
        iOSSdkVersion iOSSdkVersion { get; }
    }

    public interface LobiCommunityPreference : ISuitePreference
    {
        string lobiGameId { get; }
        string urlScheme { get; }
    }

    public interface S3UploadPreference : ISuitePreference
    {
        string s3UploadBucketName { get; }
        string awsIdentityPoolId { get; }
    }

    public interface StoreUtilPreference : ISuitePreference
    {
        int versionCode { get; }
        string storeUtilAppStoreStoreUrl { get; }
        string storeUtilGooglePlayStoreUrl { get; }
        string storeUtilOtherStoreUrl { get; }
    }

    public interface TapjoyPreference : ISuitePreference
    {
        string tapjoyiOSAPKKey { get; }
        string tapjoyAndroidAPKKey { get; }
    }

    /// <summary>
    /// No member is 0, so default(iOSSdkVersion) matches neither named value.
    /// </summary>
    public enum iOSSdkVersion
    {
        DeviceSDK = 1,
        SimulatorSDK = 2,
    }

    /// <summary>
    /// Versions are encoded as major*100 + minor, for example iOS_4_2 = 4*100 + 2 = 402, so numeric
    /// comparison orders them. Unknown is 0 and is also the default.
    /// </summary>
    public enum iOSTargetOSVersion
    {
        Unknown = 0,
        iOS_4_0 = 400,
        iOS_4_1 = 401,
        iOS_4_2 = 402,
        iOS_5_0 = 500,
        iOS_6_0 = 600,
        iOS_7_0 = 700,
    }
}

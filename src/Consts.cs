/*
 * Holds the plugin's fixed settings as compile-time constants: a license module id, a user pin,
 * error-reporting and log endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.braleria.example/57";
        public const string ElkUrl = "https://crm4rest.elk.braleria.example";
        /// <summary>
        /// Because these are const, the values are copied into referencing assemblies when they
        /// compile, so changes need those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.2.5";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-quademex";
        public const string SourceName = "plugin";
        public const string PluginName = "QuademexPlugin";
    }
}

namespace Plugin.Extension
{
	/// <summary>
	/// Build-wide settings; changing release version or type changes how reports from this plugin
	/// are tagged and grouped.
	/// </summary>
	public static class Consts
	{
		// license id
		public const int PluginLicenseModuleId = 21016318;

		// iiko user pin
		public const string IikoUserPin = "<iiko-user-pin>";

		// sentry api
		public const string SentryDsn = "https://<sentry-key>@sentry.braleria.example/49";

		// elk api
		public const string ElkUrl = "https://crm4rest.elk.braleria.example";

		// release version
		public const string ReleaseVersion = "0.5.23";

		// release type
		public const string ReleaseType = "dev";

		// project name
		public const string ProjectName = "iiko-ixtano";

		// source name
		public const string SourceName = "plugin";

		// plugin name
		public const string PluginName = "IxtanoPlugin";
	}
}

/*
 * Maps Java class names from eight com/lanribex packages to the managed binding types that wrap
 * them, so the Xamarin.Android runtime can find a managed type for a Java object whose class lives
 * in one of those packages. RegisterPackages hands TypeManager two parallel arrays, package
 * prefixes and converter delegates, and the runtime calls the matching converter with the
 * slash-separated JNI class name. Each converter fills its package's static name table on its
 * first call and passes it to Lookup, which turns the matched managed name into a Type or returns
 * null.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Java.Interop {
	class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until its converter first runs; entries read
		/// "javaName:managedName", with '$' marking a Java nested class and '/' separating the
		/// managed nested type, as in JSONObject$Null mapped to JSONObject/Null.
		/// </summary>
		static string[] package_com_lanribex_json_mappings;

		static string[] package_com_lanribex_socialize_mappings;

		static string[] package_com_lanribex_socialize_android_mappings;

		static string[] package_com_lanribex_socialize_android_event_mappings;

		static string[] package_com_lanribex_socialize_android_login_mappings;

		static string[] package_com_lanribex_socialize_android_login_providers_mappings;

		static string[] package_com_lanribex_socialize_android_ui_mappings;

		static string[] package_com_lanribex_socialize_android_utils_mappings;

		/// <summary>
		/// Converter for com/lanribex/json: klass is the full JNI class name, e.g.
		/// "com/lanribex/json/JSONArray", which resolves to IxdaZa.Android.Json.JSONArray; a name
		/// absent from the table yields null.
		/// </summary>
		static System.Converter<string, Type> lookup_com_lanribex_json_package = (klass) => {
			// The table is built on the first call only, so a package the runtime never queries
			// never allocates one; later calls reuse the stored array.
			if (package_com_lanribex_json_mappings == null) {
				package_com_lanribex_json_mappings = new string[]{
					"com/lanribex/json/CDL:IxdaZa.Android.Json.CDL",
					"com/lanribex/json/Cookie:IxdaZa.Android.Json.Cookie",
					"com/lanribex/json/CookieList:IxdaZa.Android.Json.CookieList",
					"com/lanribex/json/HTTP:IxdaZa.Android.Json.HTTP",
					"com/lanribex/json/HTTPTokener:IxdaZa.Android.Json.HTTPTokener",
					"com/lanribex/json/JSONArray:IxdaZa.Android.Json.JSONArray",
					"com/lanribex/json/JSONException:IxdaZa.Android.Json.JSONException",
					"com/lanribex/json/JSONML:IxdaZa.Android.Json.JSONML",
					"com/lanribex/json/JSONObject:IxdaZa.Android.Json.JSONObject",
					"com/lanribex/json/JSONObject$Null:IxdaZa.Android.Json.JSONObject/Null",
					"com/lanribex/json/JSONStringer:IxdaZa.Android.Json.JSONStringer",
					"com/lanribex/json/JSONTokener:IxdaZa.Android.Json.JSONTokener",
					"com/lanribex/json/JSONWriter:IxdaZa.Android.Json.JSONWriter",
					"com/lanribex/json/XML:IxdaZa.Android.Json.XML",
					"com/lanribex/json/XMLTokener:IxdaZa.Android.Json.XMLTokener",
				};
			}
			return Lookup (package_com_lanribex_json_mappings, klass);
		};

		/// <summary>
		/// Types in com/lanribex/socialize map into the root IxdaZa.Android namespace rather than a
		/// sub-namespace, so com/lanribex/socialize/GSObject resolves to IxdaZa.Android.GSObject.
		/// </summary>
		static System.Converter<string, Type> lookup_com_lanribex_socialize_package = (klass) => {
			if (package_com_lanribex_socialize_mappings == null) {
				package_com_lanribex_socialize_mappings = new string[]{
					"com/lanribex/socialize/Base64:IxdaZa.Android.Base64",
					"com/lanribex/socialize/GSArray:IxdaZa.Android.GSArray",
					"com/lanribex/socialize/GSException:IxdaZa.Android.GSException",
					"com/lanribex/socialize/GSKeyNotFoundException:IxdaZa.Android.GSKeyNotFoundException",
					"com/lanribex/socialize/GSLogger:IxdaZa.Android.GSLogger",
					"com/lanribex/socialize/GSObject:IxdaZa.Android.GSObject",
					"com/lanribex/socialize/GSRequest:IxdaZa.Android.GSRequest",
					"com/lanribex/socialize/GSResponse:IxdaZa.Android.GSResponse",
					"com/lanribex/socialize/SigUtils:IxdaZa.Android.SigUtils",
				};
			}
			return Lookup (package_com_lanribex_socialize_mappings, klass);
		};

		/// <summary>
		/// This package also lands in the root namespace; three of its seven entries are nested
		/// Java classes, written with '$' and mapped to '/'-separated managed names.
		/// </summary>
		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_package = (klass) => {
			if (package_com_lanribex_socialize_android_mappings == null) {
				package_com_lanribex_socialize_android_mappings = new string[]{
					"com/lanribex/socialize/android/GSAPI:IxdaZa.Android.GSAPI",
					"com/lanribex/socialize/android/GSAPI$LoginBehavior:IxdaZa.Android.GSAPI/LoginBehavior",
					"com/lanribex/socialize/android/GSLoginRequest:IxdaZa.Android.GSLoginRequest",
					"com/lanribex/socialize/android/GSLoginRequest$LoginRequestType:IxdaZa.Android.GSLoginRequest/LoginRequestType",
					"com/lanribex/socialize/android/GSSession:IxdaZa.Android.GSSession",
					"com/lanribex/socialize/android/GSWebBridge:IxdaZa.Android.GSWebBridge",
					"com/lanribex/socialize/android/GSWebBridge$GSWebBridgeActions:IxdaZa.Android.GSWebBridge/GSWebBridgeActions",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_mappings, klass);
		};

		/// <summary>
		/// Single-entry table: only GSWebBridgeListener resolves, and every other name passed for
		/// this prefix yields null.
		/// </summary>
		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_event_package = (klass) => {
			if (package_com_lanribex_socialize_android_event_mappings == null) {
				package_com_lanribex_socialize_android_event_mappings = new string[]{
					"com/lanribex/socialize/android/event/GSWebBridgeListener:IxdaZa.Android.Event.GSWebBridgeListener",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_event_mappings, klass);
		};

		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_login_package = (klass) => {
			if (package_com_lanribex_socialize_android_login_mappings == null) {
				package_com_lanribex_socialize_android_login_mappings = new string[]{
					"com/lanribex/socialize/android/login/LoginProviderFactory:IxdaZa.Android.Login.LoginProviderFactory",
					"com/lanribex/socialize/android/login/ProviderSelection:IxdaZa.Android.Login.ProviderSelection",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_login_mappings, klass);
		};

		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_login_providers_package = (klass) => {
			if (package_com_lanribex_socialize_android_login_providers_mappings == null) {
				package_com_lanribex_socialize_android_login_providers_mappings = new string[]{
					"com/lanribex/socialize/android/login/providers/FacebookProvider:IxdaZa.Android.Login.Providers.FacebookProvider",
					"com/lanribex/socialize/android/login/providers/LanribexBrowserProvider:IxdaZa.Android.Login.Providers.LanribexBrowserProvider",
					"com/lanribex/socialize/android/login/providers/LanribexProvider:IxdaZa.Android.Login.Providers.LanribexProvider",
					"com/lanribex/socialize/android/login/providers/LanribexWebViewProvider:IxdaZa.Android.Login.Providers.LanribexWebViewProvider",
					"com/lanribex/socialize/android/login/providers/GooglePlusProvider:IxdaZa.Android.Login.Providers.GooglePlusProvider",
					"com/lanribex/socialize/android/login/providers/LoginProvider:IxdaZa.Android.Login.Providers.LoginProvider",
					"com/lanribex/socialize/android/login/providers/WebLoginActivity:IxdaZa.Android.Login.Providers.WebLoginActivity",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_login_providers_mappings, klass);
		};

		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_ui_package = (klass) => {
			if (package_com_lanribex_socialize_android_ui_mappings == null) {
				package_com_lanribex_socialize_android_ui_mappings = new string[]{
					"com/lanribex/socialize/android/ui/PluginPresentor:IxdaZa.Android.UI.PluginPresentor",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_ui_mappings, klass);
		};

		static System.Converter<string, Type> lookup_com_lanribex_socialize_android_utils_package = (klass) => {
			if (package_com_lanribex_socialize_android_utils_mappings == null) {
				package_com_lanribex_socialize_android_utils_mappings = new string[]{
					"com/lanribex/socialize/android/utils/SimpleRunnableQueue:IxdaZa.Android.Utils.SimpleRunnableQueue",
				};
			}
			return Lookup (package_com_lanribex_socialize_android_utils_mappings, klass);
		};

		/// <summary>
		/// Types from these packages can only be resolved through these converters after this
		/// registration has run.
		/// </summary>
		public static void RegisterPackages ()
		{
			// The two arrays are matched by index: the prefix at position i is served by the
			// converter at position i, so adding a package means adding its prefix and its
			// converter at the same position in both arrays.
			global::Java.Interop.TypeManager.RegisterPackages (
				new string[]{
					"com/lanribex/json",
					"com/lanribex/socialize",
					"com/lanribex/socialize/android",
					"com/lanribex/socialize/android/event",
					"com/lanribex/socialize/android/login",
					"com/lanribex/socialize/android/login/providers",
					"com/lanribex/socialize/android/ui",
					"com/lanribex/socialize/android/utils",
				},
				new System.Converter<string, Type>[]{
					lookup_com_lanribex_json_package,
					lookup_com_lanribex_socialize_package,
					lookup_com_lanribex_socialize_android_package,
					lookup_com_lanribex_socialize_android_event_package,
					lookup_com_lanribex_socialize_android_login_package,
					lookup_com_lanribex_socialize_android_login_providers_package,
					lookup_com_lanribex_socialize_android_ui_package,
					lookup_com_lanribex_socialize_android_utils_package,
				}
			);
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Returns the managed name from the matching "java:managed" entry in this one package
			// table, or null when javaType has no entry.
			string t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			// No entry means this package cannot supply the type, so null is returned without
			// calling Type.GetType.
			if (t == null)
				return null;
			// The managed name carries no assembly qualifier, so Type.GetType searches only the
			// calling assembly and the core library, and returns null rather than throwing when
			// the name is not found there.
			return Type.GetType (t);
		}
	}
}

/*
 * Registers with the runtime type manager a lookup for Java classes under com/sina/sso. The type
 * manager calls it to turn a Java class name into a C# Type, using a mapping table that is built
 * on first use.
 */
using System;
using System.Linq;

using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		static string[] package_com_sina_sso_mappings;

		static  Converter<string, Type> adm;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{  "com/sina/sso" },
					new Converter<string, Type>[] { lookup_com_sina_sso_package }
			);

		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null result means the class is not in the table, so null is returned without
			// calling Type.GetType.
			if (t == null)
				return null;
			return Type.GetType (t);
		}
			
		static Type lookup_com_sina_sso_package (string klass)
		{
			if (package_com_sina_sso_mappings == null) {
				// Each entry is a Java name and a C# name joined by a colon; in the Java names, $
				// marks a nested class.
				package_com_sina_sso_mappings = new string[] {
					"com/sina/sso/RemoteSSO$Stub:Com.Sina.Sso.RemoteSSOStub",
					"com/sina/sso/RemoteSSO$Stub$Proxy:Com.Sina.Sso.RemoteSSOStub/Proxy",
				};
			}

			return Lookup (package_com_sina_sso_mappings, klass);
		}

	}
}

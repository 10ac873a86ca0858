/*
 * Registers how Java class names in the spinner dialog package map to their managed wrapper types,
 * resolving them through a lazily built name table.
 */
namespace Java.Interop {
	internal class __TypeRegistrations {
		static string [] package_in_galaxyofandroid_spinerdialog_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new[] {
						"in/galaxyofandroid/spinerdialog",
				},
				new System.Converter<string, System.Type> [] {
						lookup_in_galaxyofandroid_spinerdialog_package,
				}
			);
		}

		static System.Type Lookup (string [] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java class with no entry in the table yields null, so no managed type is resolved
			// for it.
			if (type == null)
				return null;
			return System.Type.GetType (type);
		}

		static System.Type lookup_in_galaxyofandroid_spinerdialog_package (string klass)
		{
			// The table is built on the first lookup; each entry is the Java name, a colon, then
			// the managed type name.
			if (package_in_galaxyofandroid_spinerdialog_mappings == null) {
				package_in_galaxyofandroid_spinerdialog_mappings = new string [] {
					"in/galaxyofandroid/spinerdialog/ArrayAdapterWithContainsFilter:IN.GalaxyOfAndroid.SpinerDialogLib.ArrayAdapterWithContainsFilter",
					"in/galaxyofandroid/spinerdialog/SpinnerDialog:IN.GalaxyOfAndroid.SpinerDialogLib.SpinnerDialog",
				};
			}
			return Lookup (package_in_galaxyofandroid_spinerdialog_mappings, klass);
		}
	}
}

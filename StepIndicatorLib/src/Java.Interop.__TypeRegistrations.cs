/*
 * Registers a resolver with TypeManager for the Java package com/valrorex/stepindicator. When a
 * Java class name from that package needs a managed type, the resolver fills a table of
 * "java:managed" name pairs on first use, matches the name against it, and loads the managed type
 * by its name.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new[] {
						"com/valrorex/stepindicator",
					},
					new Converter<string, Type> [] {
						new Converter<string, Type> (lookup_com_valrorex_stepindicator_package),
					}
			);
		}

		static string[] package_com_valrorex_stepindicator_mappings;

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java name with no matching mapping yields null instead of a Type.
			return t == null ? null : Type.GetType (t);
		}

		static Type lookup_com_valrorex_stepindicator_package (string klass)
		{
			// The table is built only on the first call, and later calls reuse the same array.
			if (package_com_valrorex_stepindicator_mappings == null)
				package_com_valrorex_stepindicator_mappings = new string[]{
					"com/valrorex/stepindicator/StepIndicator:ValroRex.StepIndicatorLib.StepIndicator",
					"com/valrorex/stepindicator/StepIndicator$SavedState:ValroRex.StepIndicatorLib.StepIndicator/SavedState",
					"com/valrorex/stepindicator/StepIndicator$ViewPagerOnChangeListener:ValroRex.StepIndicatorLib.StepIndicator/ViewPagerOnChangeListener",
					"com/valrorex/stepindicator/StepIndicator$ViewPagerOnSelectedListener:ValroRex.StepIndicatorLib.StepIndicator/ViewPagerOnSelectedListener",
				};

			return Lookup (package_com_valrorex_stepindicator_mappings, klass);
		}
	}
}

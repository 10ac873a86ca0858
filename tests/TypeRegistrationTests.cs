/*
 * Checks that Java objects created directly through JNI come back to C# as the binding's own
 * wrapper types. It also checks that each binding assembly's registration table exists after those
 * lookups. NewJavaObject allocates an object and runs a Java constructor by JNI class name and
 * signature, and Mappings reads a private static table by reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.App;
using Android.Runtime;
using IN.GalaxyOfAndroid.SpinerDialogLib;
using ValroRex.StepIndicatorLib;
using Xunit;

public class TypeRegistrationTests
{
    static IntPtr NewJavaObject(string jniClass, string signature, params JValue[] args)
    {
        // Creation is split in two: StartCreateInstance allocates, then FinishCreateInstance runs
        // the constructor with the same signature and arguments.
        var handle = JNIEnv.StartCreateInstance(jniClass, signature, args);
        JNIEnv.FinishCreateInstance(handle, signature, args);
        return handle;
    }

    /// <summary>A registration's mapping table, which it builds on the first lookup that reaches it.</summary>
    static object Mappings(Type bindingType, string field) =>
        bindingType.Assembly.GetType("Java.Interop.__TypeRegistrations").GetField(field, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

    [Fact]
    public void JavaObjectsOfRegisteredClassesGetTheirRegisteredWrappers()
    {
        var activity = new Activity();
        var stepIndicator = NewJavaObject("com/valrorex/stepindicator/StepIndicator", "(Landroid/content/Context;)V", new JValue(activity.Handle));
        var dialog = NewJavaObject("in/galaxyofandroid/spinerdialog/SpinnerDialog", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;)V",
            new JValue(activity.Handle), new JValue(JavaList<string>.ToLocalJniHandle(new List<string> { "one" })), new JValue(JNIEnv.NewString("Steps")));

        var view = Java.Lang.Object.GetObject<Android.Views.View>(stepIndicator, JniHandleOwnership.DoNotTransfer);
        Assert.IsType<StepIndicator>(view);
        // The same handle yields the same cached wrapper, and TransferLocalRef hands the local
        // reference over to be released.
        Assert.Same(view, Java.Lang.Object.GetObject<Java.Lang.Object>(stepIndicator, JniHandleOwnership.TransferLocalRef));
        Assert.IsType<SpinnerDialog>(Java.Lang.Object.GetObject<Java.Lang.Object>(dialog, JniHandleOwnership.TransferLocalRef));
        // These are asserted after the lookups above, so each table has had its chance to be
        // built.
        Assert.NotNull(Mappings(typeof(StepIndicator), "package_com_valrorex_stepindicator_mappings"));
        Assert.NotNull(Mappings(typeof(SpinnerDialog), "package_in_galaxyofandroid_spinerdialog_mappings"));
    }
}

/*
 * Drives SpinnerDialog and ArrayAdapterWithContainsFilter through the stub Device. Its Screen()
 * lists the dialog's visible text one line at a time: the title, the search text once typed, the
 * rows that pass the filter, then the close label. Each test builds a dialog, binds a pick
 * callback and shows it. It then types or taps and checks the screen and the recorded picks; an
 * empty screen means the dialog is off.
 */
using System.Collections.Generic;
using Android.App;
using IN.GalaxyOfAndroid.SpinerDialogLib;
using Stubs;
using Xunit;

public class SpinnerDialogTests
{
    static readonly List<string> Cities = new() { "Berlin", "Bern", "Oslo", "Lisbon", "Seoul" };

    [Fact]
    public void ShowsSearchesAndReportsThePickToCSharp()
    {
        var picks = new List<(string, int)>();
        var dialog = new SpinnerDialog(new Activity(), Cities, "Pick a city", "Done");
        dialog.BindOnSpinerListener((item, position) => picks.Add((item, position)));
        dialog.SetCancellable(false);
        dialog.SetShowKeyboard(true);
        dialog.SetTitleColor(1);
        dialog.SetItemColor(2);
        dialog.SetCloseColor(3);
        dialog.SetItemDividerColor(4);
        dialog.SetSearchIconColor(5);
        dialog.SetSearchTextColor(6);
        dialog.ShowSpinerDialog();
        Assert.Equal("Pick a city\nBerlin\nBern\nOslo\nLisbon\nSeoul\nDone", Device.Screen());

        Device.Type("be");
        // Only Berlin and Bern start with "be", matched regardless of case.
        Assert.Equal("Pick a city\nbe\nBerlin\nBern\nDone", Device.Screen());
        Device.Tap("Bern");
        Assert.Equal(new[] { ("Bern", 1) }, picks);
        Assert.DoesNotContain("Pick a city", Device.Screen());
    }

    [Fact]
    public void ContainsFilterKeepsRowsThatContainTheTypedText()
    {
        var picks = new List<(string, int)>();
        var dialog = new SpinnerDialog(new Activity(), Cities, "Cities", 0);
        dialog.BindOnSpinerListener((item, position) => picks.Add((item, position)));
        dialog.SetUseContainsFilter(true);
        dialog.ShowSpinerDialog();
        Device.Type("ON");
        // With no close text passed to the constructor, the label reads Close.
        Assert.Equal("Cities\nON\nLisbon\nClose", Device.Screen());
        Device.Tap("Lisbon");
        // The reported position is the index in the full list: Lisbon is row 0 after filtering but
        // index 3 in Cities.
        Assert.Equal(new[] { ("Lisbon", 3) }, picks);
    }

    [Fact]
    public void TapWithANullActionDoesNothingAndCloseTakesTheDialogOff()
    {
        var dialog = new SpinnerDialog(new Activity(), Cities, "Nothing bound", 0, "Cancel");
        dialog.BindOnSpinerListener((System.Action<string, int>) null);
        dialog.ShowSpinerDialog();
        // The tap still dismisses the dialog even though no listener runs.
        Device.Tap("Oslo");
        Assert.Equal("", Device.Screen());

        dialog.ShowSpinerDialog();
        Assert.Contains("Nothing bound", Device.Screen());
        dialog.CloseSpinerDialog();
        Assert.Equal("", Device.Screen());
        dialog.ShowSpinerDialog();
        Device.Tap("Cancel");
        Assert.Equal("", Device.Screen());
    }

    [Fact]
    public void AdapterContainsFilterKeepsMatchingItemsIgnoringCaseAndAllForEmptyText()
    {
        var adapter = new ArrayAdapterWithContainsFilter(new Activity(), 0, Cities);
        adapter.GetContainsFilter("ER");
        // Berlin and Bern contain "er" when case is ignored; the other three cities do not.
        Assert.Equal(2, adapter.Count);
        Assert.Equal("Berlin", adapter.GetItem(0).ToString());
        Assert.Equal("Bern", adapter.GetItem(1).ToString());
        // Empty text restores all five items in their original order.
        adapter.GetContainsFilter("");
        Assert.Equal(5, adapter.Count);
        Assert.Equal("Seoul", adapter.GetItem(4).ToString());
    }
}

/*
 * Adapts a managed Action to the Java item-click listener interface. OnClick passes the item text
 * and position to the action, and does nothing when the action is null.
 */
using System;

namespace IN.GalaxyOfAndroid.SpinerDialogLib
{
    public sealed class SpinerItemClick : Java.Lang.Object, IOnSpinerItemClick
    {
        readonly Action<string, int> _actionOnClick;

        public SpinerItemClick(Action<string, int> actionOnClick)
        {
            _actionOnClick = actionOnClick;
        }

        public void OnClick(string item, int position)
        {
            _actionOnClick?.Invoke(item, position);
        }
    }
}

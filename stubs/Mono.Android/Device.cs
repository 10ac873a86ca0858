// Stand-in for the phone's screen and a user's fingers, since no device or emulator runs here: it
// reads and touches the Java-side views of the activities and shown dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using android.view;
using android.widget;

namespace Stubs
{
    public static class Device
    {
        internal static readonly List<android.app.Activity> activities = new();
        internal static readonly List<android.app.Dialog> dialogs = new();

        /// <summary>
        /// The content view of the activity started last, which covers those started before it, then
        /// the shown dialogs on top.
        /// </summary>
        static IEnumerable<View> Windows =>
            activities.TakeLast(1).Select(a => a.contentView).Concat(dialogs.Select(d => d.contentView)).Where(v => v != null);

        static List<(string text, Action tap)> Shown(View window)
        {
            var screen = new List<(string text, Action tap)>();
            window.draw(screen);
            return screen;
        }

        /// <summary>The text of what is visible, a line a view or list row.</summary>
        public static string Screen() => string.Join("\n", Windows.SelectMany(Shown).Select(s => s.text));

        /// <summary>Taps the visible view or list row that shows the text, the topmost window first.</summary>
        public static void Tap(string text)
        {
            var (_, tap) = Windows.Reverse().SelectMany(Shown).FirstOrDefault(s => s.text == text);
            if (tap == null)
                throw new InvalidOperationException($"Nothing on the screen shows \"{text}\".");
            tap();
        }

        /// <summary>Types into the top window's text field that has the focus, else its first one.</summary>
        public static void Type(string text)
        {
            var fields = Windows.Last().tree().OfType<EditText>().ToList();
            var field = fields.Contains(View.focused) ? (EditText) View.focused : fields.First();
            field.setText(field.getText() + text);
        }
    }
}

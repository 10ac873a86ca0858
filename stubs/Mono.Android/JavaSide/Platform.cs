// Stand-in for the Java side of the Android platform and the androidx fragment library: only the
// classes and methods that the libraries' Java side and the bindings call, named as in Java so
// that JNI names map onto them. Views put their text on Stubs.Device's screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Stubs;

namespace java.util
{
    internal class ArrayList : List<object>
    {
    }
}

namespace java.lang
{
    internal abstract class Enum
    {
        readonly string _name;

        /// <summary>
        /// Only the name is kept. Java's Enum constructor also takes the ordinal, which backs
        /// ordinal() and compareTo; this stub has no ordinal.
        /// </summary>
        protected Enum(string name)
        {
            _name = name;
        }

        public string name() => _name;

        public override string ToString() => _name;
    }
}

namespace android.content
{
    internal class Context
    {
    }
}

namespace android.util
{
    internal interface AttributeSet
    {
    }
}

namespace android.os
{
    internal class Bundle
    {
        readonly Dictionary<string, string> values = new();

        public Bundle()
        {
        }

        public void putString(string key, string value) => values[key] = value;

        public string getString(string key) => values.GetValueOrDefault(key);
    }
}

namespace android.app
{
    using android.view;

    /// <summary>An activity is on the screen from its start; its content view is what it shows.</summary>
    internal class Activity : android.content.Context
    {
        internal View contentView;

        /// <summary>
        /// Constructing an activity is enough to add it to Device.activities. On Android, an
        /// activity reaches the screen only once the system creates and starts it.
        /// </summary>
        public Activity()
        {
            Device.activities.Add(this);
        }

        public void setContentView(View view) => contentView = view;
    }

    internal class Dialog
    {
        internal View contentView;
        internal readonly int themeResId;
        internal bool cancelable = true;

        public Dialog(android.content.Context context, int themeResId)
        {
            this.themeResId = themeResId;
        }

        public void setContentView(View view) => contentView = view;

        public void setCancelable(bool flag) => cancelable = flag;

        public void show()
        {
            if (!Device.dialogs.Contains(this))
                Device.dialogs.Add(this);
        }

        public void dismiss() => Device.dialogs.Remove(this);
    }
}

namespace android.view
{
    internal class View
    {
        public const int VISIBLE = 0;
        public const int GONE = 8;

        public delegate void OnClickListener(View v);

        internal static View focused;

        int visibility = VISIBLE;
        int backgroundResource;
        OnClickListener onClickListener;

        public View(android.content.Context context)
        {
        }

        public void setVisibility(int visibility) => this.visibility = visibility;

        public void setBackgroundResource(int resid) => backgroundResource = resid;

        public void setOnClickListener(OnClickListener l) => onClickListener = l;

        public bool performClick()
        {
            onClickListener?.Invoke(this);
            return onClickListener != null;
        }

        /// <summary>
        /// Focus always moves here, and the call always returns true. Android's requestFocus
        /// returns false and leaves focus where it was if the view is not focusable or not visible.
        /// </summary>
        public bool requestFocus()
        {
            focused = this;
            return true;
        }

        /// <summary>What the view shows, and what a tap on each piece does, when it is visible.</summary>
        internal void draw(List<(string text, Action tap)> screen)
        {
            if (visibility == VISIBLE)
                onDraw(screen);
        }

        protected virtual void onDraw(List<(string text, Action tap)> screen)
        {
        }

        internal virtual IEnumerable<View> tree()
        {
            yield return this;
        }
    }

    internal class ViewGroup : View
    {
        readonly List<View> children = new();

        public ViewGroup(android.content.Context context) : base(context)
        {
        }

        public void addView(View child) => children.Add(child);

        protected override void onDraw(List<(string text, Action tap)> screen) => children.ForEach(c => c.draw(screen));

        internal override IEnumerable<View> tree() => base.tree().Concat(children.SelectMany(c => c.tree()));
    }
}

namespace android.widget
{
    using android.content;
    using android.view;

    internal class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    internal class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    internal class TextView : View
    {
        public delegate void TextWatcher(string text);

        string text = "";
        int textColor;
        TextWatcher watchers;

        public TextView(Context context) : base(context)
        {
        }

        public virtual void setText(string text)
        {
            this.text = text ?? "";
            watchers?.Invoke(this.text);
        }

        public string getText() => text;

        public void setTextColor(int color) => textColor = color;

        public void addTextChangedListener(TextWatcher watcher) => watchers += watcher;

        protected override void onDraw(List<(string text, Action tap)> screen)
        {
            if (text.Length > 0)
                screen.Add((text, () => performClick()));
        }
    }

    internal class EditText : TextView
    {
        int maxLength = int.MaxValue;

        public EditText(Context context) : base(context)
        {
        }

        public void setMaxLength(int length) => maxLength = length;

        public override void setText(string text) => base.setText(text != null && text.Length > maxLength ? text.Substring(0, maxLength) : text);

        protected override void onDraw(List<(string text, Action tap)> screen)
        {
            if (getText().Length > 0)
                screen.Add((getText(), () => requestFocus()));
        }
    }

    internal class ImageView : View
    {
        int colorFilter;

        public ImageView(Context context) : base(context)
        {
        }

        public void setColorFilter(int color) => colorFilter = color;
    }

    /// <summary>A list: a row a visible item of its adapter.</summary>
    internal class ListView : View
    {
        public delegate void OnItemClickListener(int position);

        ArrayAdapter adapter;
        OnItemClickListener onItemClickListener;
        int itemTextColor, dividerColor;

        public ListView(Context context) : base(context)
        {
        }

        public void setAdapter(ArrayAdapter adapter) => this.adapter = adapter;

        public void setOnItemClickListener(OnItemClickListener listener) => onItemClickListener = listener;

        public void setItemTextColor(int color) => itemTextColor = color;

        public void setDividerColor(int color) => dividerColor = color;

        protected override void onDraw(List<(string text, Action tap)> screen)
        {
            // If no adapter has been set, drawing throws at adapter.getCount(). Android's ListView
            // shows no rows in that case.
            for (int i = 0; i < adapter.getCount(); i++) {
                int position = i;
                screen.Add((adapter.getItem(i).ToString(), () => onItemClickListener?.Invoke(position)));
            }
        }
    }

    /// <summary>Holds the items, and those of them that its last filtering kept.</summary>
    internal class ArrayAdapter
    {
        protected readonly List<object> originalItems;
        protected List<object> items;

        public ArrayAdapter(Context context, int resource, java.util.ArrayList objects)
        {
            // The list is copied, so items added to the ArrayList later never appear. Android's
            // ArrayAdapter keeps the list it is given and shows later changes after
            // notifyDataSetChanged.
            originalItems = new List<object>(objects);
            items = new List<object>(objects);
        }

        public virtual int getCount() => items.Count;

        public virtual object getItem(int position) => items[position];

        /// <summary>The filter that keeps the items that start with the text, ignoring case.</summary>
        public Filter getFilter() => new Filter(this);

        internal sealed class Filter
        {
            readonly ArrayAdapter adapter;

            internal Filter(ArrayAdapter adapter)
            {
                this.adapter = adapter;
            }

            /// <summary>
            /// Filtering here replaces the items at once and matches only a prefix of the whole
            /// string. Android's ArrayAdapter filters on a worker thread, publishes the result
            /// later, and also keeps an item if any of its space-separated words starts with the
            /// text.
            /// </summary>
            public void filter(string constraint) =>
                adapter.items = adapter.originalItems.Where(i => i.ToString().StartsWith(constraint ?? "", StringComparison.OrdinalIgnoreCase)).ToList();
        }
    }
}

namespace androidx.fragment.app
{
    internal class Fragment
    {
    }

    internal class FragmentManager
    {
    }

    internal class FragmentActivity : android.app.Activity
    {
        readonly FragmentManager fragmentManager = new();

        public FragmentActivity()
        {
        }

        public FragmentManager getSupportFragmentManager() => fragmentManager;
    }

    internal abstract class FragmentStatePagerAdapter
    {
        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
        }

        public abstract int getCount();

        public abstract Fragment getItem(int position);
    }
}

// Stand-in for the Java side of the searchable spinner dialog library (in.galaxyofandroid.spinerdialog),
// which can't be had here: written from the binding's names and comments, doing the work they name.
using System;
using System.Linq;
using android.app;
using android.widget;

namespace @in.galaxyofandroid.spinerdialog
{
    internal interface OnSpinerItemClick
    {
        void onClick(string item, int position);
    }

    internal class ArrayAdapterWithContainsFilter : ArrayAdapter
    {
        public ArrayAdapterWithContainsFilter(Activity context, int items_view, java.util.ArrayList items) : base(context, items_view, items)
        {
        }

        /// <summary>Keeps the items that contain the text, ignoring case; all of them for empty text.</summary>
        public void getContainsFilter(string charText) =>
            items = originalItems.Where(i => i.ToString().Contains(charText, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    /// <summary>A dialog with a title, a search field, the list of items and a close button.</summary>
    internal class SpinnerDialog
    {
        const string DEFAULT_CLOSE_TITLE = "Close";

        readonly Activity context;
        readonly java.util.ArrayList items;
        readonly string dTitle, closeTitle;
        readonly int style;
        OnSpinerItemClick onSpinerItemClick;
        Dialog alertDialog;
        bool cancellable = true, showKeyboard, useContainsFilter;
        int titleColor, itemColor, closeColor, itemDividerColor, searchIconColor, searchTextColor;

        public SpinnerDialog(Activity activity, java.util.ArrayList items, string dialogTitle) : this(activity, items, dialogTitle, 0, DEFAULT_CLOSE_TITLE)
        {
        }

        public SpinnerDialog(Activity activity, java.util.ArrayList items, string dialogTitle, int style) : this(activity, items, dialogTitle, style, DEFAULT_CLOSE_TITLE)
        {
        }

        public SpinnerDialog(Activity activity, java.util.ArrayList items, string dialogTitle, string closeTitle) : this(activity, items, dialogTitle, 0, closeTitle)
        {
        }

        public SpinnerDialog(Activity activity, java.util.ArrayList items, string dialogTitle, int style, string closeTitle)
        {
            context = activity;
            this.items = items;
            dTitle = dialogTitle;
            this.style = style;
            this.closeTitle = closeTitle;
        }

        public void bindOnSpinerListener(OnSpinerItemClick onSpinerItemClick1) => onSpinerItemClick = onSpinerItemClick1;

        public void setCancellable(bool cancellable) => this.cancellable = cancellable;

        public void setShowKeyboard(bool showKeyboard) => this.showKeyboard = showKeyboard;

        public void setUseContainsFilter(bool useContainsFilter) => this.useContainsFilter = useContainsFilter;

        public void setTitleColor(int titleColor) => this.titleColor = titleColor;

        public void setItemColor(int itemColor) => this.itemColor = itemColor;

        public void setCloseColor(int closeColor) => this.closeColor = closeColor;

        public void setItemDividerColor(int itemDividerColor) => this.itemDividerColor = itemDividerColor;

        public void setSearchIconColor(int searchIconColor) => this.searchIconColor = searchIconColor;

        public void setSearchTextColor(int searchTextColor) => this.searchTextColor = searchTextColor;

        public void showSpinerDialog()
        {
            var title = new TextView(context);
            title.setText(dTitle);
            title.setTextColor(titleColor);
            var searchIcon = new ImageView(context);
            searchIcon.setColorFilter(searchIconColor);
            var searchBox = new EditText(context);
            searchBox.setTextColor(searchTextColor);
            var adapter = new ArrayAdapterWithContainsFilter(context, 0, items);
            var listView = new ListView(context);
            listView.setAdapter(adapter);
            listView.setItemTextColor(itemColor);
            listView.setDividerColor(itemDividerColor);
            var close = new TextView(context);
            close.setText(closeTitle);
            close.setTextColor(closeColor);

            searchBox.addTextChangedListener(text => {
                if (useContainsFilter)
                    adapter.getContainsFilter(text);
                else
                    adapter.getFilter().filter(text);
            });
            listView.setOnItemClickListener(position => {
                var selected = adapter.getItem(position).ToString();
                onSpinerItemClick?.onClick(selected, items.IndexOf(selected));
                closeSpinerDialog();
            });
            close.setOnClickListener(v => closeSpinerDialog());

            var layout = new LinearLayout(context);
            layout.addView(title);
            layout.addView(searchIcon);
            layout.addView(searchBox);
            layout.addView(listView);
            layout.addView(close);
            alertDialog = new Dialog(context, style);
            alertDialog.setContentView(layout);
            alertDialog.setCancelable(cancellable);
            if (showKeyboard)
                searchBox.requestFocus();
            alertDialog.show();
        }

        public void closeSpinerDialog() => alertDialog?.dismiss();
    }
}

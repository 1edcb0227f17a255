// The device's own side: what a user does on the screen (tap, type, swipe, menus, back) and what the device shows.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Support.V4.View;
using Android.Text.Method;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public static partial class Device
    {
        // Runs a user's action on the main thread, then waits for the app to settle.
        static bool Act(Action action)
        {
            Main.Run(() =>
            {
                Toasts.Clear();
                lock (SentIntents) sentMark = SentIntents.Count;
                Frame();
                action();
            });
            return Idle();
        }

        // The index-th visible view of the current screen with the Resource.Id name id.
        public static View Find(string id, int index = 0)
        {
            View found = null;
            Main.Run(() =>
            {
                var n = Res.Id("id/" + id);
                found = n == 0 || Activity == null ? null : Visible(Activity.Root).Where(v => v.Id == n).ElementAtOrDefault(index);
            });
            return found;
        }

        static View Need(string id, int index = 0) => Find(id, index) ?? throw new ArgumentException("No visible view #" + id + (index > 0 ? " " + index : ""));
        static T Need<T>(string id) where T : View => Need(id) as T ?? throw new ArgumentException("#" + id + " is no " + typeof(T).Name);

        // A dialog's buttons by their which (-1, -2, -3).
        static readonly string[] DialogButtons = { "positive", "negative", "neutral" };

        // A tap on the view with that id, or on row ROW of a list (or the ROW-th view with the id). The pseudo-ids
        // "tabs" and "navigation" pick an action bar tab or navigation item, "dialog" an item and "positive",
        // "negative", "neutral" a button of the dialog on top.
        public static bool Tap(string id, int row = -1) => Act(() =>
        {
            var d = Dialogs.LastOrDefault();
            var button = -1 - Array.IndexOf(DialogButtons, id);
            if (d != null && (id == "dialog" || button < 0)) { d.Click(id == "dialog" ? row : button); return; }
            if (d != null) throw new ArgumentException("A dialog is showing: tap dialog ROW, positive, negative or neutral");
            var bar = (Activity ?? throw new ArgumentException("No activity")).ActionBar;
            if (id == "tabs") { bar.SelectTab(bar.Tabs.ElementAtOrDefault(row) ?? throw new ArgumentException("No tab " + row)); return; }
            if (id == "navigation") { bar.SetSelectedNavigationItem(row); return; }
            // A tap in a list row reaches no further than the row.
            for (var v = Target(id, row).View; v != null; v = v.ParentGroup)
            {
                if (v.ParentGroup is AdapterView && !v.Clickable) return;
                if (!v.Clickable) continue;
                if (!v.Enabled || v.DispatchTouch(new MotionEvent(MotionEventActions.Down, 0, 0, v.Left, v.Top))
                    | v.DispatchTouch(new MotionEvent(MotionEventActions.Up, 0, 0, v.Left, v.Top))) return;
                v.PerformClick();
                return;
            }
        });

        // A long press: the long-click listeners, else the context menu of the view (of the row for a list).
        public static bool LongTap(string id, int row = -1) => Act(() =>
        {
            var (v, list, position) = Target(id, row);
            if (v.PerformLongClick()) return;
            var owner = (list ?? v).MenuOwner;
            if (owner == null) return;
            var menu = new Android.Views.Menu(owner) { Info = list == null ? null : new AdapterView.AdapterContextMenuInfo(v, position, list.RawAdapter.GetItemId(position)) };
            if (owner is Android.App.Fragment f) f.OnCreateContextMenu(menu, list ?? v, menu.Info);
            else ((Activity)owner).OnCreateContextMenu(menu, list ?? v, menu.Info);
            if (menu.Items.Any(i => i.IsVisible)) ContextMenu = menu;
        });

        // The view, or for a list its row view with the row's position.
        static (View View, AdapterView List, int Position) Target(string id, int row)
        {
            var v = Need(id, row > 0 && !(Find(id) is AdapterView) ? row : 0);
            if (!(v is AdapterView list) || row < 0) return (v, null, -1);
            var position = row + ((v as ListView)?.HeaderViewsCount ?? 0);
            return (list.GetChildAt(position) ?? throw new ArgumentException("No row " + row + " in #" + id), list, position);
        }

        public static bool Type(string id, string text) => Act(() => Need<EditText>(id).Text = text);

        // The keyboard's action key (Done) in a text field.
        public static bool Enter(string id) => Act(() => Need<TextView>(id).OnEditorAction(Android.Views.InputMethods.ImeAction.Done));

        public static bool Swipe(string id, int page) => Act(() => Need<ViewPager>(id).SetCurrentItem(page, true));

        // A touch event at (x, y) within the view, as a finger would give it.
        public static bool Touch(string id, MotionEventActions action, float x, float y) => Act(() =>
        {
            var v = Need(id);
            v.DispatchTouch(new MotionEvent(action, x, y, x + v.Left, y + v.Top));
        });

        // Picks an item (by its Resource.Id name) of the popup menu, context menu, action mode or options menu shown.
        public static bool Menu(string itemId) => Act(() =>
        {
            var n = Res.Id("id/" + itemId);
            IMenuItem Item(Android.Views.Menu m) => m?.Items.FirstOrDefault(i => i.ItemId == n && i.IsVisible);
            var a = Activity ?? throw new ArgumentException("No activity");
            if (Item(Popup?.Items) is IMenuItem p) Popup.Pick(p);
            else if (Item(ContextMenu) is IMenuItem c)
            {
                var owner = ContextMenu.Owner;
                ContextMenu = null;
                if (!a.OnContextItemSelected(c)) (owner as Android.App.Fragment)?.OnContextItemSelected(c);
            }
            else if (Item(a.Mode?.Menu) is IMenuItem m) a.Mode.Callback.OnActionItemClicked(a.Mode, m);
            else if (Item(a.OptionsMenu()) is IMenuItem o) a.Selected(o);
            else throw new ArgumentException("No menu item #" + itemId);
        });

        // The back key: it closes a menu, a dialog or an action mode first, then goes to the activity.
        public static bool Back() => Act(() =>
        {
            if (Popup != null) Popup.Dismiss();
            else if (ContextMenu != null) ContextMenu = null;
            else if (Dialogs.Count > 0) { if (Dialogs[^1].Cancelable) Dialogs[^1].Cancel(); }
            else if (Activity?.Mode != null) Activity.Mode.Finish();
            else Activity?.OnBackPressed();
        });

        // A key event is given as KEY_EVENT=ACTION:KEYCODE, e.g. KEY_EVENT=up:MediaPlayPause.
        public static bool Broadcast(string action, IDictionary<string, string> extras = null) => Act(() =>
        {
            var i = new Intent(action);
            foreach (var kv in extras ?? new Dictionary<string, string>())
            {
                var parts = kv.Value.Split(':');
                if (kv.Key == "KEY_EVENT" || kv.Key == Intent.ExtraKeyEvent)
                    i.PutExtra(Intent.ExtraKeyEvent, new KeyEvent(Enum.Parse<KeyEventActions>(parts[0], true), Enum.Parse<Keycode>(parts[^1], true)));
                else i.PutExtra(kv.Key, kv.Value);
            }
            Broadcast(i);
        });

        // Starts the app's activity of that class name (short or full) by an explicit intent with string extras, as another
        // part of the app would.
        public static bool StartActivity(string name, IDictionary<string, string> extras) => Act(() =>
        {
            var type = Classes<Activity>().FirstOrDefault(t => t.Name == name || t.FullName == name) ?? throw new ArgumentException("No activity " + name);
            var i = new Intent((Context)Activity ?? App, type);
            foreach (var kv in extras) i.PutExtra(kv.Key, kv.Value);
            StartActivity(i, Activity, null, -1);
        });

        // A tap on the notification with that id, or on its action button with that title.
        public static bool Notification(int id, string action = null) => Act(() =>
        {
            Notification n;
            lock (Shown) n = Shown.GetValueOrDefault(id) ?? throw new ArgumentException("No notification #" + id);
            var intent = action == null ? n.ContentIntent : n.Actions.FirstOrDefault(a => a.Title == action).Intent;
            (intent ?? throw new ArgumentException("Nothing to tap")).Send();
        });

        // Another app takes or gives back the audio focus: loss, transient, duck or gain.
        public static bool AudioFocus(string change) => Act(() =>
        {
            var focus = change switch
            {
                "loss" => Android.Media.AudioFocus.Loss, "transient" => Android.Media.AudioFocus.LossTransient,
                "duck" => Android.Media.AudioFocus.LossTransientCanDuck, "gain" => Android.Media.AudioFocus.Gain,
                _ => throw new ArgumentException("loss, transient, duck or gain")
            };
            (SystemService(Context.AudioService, App) as Android.Media.AudioManager).Holder?.OnAudioFocusChange(focus);
        });

        // Sets the network ("wifi", "cellular" or "none") and tells the app as a phone does; then the connections over the
        // network before are cut.
        public static bool Network(string kind) => Act(() =>
        {
            NetworkKind = kind == "wifi" ? ConnectivityType.Wifi : kind == "cellular" ? ConnectivityType.Mobile
                : kind == "none" ? null : throw new ArgumentException("wifi, cellular or none");
            Broadcast(new Intent("android.net.conn.CONNECTIVITY_CHANGE"));
            var before = connections;
            connections = new System.Threading.CancellationTokenSource();
            if (NetworkKind == null) connections.Cancel();
            before.Cancel();
        });

        public static IList<string> Notifications()
        {
            lock (Shown) return Shown.Select(kv => "#" + kv.Key + " " + kv.Value).ToList();
        }

        // The screen as text: the activity, its action bar, one line a visible view indented by depth (list rows as their
        // adapter renders them), then menus, dialog, toasts and the intents that left the app since the last action.
        public static string Screen()
        {
            var s = new StringBuilder();
            Main.Run(() =>
            {
                Frame();
                var a = Activity;
                if (a == null) { s.AppendLine("no activity"); return; }
                s.AppendLine("activity " + a.GetType().Name);
                if ((a.Window.Attributes.Flags & WindowManagerFlags.KeepScreenOn) != 0) s.AppendLine("window keeps the screen on");
                var bar = a.ActionBar;
                if (!a.NoTitle)
                {
                    s.AppendLine("ActionBar" + (bar.ShowTitle ? " \"" + bar.Title + "\"" : ""));
                    if (bar.NavigationMode == ActionBarNavigationMode.Tabs)
                        s.AppendLine("  tabs: " + string.Join(" | ", bar.Tabs.Select(t => t == bar.SelectedTab ? "[" + t.Text + "]" : t.Text)));
                    if (bar.NavigationMode == ActionBarNavigationMode.List && bar.ListAdapter != null)
                        s.AppendLine("  navigation: " + string.Join(" | ", Enumerable.Range(0, bar.ListAdapter.Count).Select(i =>
                            Texts(bar.ListAdapter.GetView(i, null, a.Root)) is var t && i == bar.ListSelected ? "[" + t + "]" : t)));
                }
                foreach (var (v, depth) in Tree(a.Root, -1).Skip(1)) s.Append(new string(' ', 2 * depth)).AppendLine(Line(v));
                MenuLines(s, "menu", a.Mode == null ? a.OptionsMenu() : a.Mode.Menu);
                MenuLines(s, "popup", Popup?.Items);
                MenuLines(s, "context menu", ContextMenu);
                foreach (var d in Dialogs)
                {
                    s.AppendLine("dialog" + (d.Title == null ? "" : " \"" + d.Title + "\"") + (d.Message == null ? "" : ": " + d.Message));
                    for (var i = 0; i < (d.Items?.Length ?? 0); i++) s.AppendLine("  [" + i + "] " + d.Items[i]);
                    foreach (var b in d.Buttons) s.AppendLine("  " + DialogButtons[-1 - b.Key] + " \"" + b.Value.Text + "\"");
                }
                foreach (var t in Toasts) s.AppendLine("toast \"" + t + "\"");
                lock (SentIntents) foreach (var i in SentIntents.Skip(sentMark)) s.AppendLine("intent " + i);
            });
            return s.ToString();
        }

        static void MenuLines(StringBuilder s, string kind, Android.Views.Menu m)
        {
            foreach (var i in m?.Items.Where(i => i.IsVisible) ?? new Android.Views.Menu.Item[0])
                s.AppendLine(kind + " #" + Name(i.ItemId) + " \"" + i.Title + "\"");
        }

        static string Name(int id) => Res.Name(id)?.Substring(3) ?? id.ToString();

        static string Texts(View v) => string.Join(" ", Visible(v).OfType<TextView>().Select(t => t.Text).Where(t => t != ""));

        static string Line(View v)
        {
            var s = v.GetType().Name;
            if (v.ParentGroup is ListView list)
            {
                var row = list.GetPositionForView(v) - list.HeaderViewsCount;
                if (row >= 0 && row < list.RawAdapter?.Count) s = "[" + row + "] " + s;
            }
            if (v.Id != View.NoId) s += " #" + Name(v.Id);
            if (v is CompoundButton b) s += b.Checked ? " [x]" : " [ ]";
            if (v is TextView t)
            {
                s += " \"" + (t.TransformationMethod is PasswordTransformationMethod ? new string('*', t.Text.Length) : t.Text.Replace("\n", "\\n")) + "\"";
                if (t.Text == "" && t.Hint != null) s += " hint \"" + t.Hint + "\"";
            }
            if (v is ImageView image && (image.ImageId != 0 || image.Bitmap != null))
                s += image.Bitmap != null ? " (image " + image.Bitmap.Width + "x" + image.Bitmap.Height + ")" : " @" + Res.Name(image.ImageId);
            else if (v.ImageId != 0) s += " @" + Res.Name(v.ImageId);
            if (v is ViewPager p && p.Adapter != null) s += " (page " + p.CurrentItem + " of " + p.Adapter.Count + ")";
            if (!v.Enabled) s += " (disabled)";
            return s;
        }
    }
}

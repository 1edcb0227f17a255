// The home screen's widgets: one of the app's placed as a launcher does, each shown as its provider last sent its views
// (before that, its initial layout), and a tap on one of those views.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Appwidget;
using Android.Content;
using Android.Widget;

namespace StandIn
{
    public static partial class Device
    {
        const string WidgetInfo = "android.appwidget.provider";

        // Places a widget of the app's provider of that class name (its only one when null): the provider is told that it
        // is enabled, for its first widget, and then gets the update for the new one.
        public static bool AddWidget(string provider = null) => Act(() =>
        {
            var type = Classes<AppWidgetProvider>().Where(t => t.GetCustomAttributes<MetaDataAttribute>().Any(m => m.Name == WidgetInfo))
                .FirstOrDefault(t => provider == null || t.Name == provider) ?? throw new ArgumentException("No widget " + provider);
            int id;
            bool first;
            lock (Widgets.Placed)
            {
                id = Widgets.Placed.Keys.DefaultIfEmpty(0).Max() + 1;
                first = !Widgets.Placed.ContainsValue(type);
                Widgets.Placed[id] = type;
            }
            if (first) Broadcast(new Intent(App, type).SetAction(AppWidgetProvider.ActionAppwidgetEnabled));
            Broadcast(new Intent(App, type).SetAction(AppWidgetProvider.ActionAppwidgetUpdate).PutExtra(AppWidgetManager.ExtraAppwidgetIds, new[] { id }));
        });

        // Each widget (#id and provider), then one line a visible view, as the screen shows them.
        public static string WidgetScreen()
        {
            var s = new StringBuilder();
            Main.Run(() =>
            {
                foreach (var (id, views) in PlacedViews())
                {
                    s.AppendLine("widget #" + id + " " + Widgets.Placed[id].Name);
                    foreach (var (v, depth) in Tree(views.Apply(App), 0).Skip(1)) s.Append(new string(' ', 2 * depth)).AppendLine(Line(v));
                }
            });
            return s.Length == 0 ? "no widgets\n" : s.ToString();
        }

        // A tap on the visible view of that id on widget #widget (the first one when 0): the click its provider set on it,
        // or else on the nearest view around it that has one.
        public static bool TapWidget(string id, int widget = 0) => Act(() =>
        {
            var views = PlacedViews().FirstOrDefault(w => widget == 0 || w.Id == widget).Views ?? throw new ArgumentException("No widget #" + widget);
            var n = Res.Id("id/" + id);
            for (var v = Visible(views.Apply(App)).FirstOrDefault(v => v.Id == n && n != 0); ; v = v.ParentGroup)
            {
                if (v == null) throw new ArgumentException("Nothing to tap at #" + id);
                if (views.Clicks.TryGetValue(v.Id, out var click))
                {
                    click.Send();
                    return;
                }
            }
        });

        static List<(int Id, RemoteViews Views)> PlacedViews()
        {
            lock (Widgets.Placed)
                return Widgets.Placed.OrderBy(p => p.Key).Select(p => (p.Key, Widgets.Views.GetValueOrDefault(p.Key) ?? new RemoteViews(Package, InitialLayout(p.Value)))).ToList();
        }

        // The initialLayout of the provider's widget info (its android.appwidget.provider meta-data, an xml resource).
        static int InitialLayout(Type provider)
        {
            var info = provider.GetCustomAttributes<MetaDataAttribute>().First(m => m.Name == WidgetInfo).Resource;
            var xml = Res.Xml("xml", Res.Id(info.Substring(1), true));
            return Res.Ref((string)xml.Attribute(System.Xml.Linq.XName.Get("initialLayout", "http://schemas.android.com/apk/res/android")));
        }
    }
}

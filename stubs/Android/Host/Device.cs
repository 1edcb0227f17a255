// The device's own side, public for the host (the device program and the tests): it starts an app and works its screens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public static partial class Device
    {
        internal static Assembly AppAssembly;
        // The app's types; and those of the app, what it brings along (the stand-ins of other apps' services among
        // them) and the device's own classes. Read once at the start.
        static Type[] appTypes, installedTypes;
        internal static Application App;
        internal static Resources Res;
        internal static string Package;
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly List<string> Toasts = new List<string>();
        internal static readonly List<Intent> SentIntents = new List<Intent>();
        internal static readonly SortedDictionary<int, Notification> Shown = new SortedDictionary<int, Notification>();
        static readonly List<(PendingIntent Intent, long At)> Alarms = new List<(PendingIntent, long)>();
        static System.Threading.Timer alarmTimer;
        internal static readonly Dictionary<Type, Service> Services = new Dictionary<Type, Service>();
        internal static readonly Dictionary<IServiceConnection, Service> Bound = new Dictionary<IServiceConnection, Service>();
        internal static readonly Dictionary<string, Java.Lang.Object> SystemServices = new Dictionary<string, Java.Lang.Object>();
        internal static ConnectivityType? NetworkKind = ConnectivityType.Wifi;
        static System.Threading.CancellationTokenSource connections = new System.Threading.CancellationTokenSource();
        internal static Android.Appwidget.AppWidgetManager Widgets;
        internal static PopupMenu Popup;
        internal static Android.Views.Menu ContextMenu;
        static readonly Dictionary<(string, bool), Type> Found = new Dictionary<(string, bool), Type>();
        static int sentMark;

        // The folder of the device's files: ANDROID_DATA, else .device in the working folder.
        public static string DataDir => Path.GetFullPath(System.Environment.GetEnvironmentVariable("ANDROID_DATA") ?? ".device");

        public static Activity Activity => Stack.LastOrDefault();

        // The connections over the device's network, for the stand-ins that connect (the native HTTP handler): cancelled
        // when the network changes or goes, and cancelled from the start without a network.
        public static System.Threading.CancellationToken Connections => connections.Token;
        public static IReadOnlyList<Intent> Sent => SentIntents;

        internal static Looper Main => Looper.Main;
        internal static void Post(Action a) => Looper.Main.Post(a);

        internal static Java.IO.File Dir(string name)
        {
            var d = new Java.IO.File(Path.Combine(DataDir, name));
            Directory.CreateDirectory(d.Path);
            return d;
        }

        // Starts app (its Application, then its launcher activity) on a fresh main thread; false when it has no launcher activity.
        public static bool Start(Assembly app, int timeoutMs = 10000)
        {
            Stop();
            // The app's .NET isolated storage is kept in the data folder too: .NET puts it under XDG_DATA_HOME, read at
            // the first store of the process.
            System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", DataDir);
            AppAssembly = app;
            appTypes = app.GetTypes();
            installedTypes = new[] { app, typeof(View).Assembly }.Concat(app.GetReferencedAssemblies().Select(Assembly.Load)).Distinct().SelectMany(a => a.GetTypes()).ToArray();
            var dir = Path.GetDirectoryName(app.Location);
            var manifest = Path.Combine(dir, "Properties", "AndroidManifest.xml");
            Package = File.Exists(manifest) ? (string)XDocument.Load(manifest).Root.Attribute("package") : app.GetName().Name.ToLowerInvariant();
            Res = new Resources(app, Path.Combine(dir, "Resources"));
            NetworkKind = ConnectivityType.Wifi;
            connections = new System.Threading.CancellationTokenSource();
            Widgets = new Android.Appwidget.AppWidgetManager();
            Looper.Main = new Looper();
            var launcher = Classes<Activity>().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Main.Run(() =>
            {
                var type = Classes<Application>().FirstOrDefault(t => t.IsDefined(typeof(ApplicationAttribute))) ?? typeof(Application);
                App = (Application)(type.GetConstructor(new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }) is ConstructorInfo c
                    ? c.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                    : Activator.CreateInstance(type, true));
                App.OnCreate();
                if (launcher != null) StartActivity(new Intent(App, launcher).AddFlags(ActivityFlags.NewTask), App, null, -1);
            });
            Idle(timeoutMs);
            return launcher != null;
        }

        // Ends the app: its activities and services are destroyed and the main thread stops.
        public static void Stop()
        {
            if (Main == null) return;
            try
            {
                Main.Run(() =>
                {
                    foreach (var a in Stack.AsEnumerable().Reverse().ToArray()) a.MoveTo(0);
                    foreach (var s in Services.Values.ToArray()) s.OnDestroy();
                });
            }
            finally
            {
                Main.Quit();
                Looper.Main = null;
                App = null;
                Dismiss();
                foreach (var c in new System.Collections.IList[] { Stack, Toasts, SentIntents }) c.Clear();
                Shown.Clear(); Services.Clear(); Bound.Clear(); SystemServices.Clear(); Found.Clear();
                lock (Alarms) { Alarms.Clear(); Arm(); }
                sentMark = 0;
            }
        }

        // Runs the main thread until it is idle (see Looper.Idle) and lays out the lists; an app crash is thrown here.
        public static bool Idle(int timeoutMs = 10000)
        {
            var idle = Main.Idle(timeoutMs);
            Main.Run(Frame);
            if (idle) idle = Main.Idle(timeoutMs);
            var crash = Main.Crash;
            Main.Crash = null;
            if (crash != null) throw new InvalidOperationException("The app crashed: " + crash.Message, crash);
            return idle;
        }

        // Each list of the screen takes its rows from its adapter, as a drawing pass would.
        static void Frame()
        {
            for (var pass = 0; pass < 5; pass++)
            {
                var lists = Activity == null ? new AdapterView[0] : Visible(Activity.Root).OfType<AdapterView>().Where(l => l.Dirty).ToArray();
                if (lists.Length == 0) return;
                foreach (var l in lists) l.Layout();
            }
        }

        // The views a user sees, in screen order: visible ones, the shown page of a pager, list rows as laid out.
        internal static IEnumerable<(View View, int Depth)> Tree(View v, int depth)
        {
            if (v.Visibility != ViewStates.Visible) yield break;
            yield return (v, depth);
            var children = v is ViewPager p ? (p.Page == null ? new View[0] : new[] { p.Page }) : v is ViewGroup g ? g.Children.ToArray() : new View[0];
            foreach (var c in children)
                foreach (var t in Tree(c, depth + 1)) yield return t;
        }

        static IEnumerable<View> Visible(View root) => Tree(root, 0).Select(t => t.View);

        internal static IEnumerable<Type> Classes<T>(bool installed = false) =>
            (installed ? installedTypes : appTypes).Where(t => typeof(T).IsAssignableFrom(t) && !t.IsAbstract);

        // A class by name: for views a short name of Android.Widget or Android.Views, else a full name in any case (the
        // Java form of a support class too); for components also the app's class whose name ends the given one.
        internal static Type FindClass(string name, bool view = false)
        {
            lock (Found)
            {
                if (Found.TryGetValue((name, view), out var found)) return found;
                var own = typeof(View).Assembly;
                return Found[(name, view)] = view && !name.Contains('.') ? own.GetType("Android.Widget." + name) ?? own.GetType("Android.Views." + name)
                    : installedTypes.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                    ?? (view ? null : appTypes.FirstOrDefault(t => name.EndsWith("." + t.Name, StringComparison.OrdinalIgnoreCase)));
            }
        }

        internal static string Label(Activity a)
        {
            var label = a.GetType().GetCustomAttribute<ActivityAttribute>()?.Label;
            return label == null ? a.GetType().Name : Res.Text(label);
        }

        internal static Java.Lang.Object SystemService(string name, Context context)
        {
            if (name == Context.LayoutInflaterService) return LayoutInflater.From(context);
            lock (SystemServices)
            {
                if (SystemServices.TryGetValue(name, out var s)) return s;
                s = name switch
                {
                    Context.AudioService => new Android.Media.AudioManager(),
                    Context.NotificationService => new NotificationManager(),
                    Context.PowerService => new PowerManager(),
                    Context.WifiService => new Android.Net.Wifi.WifiManager(),
                    Context.ClipboardService => new ClipboardManager(),
                    Context.ConnectivityService => new ConnectivityManager(),
                    Context.WindowService => new WindowManager(),
                    Context.AlarmService => new AlarmManager(),
                    _ => null
                };
                return SystemServices[name] = s;
            }
        }

        internal static void Notify(int id, Notification n)
        {
            lock (Shown)
                if (n == null) Shown.Remove(id);
                else Shown[id] = n;
        }

        // Alarms, by the device's clock: the one set with the same pending intent (or none, for at null) replaces it.
        internal static void SetAlarm(PendingIntent intent, long? at)
        {
            lock (Alarms)
            {
                Alarms.RemoveAll(a => a.Intent.Same(intent));
                if (at != null) Alarms.Add((intent, at.Value));
                Alarms.Sort((a, b) => a.At.CompareTo(b.At));
                Arm();
            }
        }

        // The timer for the next alarm; those due go off on the main thread.
        static void Arm()
        {
            alarmTimer?.Dispose();
            alarmTimer = Alarms.Count == 0 ? null : new System.Threading.Timer(_ => Main?.Post(Ring), null,
                Math.Clamp(Alarms[0].At - DateTimeOffset.Now.ToUnixTimeMilliseconds(), 0, uint.MaxValue - 1), System.Threading.Timeout.Infinite);
        }

        static void Ring()
        {
            PendingIntent[] due;
            lock (Alarms)
            {
                due = Alarms.Where(a => a.At <= DateTimeOffset.Now.ToUnixTimeMilliseconds()).Select(a => a.Intent).ToArray();
                Alarms.RemoveAll(a => due.Contains(a.Intent));
                Arm();
            }
            foreach (var intent in due) intent.Send();
        }

        public static IList<string> AlarmList()
        {
            lock (Alarms) return Alarms.Select(a => DateTimeOffset.FromUnixTimeMilliseconds(a.At).ToLocalTime().ToString("yyyy-MM-dd HH:mm") + " " + a.Intent.Intent).ToList();
        }

        // Activities: an intent for one of the app's activities starts it over the current one; any other leaves the app.
        internal static void StartActivity(Intent intent, Context from, Android.App.Fragment fragment, int requestCode)
        {
            var type = intent.Component?.Type;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                lock (SentIntents) SentIntents.Add(intent);
                if (requestCode >= 0 && from is Activity a && Answer(intent) is var (result, data)) Post(() => a.Deliver(requestCode, fragment, result, data));
                return;
            }
            Post(() => Launch(type, intent, from as Activity, fragment, requestCode));
        }

        static void Launch(Type type, Intent intent, Activity from, Android.App.Fragment fragment, int requestCode)
        {
            Dismiss();
            var below = Activity;
            below?.MoveTo(3);
            var a = (Activity)Activator.CreateInstance(type, true);
            a.Intent = intent;
            if (requestCode >= 0) { a.ResultTo = from; a.ResultFragment = fragment; a.RequestCode = requestCode; }
            Stack.Add(a);
            a.MoveTo(4);
            var clear = (intent.Flags & (ActivityFlags.NewTask | ActivityFlags.ClearTask)) == (ActivityFlags.NewTask | ActivityFlags.ClearTask);
            foreach (var old in Stack.Where(o => o != a).Reverse().ToArray())
            {
                if (!clear) { old.MoveTo(2); break; }
                Stack.Remove(old);
                old.MoveTo(0);
            }
        }

        // Finish: the activity leaves the stack, the one below comes back with the result, then the finished one is destroyed.
        internal static void Finish(Activity a)
        {
            if (!Stack.Contains(a)) return;
            Dismiss();
            a.MoveTo(Math.Min(a.Level, 3));
            Stack.Remove(a);
            var to = a.ResultTo;
            if (to != null && Stack.Contains(to))
            {
                var (code, fragment, result, data) = (a.RequestCode, a.ResultFragment, a.ResultCode, a.ResultData);
                if (to.Level == 4) to.Deliver(code, fragment, result, data);
                else to.Results.Add(() => to.Deliver(code, fragment, result, data));
            }
            Activity?.MoveTo(4);
            a.MoveTo(0);
        }

        // The dialog and menus of a screen go when another screen comes.
        static void Dismiss()
        {
            Dialogs.Clear();
            Popup = null;
            ContextMenu = null;
        }

        // Broadcasts reach the app's receivers whose [IntentFilter] names the action, or the one receiver the intent names.
        internal static void Broadcast(Intent intent)
        {
            var types = intent.Component?.Type is Type t ? new[] { t } : Classes<BroadcastReceiver>()
                .Where(r => r.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))).ToArray();
            foreach (var r in types) ((BroadcastReceiver)Activator.CreateInstance(r, true)).OnReceive(App, intent);
        }

        // Services (the app's, or another app's that a stand-in brings): created on first use, started or bound,
        // destroyed when stopped and unbound.
        static Type ServiceType(Intent intent) => intent.Component?.Type ?? Classes<Service>(true)
            .FirstOrDefault(s => s.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)));

        static Service Running(Type type)
        {
            if (!Services.TryGetValue(type, out var s))
            {
                Services[type] = s = (Service)Activator.CreateInstance(type, true);
                s.OnCreate();
            }
            return s;
        }

        internal static ComponentName StartService(Intent intent)
        {
            var type = ServiceType(intent);
            if (type == null) return null;
            Post(() =>
            {
                var s = Running(type);
                s.OnStartCommand(intent, 0, ++s.Started);
            });
            return new ComponentName(App, type);
        }

        internal static void StopService(Service s) => Post(() =>
        {
            s.Started = 0;
            Release(s);
        });

        static void Release(Service s)
        {
            if (s.Started > 0 || Bound.ContainsValue(s) || !Services.Remove(s.GetType())) return;
            s.OnDestroy();
        }

        internal static bool BindService(Intent intent, IServiceConnection conn)
        {
            var type = ServiceType(intent);
            if (type == null) return false;
            Post(() =>
            {
                var s = Running(type);
                Bound[conn] = s;
                conn.OnServiceConnected(new ComponentName(App, type), s.OnBind(intent));
            });
            return true;
        }

        internal static void UnbindService(IServiceConnection conn) => Post(() =>
        {
            if (Bound.Remove(conn, out var s)) Release(s);
        });
    }
}

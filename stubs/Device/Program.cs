// The device program: starts the app on the stand-in device, then takes one command a line from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Views;
using StandIn;

// The sign-in SDK's Java side (stubs/SignIn) is registered with the stand-in JNI runtime before the app starts.
SignIn.Sdk.Register();

var app = Assembly.Load("IxsaZo.Android");
Console.WriteLine(Device.Start(app) ? "started " + Device.Activity?.GetType().Name : "no launcher activity in " + app.GetName().Name);
for (string line; (line = Console.ReadLine()) != null;)
{
    var w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (w.Length == 0) continue;
    int Num(int i, int otherwise) => w.Length > i ? int.Parse(w[i]) : otherwise;
    Dictionary<string, string> Extras() => w.Skip(2).Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.ElementAtOrDefault(1) ?? "");
    // A command that prints answers with what it printed, the others with ok.
    var printed = false;
    bool? Print(string text)
    {
        Console.Write(text);
        printed = true;
        return true;
    }
    try
    {
        var idle = w[0] switch
        {
            "screen" => Print(Device.Screen()),
            "notifications" => Print(string.Join("", Device.Notifications().DefaultIfEmpty("no notifications").Select(n => n + "\n"))),
            "alarms" => Print(string.Join("", Device.AlarmList().DefaultIfEmpty("no alarms").Select(a => a + "\n"))),
            "quit" => null,
            "tap" => Device.Tap(w[1], Num(2, -1)),
            "longtap" => Device.LongTap(w[1], Num(2, -1)),
            "type" => Device.Type(w[1], line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries).ElementAtOrDefault(2) ?? ""),
            "enter" => Device.Enter(w[1]),
            "swipe" => Device.Swipe(w[1], Num(2, 0)),
            "touch" => Device.Touch(w[1], Enum.Parse<MotionEventActions>(w[2], true), Num(3, 0), Num(4, 0)),
            "menu" => Device.Menu(w[1]),
            "back" => Device.Back(),
            "broadcast" => Device.Broadcast(w[1], Extras()),
            "start" => Device.StartActivity(w[1], Extras()),
            "network" => Device.Network(w[1]),
            "notification" => Device.Notification(Num(1, 0), w.Length > 2 ? string.Join(' ', w.Skip(2)) : null),
            "focus" => Device.AudioFocus(w[1]),
            "widget" => w.Length == 1 ? Print(Device.WidgetScreen()) : w[1] == "add" ? Device.AddWidget(w.ElementAtOrDefault(2))
                : w[1] == "tap" ? Device.TapWidget(w[2], Num(3, 0)) : throw new ArgumentException("widget, widget add [PROVIDER] or widget tap ID [WIDGET]"),
            "wait" => Wait(Num(1, 0)),
            _ => throw new ArgumentException("unknown command " + w[0])
        };
        if (idle == null) break;
        if (!printed) Console.WriteLine(idle == true ? "ok" : "ok (the app is still busy)");
    }
    catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
    {
        Console.WriteLine("error: " + e.Message);
    }
    catch (InvalidOperationException e)
    {
        Console.WriteLine(e.Message + "\n" + e.InnerException);
    }
}
Device.Stop();

static bool? Wait(int ms)
{
    System.Threading.Thread.Sleep(ms);
    return Device.Idle();
}

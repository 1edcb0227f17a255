/*
 * Builds a share chooser in which each app that accepts plain-text sends gets its own explicit
 * intent and message. BuildShareIntents uses the caller's builder to make a default share plus
 * per-network overrides, keyed by substrings of package names. BuildShareIntent queries the
 * matching activities and sets each intent's type and extras for email, the stock MMS app, or
 * anything else. One activity's intent becomes the chooser's base intent, limited to its package.
 * The others are passed as labeled initial intents, with custom ones listed first.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Content;
using Android.Content.PM;
using Android.Text;
using IxsaZo.Android;

namespace IxsaZo.Support
{
    public static class ShareUtil
    {
        /// <summary>
        /// Given a network name, the builder returns the message and subject to share for it.
        /// </summary>
        public delegate ShareObject ShareObjectBuilder(string networkName);

        public class ShareObject
        {
            public ShareObject(string message, string subject)
            {
                Message = message;
                Subject = subject;
            }

            public string Message { get; private set; }
            public string Subject { get; private set; }
        }

        public static Intent BuildShareIntents(ShareObjectBuilder shareObjectBuilder, Context context)
        {
            var defaultShare = shareObjectBuilder("Digitally Imported");
            var customSharesDictionary = new Dictionary<string, ShareObject>();
            // Facebook reuses the default share object. Keys are matched as substrings of each
            // activity's package name.
            customSharesDictionary.Add("facebook", defaultShare);
            customSharesDictionary.Add("twitter", shareObjectBuilder("@exampleradio"));
            return BuildShareIntent(defaultShare, customSharesDictionary, context);
        }

        public static Intent BuildShareIntent(ShareObject defaultShare, Dictionary<string, ShareObject> customShares, Context context)
        {
            var shareIntent = new Intent();
            shareIntent.SetAction(Intent.ActionSend);
            shareIntent.SetType("text/plain");
            // The query uses text/plain so resInfo lists text-sharing activities. The base
            // intent's type is then switched before the loop.
            var resInfo = context.PackageManager.QueryIntentActivities(shareIntent, 0);
            shareIntent.SetType("message/rfc822");
            var customIntents = new ArrayList();
            var systemIntents = new ArrayList();
            var packageManager = context.PackageManager;

            for (var i = 0; i < resInfo.Count; i++)
            {
                var isLast = i == resInfo.Count - 1;
                var ri = resInfo[i];
                var packageName = ri.ActivityInfo.PackageName;
                ShareObject share = null;

                // The loop does not break, so when several keys match one package, the last match
                // in dictionary order wins.
                if (customShares != null)
                    foreach (var entry in customShares)
                        if (packageName.Contains(entry.Key))
                            share = entry.Value;

                // If there is no match and no default, userShare is null and the activity is
                // skipped.
                var userShare = share ?? defaultShare;

                if (userShare != null)
                {
                    // The first activity without a custom share claims the base intent. If every
                    // earlier activity was custom, the last one claims it: with only a Facebook
                    // and a Twitter app, the Twitter app becomes the base.
                    var assignToPackage = shareIntent.Package == null && (share == null || isLast);
                    var isEmail = packageName.Contains("android.gm") || packageName.Contains("email");
                    // When it claims the base, shareIntent itself is given the component, type and
                    // extras.
                    var intent = assignToPackage ? shareIntent : new Intent();
                    intent.SetComponent(new ComponentName(packageName, ri.ActivityInfo.Name));
                    intent.SetAction(Intent.ActionSend);
                        
                    if (isEmail)
                    {
                        intent.SetType("message/rfc822");
                        // Mail apps get the message converted from HTML to styled text, plus a
                        // subject.
                        intent.PutExtra(Intent.ExtraText, Html.FromHtml(userShare.Message));
                        intent.PutExtra(Intent.ExtraSubject, userShare.Subject);
                    }
                    else if (packageName == "com.android.mms")
                    {
                        intent.SetType("vnd.android-dir/mms-sms");
                        // The stock messaging app receives the text through the sms_body extra.
                        intent.PutExtra("sms_body", userShare.Message);
                    }
                    else
                    {
                        intent.SetType("text/plain");
                        intent.PutExtra(Intent.ExtraText, userShare.Message);
                    }

                    if (assignToPackage)
                        shareIntent.SetPackage(packageName);
                    else
                    {
                        // The label and icon come from the resolve info, so each extra entry shows
                        // the app's own name and icon.
                        var labeledIntent = new LabeledIntent(intent, packageName, ri.LoadLabel(packageManager), ri.Icon);

                        if (share != null)
                            customIntents.Add(labeledIntent);
                        else
                            systemIntents.Add(labeledIntent);
                    }
                }
            }

            var combinedIntents = new ArrayList();
            combinedIntents.AddRange(customIntents);
            combinedIntents.AddRange(systemIntents);
                
            var chooserIntent = Intent.CreateChooser(shareIntent, context.Resources.GetString(Resource.String.share_chooser_subject));
            // ToArray with a Type creates an array of that element type, which is why the cast to
            // LabeledIntent[] succeeds.
            var extraIntents = (LabeledIntent[])combinedIntents.ToArray(typeof(LabeledIntent));
            chooserIntent.PutExtra(Intent.ExtraInitialIntents, extraIntents);

            return chooserIntent;
        }
    }
}

/*
 * Shows one of three premium panels chosen by PremiumViewModel.State and opens the purchase or
 * subscription page with an SSO token added to its URI. OnCreateView colours part of the info
 * text, wires the clicks, builds the view model, starts a member session refresh and lays out
 * once; each later State change re-runs InitLayout. Both link handlers launch a view intent and
 * then set RefreshMemberSessionOnResume on MainActivity.
 */
using System;
using System.Threading.Tasks;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Content;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using IxsaZo.Api;
using IxsaZo.ViewModels;

namespace IxsaZo.Android
{
	public class PremiumFragment : ContentFragment
	{
		private IxsaZoApplication app;
		private LinearLayout neverPremiumLinearLayout;
		private LinearLayout premiumExpiredLinearLayout;
		private LinearLayout premiumActiveLinearLayout;
		private Button goPremiumButton;
		private TextView renewalDateTextView;
		private TextView moreInfoTextView;
		private PremiumViewModel viewModel;

		public PremiumFragment() : base(Resource.Layout.ContentPremiumLayout, "premium", Resource.String.premium)
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);

			neverPremiumLinearLayout = (LinearLayout)FindViewById(Resource.Id.PremiumNeverPremiumLinearLayout);
			premiumExpiredLinearLayout = (LinearLayout)FindViewById(Resource.Id.PremiumExpiredLinearLayout);
			goPremiumButton = (Button)FindViewById(Resource.Id.PremiumGoPremiumButton);
			premiumActiveLinearLayout = (LinearLayout)FindViewById(Resource.Id.PremiumActiveLinearLayout);
			renewalDateTextView = (TextView)FindViewById(Resource.Id.PremiumRenewalDateTextView);
			moreInfoTextView = (TextView)FindViewById(Resource.Id.PremiumMoreInfoTextView);

			// The site name is formatted into the message, and its first occurrence is coloured
			// orange by a span from its start index to start plus its length.
			var relatedSite = Resources.GetString(Resource.String.related_channel_addictedtochillout);
			var fullText = Resources.GetString(Resource.String.unsubscribed, relatedSite);
			var linkStart = fullText.IndexOf(relatedSite);
			var linkEnd = linkStart + relatedSite.Length;
			var styledText = new SpannableString(fullText);
			styledText.SetSpan(new ForegroundColorSpan(Resources.GetColor(Resource.Color.orange)), linkStart, linkEnd, SpanTypes.ExclusiveExclusive);
			moreInfoTextView.SetText(styledText, TextView.BufferType.Spannable);

			goPremiumButton.Click += OpenPurchasePage;
			moreInfoTextView.Click += OpenSubscriptionInfoPage;

			app = ((Application) Activity.Application).App;
			viewModel = new PremiumViewModel(app);
			viewModel.PropertyChanged += ViewModelOnPropertyChanged;

			// Refresh is async void and not awaited, so InitLayout runs at once with the current
			// state.
			Refresh();
			InitLayout();

			return rootView;
		}

		private async void Refresh()
		{
			try
			{
				// Cancellation through ManualCts is ignored; other exceptions are not caught here.
				await app.RefreshMemberSessionAsync(MainActivity.ManualCts.Token);
			}
			catch (TaskCanceledException)
			{
			}
		}

		private async void OpenPurchasePage(object sender, EventArgs e)
		{
			try
			{
				var uri = await app.AddSSOTokenToUri(Config.PremiumUri, MainActivity.ManualCts.Token, true);

				// The fragment may have been detached while the token was fetched, so it stops
				// before using Activity.
				if (Activity == null)
					return;

				var intent = new Intent(Intent.ActionView);
				intent.SetData(global::Android.Net.Uri.Parse(uri.AbsoluteUri));
				StartActivity(intent);

				((MainActivity) Activity).RefreshMemberSessionOnResume = true;
			}
			catch (TaskCanceledException)
			{
			}
		}

		private async void OpenSubscriptionInfoPage(object sender, EventArgs e)
		{
			try
			{
				var uri = await app.AddSSOTokenToUri(Config.PremiumSubscriptionUri, MainActivity.ManualCts.Token, true);

				// Same detach check as in OpenPurchasePage, made after the await.
				if (Activity == null)
					return;

				var intent = new Intent(Intent.ActionView);
				intent.SetData(global::Android.Net.Uri.Parse(uri.AbsoluteUri));
				StartActivity(intent);

				((MainActivity) Activity).RefreshMemberSessionOnResume = true;
			}
			catch (TaskCanceledException)
			{
			}
		}

		private void ViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (Activity == null)
				return;

			// Only State changes affect the layout; other properties are ignored.
			if (e.PropertyName == nameof(PremiumViewModel.State))
			{
				InitLayout();
			}
		}

		private void InitLayout()
		{
			// Each known state hides the other two panels; the go-premium button shows unless
			// premium is active. A state with no case leaves visibility unchanged.
			switch (viewModel.State)
			{
				case PremiumViewModel.PremiumState.NeverBeenPremium:
					Hide(premiumExpiredLinearLayout, premiumActiveLinearLayout);
					Show(neverPremiumLinearLayout, goPremiumButton);
					break;
				case PremiumViewModel.PremiumState.ExpiredPremium:
					Hide(neverPremiumLinearLayout, premiumActiveLinearLayout);
					Show(premiumExpiredLinearLayout, goPremiumButton);
					break;
				case PremiumViewModel.PremiumState.ActivePremium:
					Hide(neverPremiumLinearLayout, premiumExpiredLinearLayout, goPremiumButton);
					Show(premiumActiveLinearLayout);
					renewalDateTextView.Text = viewModel.RenewalDate;
					break;
			}
		}

		private static void Show(params View[] views)
		{
			foreach (var view in views)
				view.Visibility = ViewStates.Visible;
		}

		private static void Hide(params View[] views)
		{
			// Gone also removes the view from layout, so the hidden panels take no space.
			foreach (var view in views)
				view.Visibility = ViewStates.Gone;
		}
	}
}

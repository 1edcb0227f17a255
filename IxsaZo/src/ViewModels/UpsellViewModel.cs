/*
 * Builds the premium purchase page address by having the application add an SSO token to a base
 * URI, without resuming on the captured context.
 */
using System;
using System.Threading.Tasks;
using System.Threading;


namespace IxsaZo.ViewModels {
    public class UpsellViewModel {
        public UpsellViewModel ( IxsaZoApplication app ) {
            App = app;
        }

        IxsaZoApplication App { get; set; }

        public async Task<Uri> GetPremiumPurchasePageUri ( Uri basePremiumUri, CancellationToken token ) {
            return await App.AddSSOTokenToUri( basePremiumUri, token, true ).ConfigureAwait(false);
        }
    }
}

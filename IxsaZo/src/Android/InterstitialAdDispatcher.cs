namespace IxsaZo.Android
{
    /// <summary>
    /// Shows the interstitial ads between tracks. No ad network is joined to this app (see
    /// AdManager), so its midroll dialog is never shown.
    /// </summary>
    public class InterstitialAdDispatcher
    {
        public bool MidrollDialogIsShown => false;
    }
}

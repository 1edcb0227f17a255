namespace IxsaZo.ViewModels
{
    /// <summary>
    /// The base of the account screen's view model. AccountViewModel keeps its own app reference
    /// and PropertyChanged, so the base holds nothing of its own.
    /// </summary>
    public abstract class TosAndPrivacyViewModel
    {
        protected TosAndPrivacyViewModel(IxsaZoApplication app)
        {
        }
    }
}

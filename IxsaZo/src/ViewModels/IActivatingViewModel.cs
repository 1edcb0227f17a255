namespace IxsaZo.ViewModels
{
    /// <summary>
    /// A view model that follows live data only while its screen shows it.
    /// </summary>
    public interface IActivatingViewModel
    {
        bool Active { set; }
    }
}

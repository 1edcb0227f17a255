// The app's own tracking namespace, which RadioShowDetailFragment imports and names nothing of.
namespace IxsaZo.Tracking
{
}

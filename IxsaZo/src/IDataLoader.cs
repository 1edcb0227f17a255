using System;

namespace IxsaZo
{
    /// <summary>
    /// A view model that loads a list page by page at either end, for endless scrolling lists.
    /// </summary>
    public interface IDataLoader<T>
    {
        event EventHandler<DataLoadEventArgs> DataStartedLoading;

        event EventHandler<DataLoadEventArgs> DataFinishedLoading;

        bool Loading { get; }

        bool IsLoadingDataToPrepend { get; }

        int ItemCount { get; }

        int GetIndexOnPageOf(T item);

        int GetPageOf(T item);
    }

    /// <summary>
    /// A page load at the start (IsPrepend) or the end of a list; once loaded, its page number and
    /// how many items it brought.
    /// </summary>
    public class DataLoadEventArgs : EventArgs
    {
        public DataLoadEventArgs(bool isPrepend)
        {
            IsPrepend = isPrepend;
        }

        public DataLoadEventArgs(bool isPrepend, int itemCount, int page) : this(isPrepend)
        {
            ItemCount = itemCount;
            Page = page;
        }

        public bool IsPrepend { get; }

        public int ItemCount { get; }

        public int Page { get; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IxsaZo
{
    /// <summary>
    /// One page of a longer list, as the server answers a paged request.
    /// </summary>
    [DataContract]
    public class PaginatedResponse<T>
    {
        public PaginatedResponse()
        {
        }

        /// <summary>
        /// The same page with other items.
        /// </summary>
        public PaginatedResponse(PaginatedResponse<T> source, List<T> data)
        {
            Data = data;
            CurrentPage = source.CurrentPage;
            TotalPages = source.TotalPages;
            TotalRecords = source.TotalRecords;
        }

        [DataMember(Name = "data")]
        public List<T> Data { get; set; }

        [DataMember(Name = "current_page")]
        public int CurrentPage { get; set; }

        [DataMember(Name = "total_pages")]
        public int TotalPages { get; set; }

        [DataMember(Name = "total_records")]
        public int TotalRecords { get; set; }
    }

    public interface IEndlessScrollingList
    {
        int ItemCount { get; }

        int? NextPage { get; }

        int? PreviousPage { get; }

        void Reset();
    }

    /// <summary>
    /// The pages of a list loaded so far, in order, grown at either end from startPage. Before the
    /// first page NextPage is startPage; then it is the page after the last one loaded, and
    /// PreviousPage the one before the first, while such a page exists.
    /// </summary>
    public class EndlessScrollingList<T> : IEndlessScrollingList, IDisposable
    {
        private readonly int startPage;
        // The loaded pages in list order, with how many items each brought.
        private readonly List<(int Page, int Count)> pages = new List<(int, int)>();
        private int totalPages;

        public EndlessScrollingList(int startPage)
        {
            this.startPage = startPage;
        }

        public List<T> Data { get; } = new List<T>();

        public int ItemCount => Data.Count;

        public int? NextPage
        {
            get
            {
                if (pages.Count == 0)
                {
                    return startPage;
                }
                var next = pages[pages.Count - 1].Page + 1;
                return next <= totalPages ? next : default(int?);
            }
        }

        public int? PreviousPage
        {
            get
            {
                var previous = (pages.Count == 0 ? startPage : pages[0].Page) - 1;
                return previous >= 1 ? previous : default(int?);
            }
        }

        public bool HasAnotherPage(bool previous)
        {
            return (previous ? PreviousPage : NextPage) != null;
        }

        public void AppendPage(PaginatedResponse<T> page)
        {
            Data.AddRange(page.Data);
            pages.Add((page.CurrentPage, page.Data.Count));
            totalPages = page.TotalPages;
        }

        public void PrependPage(PaginatedResponse<T> page)
        {
            Data.InsertRange(0, page.Data);
            pages.Insert(0, (page.CurrentPage, page.Data.Count));
            totalPages = page.TotalPages;
        }

        /// <summary>
        /// Empties the list, so that the next load starts again at startPage.
        /// </summary>
        public void Reset()
        {
            Data.Clear();
            pages.Clear();
        }

        /// <summary>
        /// The page the item came with; -1 when it is not in the list.
        /// </summary>
        public int GetPageOf(T item)
        {
            return Locate(item).Page;
        }

        /// <summary>
        /// The item's position on its page, from 0; -1 when it is not in the list.
        /// </summary>
        public int GetIndexOnPageOf(T item)
        {
            return Locate(item).Index;
        }

        public void Dispose()
        {
            Reset();
        }

        private (int Page, int Index) Locate(T item)
        {
            var index = Data.IndexOf(item);
            foreach (var page in pages)
            {
                if (index < 0)
                {
                    break;
                }
                if (index < page.Count)
                {
                    return (page.Page, index);
                }
                index -= page.Count;
            }
            return (-1, -1);
        }
    }
}

/*
 * Keeps a lock-guarded set of followed ids for one kind of item and reports each follow change as
 * an AsyncOperationResult: Success, or Failure with the exception. The set is reloaded in the
 * constructor and again on each MemberSession change that brings a different member id. Load
 * clears the set first, so IsFollowed answers false until the server's ids arrive. ToggleFollowing
 * changes the set before the server call, so readers see the change at once.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using IxsaZo.Api;
using IxsaZo.Logging;

namespace IxsaZo
{
    public enum AsyncOperationStatus
    {
        Success,
        Failure
    }

    public class AsyncOperationResult<T>
    {
        public AsyncOperationStatus Status { get; set; }

        public Exception Exception { get; set; }
    }

    /// <summary>
    /// The items of one kind (entityType "show" or "playlist") that the member follows, as ids,
    /// loaded from the server whenever another member signs in. Follow and Unfollow change the
    /// ids at once and undo the change when the server refuses it.
    /// </summary>
    public class FollowedItemsModel<T> where T : IxsaZoAPI.IFollowable
    {
        private readonly Logger logger = LogManager.GetLogger("FollowedItemsModel");
        private readonly IxsaZoApplication app;
        private readonly string entityType;
        private readonly HashSet<long> followedIds = new HashSet<long>();
        /// <summary>
        /// The member id of the last Load, null when signed out. It is compared on each
        /// MemberSession change to skip reloads for the same member, and after the fetch to drop
        /// ids fetched for an earlier member.
        /// </summary>
        private long? memberId;

        public FollowedItemsModel(IxsaZoApplication app, string entityType)
        {
            this.app = app;
            this.entityType = entityType;
            app.PropertyChanged += (sender, args) =>
            {
                if (args.PropertyName == nameof(IxsaZoApplication.MemberSession) && app.MemberSession?.Member?.Id != memberId)
                {
                    Load();
                }
            };
            Load();
        }

        public bool IsFollowed(T item)
        {
            lock (followedIds)
            {
                return followedIds.Contains(item.Id);
            }
        }

        public Task<AsyncOperationResult<T>> Follow(T item)
        {
            return ToggleFollowing(item, true);
        }

        public Task<AsyncOperationResult<T>> Unfollow(T item)
        {
            return ToggleFollowing(item, false);
        }

        public async Task<AsyncOperationResult<T>> ToggleFollowing(T item, bool follow)
        {
            var member = app.MemberSession?.Member;
            if (member == null)
            {
                // Signed out, the set is left as it is and no request is sent.
                return new AsyncOperationResult<T> {Status = AsyncOperationStatus.Failure, Exception = new InvalidOperationException("Not signed in")};
            }
            // changed is false when the set already held the wanted state, e.g. following an id
            // already present. A failed call then leaves the set as it was, instead of removing an
            // id that was followed before.
            var changed = SetFollowed(item.Id, follow);
            try
            {
                await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.SetFollowing(member.Id, member.ApiKey, entityType, item.Id, follow, CancellationToken.None));
                return new AsyncOperationResult<T> {Status = AsyncOperationStatus.Success};
            }
            catch (Exception e)
            {
                logger.WarnException($"Could not {(follow ? "follow" : "unfollow")} {entityType} {item.Id}", e);
                if (changed)
                {
                    SetFollowed(item.Id, !follow);
                }
                return new AsyncOperationResult<T> {Status = AsyncOperationStatus.Failure, Exception = e};
            }
        }

        private bool SetFollowed(long id, bool follow)
        {
            lock (followedIds)
            {
                // Reports whether the set changed: Add is false for an id already there, and
                // Remove is false for an id not there.
                return follow ? followedIds.Add(id) : followedIds.Remove(id);
            }
        }

        /// <summary>
        /// This is async void: the constructor and the property handler start it without waiting. A
        /// failed fetch is caught here and only logged.
        /// </summary>
        private async void Load()
        {
            var member = app.MemberSession?.Member;
            memberId = member?.Id;
            lock (followedIds)
            {
                followedIds.Clear();
            }
            if (member == null)
            {
                return;
            }
            try
            {
                // After a failure the set holds only the follows made during the fetch.
                var ids = await IxsaZoAPI.DefaultRetryPolicy.ExecuteAsync(() => app.Api.GetFollowedIds(member.Id, member.ApiKey, entityType, CancellationToken.None));
                lock (followedIds)
                {
                    // A follow made while loading stays.
                    if (memberId == member.Id)
                    {
                        // Merging instead of replacing keeps ids that ToggleFollowing added while
                        // the request ran.
                        followedIds.UnionWith(ids);
                    }
                }
            }
            catch (Exception e)
            {
                logger.WarnException($"Followed {entityType}s not loaded", e);
            }
        }
    }
}

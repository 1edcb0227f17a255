// PENDING: stands for issue 7's MPEG audio frames (the server's channel streams); the lead points
// PlaylistRoutes' track audio at that builder and drops this file at the merge.
namespace Server
{
    public static class PendingAudio
    {
        public static byte[] Mpeg(long seconds) => new byte[0];
    }
}

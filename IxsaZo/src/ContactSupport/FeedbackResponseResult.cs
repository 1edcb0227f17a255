/*
 * Three outcomes, failed, sent or cancelled, for a feedback response.
 */
namespace IxsaZo.ContactSupport {
    public enum FeedbackResponseResult {
        Failed,
        Sent,
        Cancelled
    }
}

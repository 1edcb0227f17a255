/*
 * Carries a feedback submission's result and message, and derives success and cancellation flags
 * from the result.
 */
namespace IxsaZo.ContactSupport {
    public class SubmitFeedbackResult {
        public FeedbackResponseResult Result;
        public string Message;
        /// <summary>
        /// Any result other than Sent reads as false.
        /// </summary>
        public bool IsSuccess {
            get { return Result == FeedbackResponseResult.Sent; }
        }
        public bool IsCanceled {
            get { return Result == FeedbackResponseResult.Cancelled; }
        }
    }
}

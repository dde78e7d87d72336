// Stand-in for the NativeReviewRequest plug-in: there is no store here, so a review request is only logged.
using UnityEngine;

public static class NativeReviewRequest
{
	public static void RequestReview() { Debug.Log("NativeReviewRequest: review requested"); }
}

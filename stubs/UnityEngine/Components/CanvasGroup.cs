// Stand-in for Unity's UnityEngine.CanvasGroup: holds the group's alpha.
namespace UnityEngine
{
	public sealed class CanvasGroup : Behaviour
	{
		float alphaValue = 1f;

		public float alpha
		{
			get { return alphaValue; }
			set { alphaValue = Mathf.Clamp01(value); }
		}
	}
}

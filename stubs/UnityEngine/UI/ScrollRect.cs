// Stand-in for Unity's UnityEngine.UI.ScrollRect: a component the scripts switch on and off; a drag on it moves its content with the pointer.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour, IDragHandler
	{
		// What the drag moves (Unity's is a RectTransform; the scene builders set a Transform).
		public Transform content;

		public void OnDrag(PointerEventData eventData)
		{
			content.localPosition += (Vector3)eventData.delta;
		}
	}
}

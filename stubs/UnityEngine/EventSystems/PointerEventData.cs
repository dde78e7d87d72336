// Stand-in for Unity's UnityEngine.EventSystems.PointerEventData: the pointer's screen position, and its move since the last event, handed to the handlers.
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position { get; set; }
		public Vector2 delta { get; set; }
	}
}

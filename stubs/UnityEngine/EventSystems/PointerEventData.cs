// Stand-in for Unity's UnityEngine.EventSystems.PointerEventData: the pointer's screen position handed to the handlers.
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
		public Vector2 position { get; set; }
	}
}

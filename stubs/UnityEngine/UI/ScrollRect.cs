// Stand-in for Unity's UnityEngine.UI.ScrollRect: a component the scripts switch on and off.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour
	{
	}
}

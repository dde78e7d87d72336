// Stand-in for Unity's UnityEngine.WheelJoint2D: a joint component the title's car looks up (no physics).
namespace UnityEngine
{
	public sealed class WheelJoint2D : Behaviour
	{
	}
}

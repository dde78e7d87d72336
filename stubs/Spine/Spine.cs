// Stand-in for Spine's runtime (Spine, Spine.Unity): skeleton components hold their skin and animation tracks; every animation lasts one simulated second, after which its track entry fires Complete.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Spine
{
	/// <summary>
	/// Any animation or skin name is accepted: FindAnimation returns a new one-second Animation and
	/// SetSkin a new Skin, where Spine's runtime gives null from FindAnimation for an unknown name
	/// and throws from SetSkin or SetAnimation; SetToSetupPose does nothing.
	/// </summary>
	public class Animation
	{
		public Animation(string name) { Name = name; }
		public string Name { get; }
		public float Duration { get; } = 1f;
	}

	public class SkeletonData
	{
		public Animation FindAnimation(string animationName) { return new Animation(animationName); }
	}

	public class Skin
	{
		public Skin(string name) { Name = name; }
		public string Name { get; }
	}

	public class Skeleton
	{
		public Skin Skin { get; private set; }
		public void SetSkin(string skinName) { Skin = new Skin(skinName); }
		public void SetToSetupPose() { }
	}

	public class TrackEntry
	{
		public Animation Animation { get; internal set; }
		internal bool Loop;
		internal float TrackTime;
		public event AnimationState.TrackEntryDelegate Complete;

		internal void Update(float delta)
		{
			int before = (int)(TrackTime / Animation.Duration);
			TrackTime += delta;
			int after = (int)(TrackTime / Animation.Duration);
			if (after > before && (Loop || before == 0)) Complete?.Invoke(this);
		}
	}

	public class AnimationState
	{
		public delegate void TrackEntryDelegate(TrackEntry trackEntry);

		readonly Dictionary<int, TrackEntry> tracks = new Dictionary<int, TrackEntry>();

		public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
		{
			var entry = new TrackEntry { Animation = new SkeletonData().FindAnimation(animationName), Loop = loop };
			tracks[trackIndex] = entry;
			return entry;
		}


		public void Update(float delta) { foreach (TrackEntry e in new List<TrackEntry>(tracks.Values)) e.Update(delta); }
	}
}

namespace Spine.Unity
{
	public class SkeletonDataAsset : UnityEngine.Object
	{
		public SkeletonData GetSkeletonData(bool quiet) { return new SkeletonData(); }
	}

	public class SkeletonAnimation : MonoBehaviour
	{
		public SkeletonDataAsset skeletonDataAsset = new SkeletonDataAsset();
		[NonSerialized] public Spine.AnimationState state = new Spine.AnimationState();

		void Update() { state.Update(Time.deltaTime); }
	}

	public class SkeletonAnimator : MonoBehaviour
	{
		[NonSerialized] public Skeleton skeleton = new Skeleton();
	}

	public class SkeletonGraphic : MaskableGraphic
	{
		public string startingAnimation;
		[NonSerialized] Skeleton skeleton = new Skeleton();
		[NonSerialized] Spine.AnimationState state = new Spine.AnimationState();

		public Skeleton Skeleton { get { return skeleton; } }
		public Spine.AnimationState AnimationState { get { return state; } }

		void Update() { state.Update(Time.deltaTime); }
	}
}

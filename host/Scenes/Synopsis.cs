// Scene "Synopsis": the story shown before the first survivor is picked; its panels play one after another.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		static SceneSpec Synopsis()
		{
			return new SceneSpec
			{
				Roots = new[] { typeof(SynopsisController) },
				Sizes = new Dictionary<string, int> { { "SynopsisController._Synopsis", 3 } },
				With = new Dictionary<string, Type[]> { { "Synopsis", new[] { typeof(Animator) } } },
				Setup = f =>
				{
					// The first panel plays, the others wait their turn; the last one ends the story.
					SynopsisController c = f.Get<SynopsisController>();
					c._Synopsis[0].gameObject.SetActive(true);
					c._Synopsis[c._Synopsis.Length - 1].isLast = true;
					c.skipObj.SetActive(false);
				},
			};
		}
	}
}

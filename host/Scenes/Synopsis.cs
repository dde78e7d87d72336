// Scene "Synopsis": the story shown before the first survivor is picked; its panels play one after another.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		// A page's clip, played when the page is enabled: the picture comes in fast, the text fades in (and the skip button shows),
		// the page slows down while it is read, the text fades out, and the page ends once the fades (the last page's music too) are done.
		static readonly RuntimeAnimatorController SynopsisPage = new RuntimeAnimatorController
		{
			states = new Dictionary<string, (float time, string function)[]> { { "", new[] { (0f, "SpeedUp"), (1f, "TextOn1"), (1f, "SpeedDown"), (3f, "TextOut"), (4f, "Skip") } } },
		};

		static SceneSpec Synopsis()
		{
			return new SceneSpec
			{
				Roots = new[] { typeof(SynopsisController) },
				Sizes = new Dictionary<string, int> { { "SynopsisController._Synopsis", 3 } },
				With = new Dictionary<string, Type[]> { { "Synopsis", new[] { typeof(Animator) } } },
				Clips = { { "Synopsis", SynopsisPage } },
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

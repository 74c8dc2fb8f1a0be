/*
 * Mirrors the disable clip: entering saves each non-null listed MonoBehaviour's enabled flag and
 * then enables it, and reversing writes the saved flags back.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Slate.ActionClips
{

	[Category("Control")]
	[Name("Enable Component")]
	[Description("All MonoBehaviour in the list will be disabled if not already")]
	public class DirectorEnableComponents : DirectorActionClip
	{

		public List<MonoBehaviour> targetObjects = new List<MonoBehaviour>();

		public override string info {
			get { return string.Format("Enable\n({0}) MonoBehaviour", targetObjects.Count); }
		}

		Dictionary<MonoBehaviour, bool> states;
		protected override void OnEnter() {
			states = new Dictionary<MonoBehaviour, bool>();
			foreach (MonoBehaviour go in targetObjects) {
				if (go == null || states.ContainsKey(go))
					continue;
				states[go] = go.enabled;
				go.enabled = true;
			}
		}

		protected override void OnReverse() {
			foreach (var pair in states) {
				// Components destroyed since entry compare equal to null under Unity's object
				// equality, so they are skipped instead of being written to.
				if (pair.Key != null)
					pair.Key.enabled = pair.Value;
			}
		}

	}
}

/*
 * A director clip that disables each non-null listed MonoBehaviour when entered, first saving
 * whether it was enabled, and restores every saved component to that state when reversed.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Slate.ActionClips
{

	[Category("Control")]
	[Name("Disable Component")]
	[Description("All MonoBehaviour in the list will be disabled if not already")]
	public class DirectorDisableComponents : DirectorActionClip
	{

		public List<MonoBehaviour> targetObjects = new List<MonoBehaviour>();

		public override string info {
			get { return string.Format("Disable\n({0}) GameObjects", targetObjects.Count); }
		}

		Dictionary<MonoBehaviour, bool> states;
		protected override void OnEnter() {
			states = new Dictionary<MonoBehaviour, bool>();

			foreach (MonoBehaviour go in targetObjects) {
				// Duplicates are skipped so that a component listed twice keeps the state it had
				// before the clip, not the disabled state set here.
				if (go == null || states.ContainsKey(go))
					continue;
				states[go] = go.enabled;
				go.enabled = false;
			}
		}

		protected override void OnReverse() {
			foreach (var pair in states) {
				if (pair.Key != null)
					pair.Key.enabled = pair.Value;
			}
		}
	}
}

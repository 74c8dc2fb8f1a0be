/*
 * Keeps a serialized array of asset entries on a GameObject and, on Awake, passes the object and
 * its entries to the handler assigned to the static Parse callback. If no handler is assigned,
 * nothing happens. The static helpers grow or shrink the array by replacing it with a resized
 * copy.
 */
using System;

using UnityEngine;

namespace Game.Asset {
public class AssetBridge : MonoBehaviour {
   public static Action<GameObject, AssetEntry[]> Parse;

   [SerializeField]
   public AssetEntry[] entries = new AssetEntry[0];

   protected void Awake() {
      if (Parse != null)        
         Parse(gameObject, entries);
   }

   public static void AddEntry(AssetBridge bridge, AssetEntry entry) {
      Array.Resize(ref bridge.entries, bridge.entries.Length + 1);
      bridge.entries[bridge.entries.Length-1] = entry;
   }

   /// <summary>
   /// Removes only the first entry whose asset string matches. If nothing matches, the array is
   /// left as it was.
   /// </summary>
   public static void RemoveEntry(AssetBridge bridge, string asset) {
      int found = -1;
      for (int i = 0; i < bridge.entries.Length; i++) {
         if (bridge.entries[i].asset == asset) {
            found = i;
            break;
         }
      }

      if (found > -1) {
         AssetEntry[] newEntries = new AssetEntry[bridge.entries.Length - 1];
         int n = 0;
         for (int i = 0; i < bridge.entries.Length; i++) {
            if (i != found) {
               newEntries[n++] = bridge.entries[i];
            }
         }
         bridge.entries = newEntries;
      }
   }
}

}

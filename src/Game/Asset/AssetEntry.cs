/*
 * Serializable record that pairs an asset string with an ordered token array. AddToken appends one
 * token by resizing the array, so each call allocates a new array.
 */
using System;

namespace Game.Asset {
   [Serializable]
   public class AssetEntry  {
      [UnityEngine.SerializeField]
       public string asset;
      
      // "something[1](red,blue)|blue&normal",
      // ["something","[1]","(red,blue)","|blue","&normal"]
      [UnityEngine.SerializeField]
      public string[] tokens = new string[0];

      public static void AddToken(AssetEntry entry, string token) {
         Array.Resize(ref entry.tokens, entry.tokens.Length+1);
         entry.tokens[entry.tokens.Length-1] = token;
      }
   }

}

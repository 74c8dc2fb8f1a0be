/*
 * Material data asset holding a type label that defaults to "Material", a shader key and file
 * name, and a list of token arrays describing properties.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Game.Asset {
   public class MaterialScriptableObject : ScriptableObject {
      public string type = "Material";
      public string shaderKey;
      public string shaderFileName;
      public List<MaterialPropertyEntry> propertyTokenList;
   }

   [System.Serializable]
   public class MaterialPropertyEntry {  
      [SerializeField]
      public string[] tokens;
   }
}

/*
 * Component holding a public list of GrassData entries; its Start method is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class GrassInstancedData : MonoBehaviour
{
    public List<GrassData> grassDataList = new List<GrassData>();

    public void Start()
    {
    }

}

/*
 * Defines the two int-backed states a grid cell can have.
 */
using UnityEngine;
public enum GridStatus : int
{
    /// <summary>
    /// Being zero, this is the value of any default-initialized GridStatus.
    /// </summary>
    UnWalkable = 0,
    Walkable = 1
}

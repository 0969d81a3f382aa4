/*
 * Serializable level setup: level object, player Transform, help object, kill target.
 */
using System;
using UnityEngine;
[Serializable]
public class Levels
{
    public GameObject LevelsObject;
    public Transform Playerpos;
    public GameObject  LevelShortHelp;
    public int TotalEnemyForKilled;
}

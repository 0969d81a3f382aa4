/*
 * Serializable record of one gun's upgrade counts and unlock flag; new entries start locked.
 */
using UnityEngine;
[System.Serializable]
public class CarData {
    public int GunId;
    public int clipsizeupgradecount;
    public int ZoomupgradeCount;
    public int AmmoPackupgradeCount;
    public bool unlocked;
    public CarData() {
        unlocked = false;
    }
}

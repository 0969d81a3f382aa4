/*
 * A serializable save record with five CarData slots, which stay null until InitializeCarNames
 * fills each one and sets its GunId to its index.
 */
using System;
[Serializable]
public class GameData
{
    public const int TotalCars = 5;
    public CarData[] Cars = new CarData[TotalCars];

    public void InitializeCarNames()
    {
        for (int i = 0; i < TotalCars; i++)
        {
            Cars[i] = new CarData();
            Cars[i].GunId = i;
        }
    }
}

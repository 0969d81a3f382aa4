/*
 * Holds a scene-surviving static instance and reloads GameData through SaveLoadManager on Awake.
 */
using UnityEngine;

public class SingltonClass : MonoBehaviour
{
    public static SingltonClass Instance;

    public GameData data;

    public int my=200;
    void Awake()
    {
       

        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(Instance);

}
       // Runs for every copy, not only the first: defaults are saved, then read back.
       data = new GameData();

        SaveLoadManager.SaveDefaultData(data);

        data = SaveLoadManager.LoadData();



    }
    


  
}

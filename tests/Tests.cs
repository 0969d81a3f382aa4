/*
 * xUnit tests that save and load car data, fire an EventManager event and count rings through
 * trigger, checking only observable state such as activeSelf, the saved values and the static
 * scene and level flags.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class Tests
{
    public Tests()
    {
        // xUnit builds a new Tests instance for each test, so every test gets an empty save
        // folder, which is why the first LoadData returns null.
        Application.persistentDataPath = Directory.CreateTempSubdirectory().FullName;
    }

    [Fact]
    public void SavesAndLoadsTheCars()
    {
        Assert.Null(SaveLoadManager.LoadData());
        // With no save file, a new SingltonClass is expected to hold fresh data, so Cars[3].GunId
        // is 3.
        GameData first = new GameObject().AddComponent<SingltonClass>().data;
        Assert.Equal(3, first.Cars[3].GunId);
        first.Cars[3].ZoomupgradeCount = 2;
        SaveLoadManager.SaveData(first);
        // A second SingltonClass reads the file saved above, so the upgrade count of 2 survives.
        Assert.Equal(2, new GameObject().AddComponent<SingltonClass>().data.Cars[3].ZoomupgradeCount);
        // Loading a save whose type is a subclass rather than GameData itself is expected to throw
        // SerializationException.
        SaveLoadManager.SaveData(new ForeignSave());
        Assert.Throws<SerializationException>(SaveLoadManager.LoadData);
    }

    [System.Serializable] class ForeignSave : GameData { }

    [Fact]
    public void EnemyKilledReachesItsListener()
    {
        new GameObject().AddComponent<EventManager>();
        bool heard = false;
        EventManager.instance.EnemyKilled.AddListener(() => heard = true);
        EventManager.instance.EnemyKilled.Invoke();
        Assert.True(heard);
    }

    [Fact]
    public void TwelfthRingEndsTheLevel()
    {
        GameObject panel = new GameObject();
        panel.SetActive(false);
        // AddComponent has already run Awake, so this GamePlay is GamePlay.instance when the panel
        // is assigned.
        new GameObject().AddComponent<GamePlay>().LevelEndPannel = panel;
        trigger ringTrigger = new GameObject().AddComponent<trigger>();
        // Other tags leave the entering object active, while each ring is deactivated; eleven
        // rings keep the panel hidden.
        Assert.True(Enter(ringTrigger, "enemy").activeSelf);
        for (int i = 0; i < 11; i++)
            Assert.False(Enter(ringTrigger, "ring").activeSelf);
        Assert.False(panel.activeSelf);
        Enter(ringTrigger, "ring");
        Assert.True(panel.activeSelf);
        // The scene load comes later than OnTriggerEnter, so this waits up to 10 seconds for it.
        Assert.True(SpinWait.SpinUntil(() => SceneManager.loadedScene == "GameOver", 10000));
        Assert.True(GameOver.leveldone);
    }

    static GameObject Enter(trigger ringTrigger, string tag)
    {
        GameObject other = new GameObject { tag = tag };
        ringTrigger.OnTriggerEnter(other.AddComponent<Collider>());
        return other;
    }
}

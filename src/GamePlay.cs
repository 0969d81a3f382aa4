/*
 * Keeps the latest awakened GamePlay, which holds the level-end panel, in a static field.
 */
using UnityEngine;

public class GamePlay : MonoBehaviour
{
	public static GamePlay instance;
	public GameObject LevelEndPannel;
	void Awake()
	{
		instance = this;
	}
}

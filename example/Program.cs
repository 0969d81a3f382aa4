/*
 * Adds the game components to one object, passes each command-line argument as the tag of a
 * collider entering trigger, and prints the ring count and panel state; once the panel is shown,
 * it polls every 100 ms, with no timeout, for a scene load and prints the scene.
 */
using System;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

GameObject scene = new GameObject();
scene.AddComponent<SingltonClass>();
scene.AddComponent<EventManager>();
GamePlay gamePlay = scene.AddComponent<GamePlay>();
gamePlay.LevelEndPannel = new GameObject();
gamePlay.LevelEndPannel.SetActive(false);
trigger ringTrigger = scene.AddComponent<trigger>();
foreach (string tag in args)
    ringTrigger.OnTriggerEnter(new GameObject { tag = tag }.AddComponent<Collider>());
Console.WriteLine($"rings: {ringTrigger.ringcount}, level end panel shown: {gamePlay.LevelEndPannel.activeSelf}");
if (!gamePlay.LevelEndPannel.activeSelf)
    return;
while (SceneManager.loadedScene == null)
    Thread.Sleep(100);
Console.WriteLine($"scene: {SceneManager.loadedScene}, level done: {GameOver.leveldone}");

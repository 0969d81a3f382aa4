/*
 * Scene-wide hub of kill UnityEvents that other scripts reach through the static instance set in
 * Awake.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

public class EventManager : MonoBehaviour
{

	public static EventManager instance;
    public UnityEvent EnemyKilled; 
	public UnityEvent CivilianKilled;  
	public UnityEvent PrisonerKilled; 
	public UnityEvent BoatmanKilled; 
	void Awake()
	{
		// Any EventManager that wakes later overwrites this reference.
		instance = this;
	}

}

[System.Serializable]
	public class  myevent : UnityEvent<string>
	{
		
	}

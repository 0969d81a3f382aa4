/*
 * Static flag that the tests expect to be set after the twelfth ring.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
	public static bool leveldone;
}

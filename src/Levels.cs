/*
 * Holds the game object that stands for the current level.
 */
using UnityEngine;

public class Levels : MonoBehaviour
{
	/// <summary>
	/// Example.cs reads the drawn lines from this object's transform.
	/// </summary>
	public GameObject CurrentLevel;
}

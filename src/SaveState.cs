/*
 * Holds player progress and settings as plain public fields, with no logic.
 */
using UnityEngine;
using System.Xml.Serialization;

public class SaveState {
	
	//inventory
	public int gold;
	
	//weapon
	public int weaponOwned;
	public int currentWeapon;
	
	//map
	public int currentMap;

	//Level
	public int levelUnlocked;
	public int currentLevel;

	/// <summary>
	/// Each new instance starts at 1.5.
	/// </summary>
	public float mouseSensitivity = 1.5f;
	
}

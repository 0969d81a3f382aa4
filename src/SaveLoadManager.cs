/*
 * Persists one GameData object as a single binary file under Application.persistentDataPath using
 * BinaryFormatter. SaveData writes the file unconditionally, SaveDefaultData writes only when no
 * file exists yet and calls InitializeCarNames first, and LoadData reads it back or returns null
 * when the file is absent. Reading goes through SaveBinder, which limits deserialization to the
 * GameData and CarData types.
 */
using UnityEngine;
using System.IO; 
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public static class SaveLoadManager 
{

	public const string  fileName = "Saved GameData";
	public static void SaveData ( GameData data)
	{
		BinaryFormatter formatter = new BinaryFormatter ();
		// FileMode.Create truncates an existing file, so each save replaces the earlier contents.
		FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Create);
		formatter.Serialize (File, data);
		File.Close ();
	}

	public static void SaveDefaultData (  GameData data)
	{
		if (!File.Exists (Application.persistentDataPath + "/" + fileName)) 
		{
			BinaryFormatter formatter = new BinaryFormatter ();
			FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Create);
		    data.InitializeCarNames();
			formatter.Serialize (File, data);
			File.Close ();
		}
	}

	public static GameData LoadData ()
	{
		if (File.Exists (Application.persistentDataPath + "/" + fileName)) 
		{
			BinaryFormatter formatter = new BinaryFormatter ();
			formatter.Binder = new SaveBinder ();
			using FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Open);
			// The as cast yields null if the root object is not a GameData.
			GameData data = formatter.Deserialize (File) as GameData;
			File.Close ();
			return data;
		}
		else
		{
			Debug.LogError ("No Data File Saved");
			return null;
		}
	}
} 

class SaveBinder : SerializationBinder
{
	public override System.Type BindToType (string assemblyName, string typeName)
	{
		// Names are compared exactly, so any other type name in the stream throws.
		if (typeName != "GameData" && typeName != "CarData")
			throw new SerializationException (typeName);
		return System.Type.GetType (typeName);
	}
}

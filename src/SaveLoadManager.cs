using UnityEngine;
using System.IO; 
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

public static class SaveLoadManager 
{

	public const string  fileName = "Saved GameData";
	public static void SaveData ( GameData data)
	{
		BinaryFormatter Bformmter = new BinaryFormatter ();
		FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Create);
		Bformmter.Serialize (File, data);
		File.Close ();
	}

	public static void SaveDefualtData (  GameData data)
	{
		if (!File.Exists (Application.persistentDataPath + "/" + fileName)) 
		{
			BinaryFormatter Bformmter = new BinaryFormatter ();
			FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Create);
		    data.InitializeCarNames();
			Bformmter.Serialize (File, data);
			File.Close ();
		}
	}

	public static GameData LoadData ()
	{
		if (File.Exists (Application.persistentDataPath + "/" + fileName)) 
		{
			BinaryFormatter Bformmter = new BinaryFormatter ();
			Bformmter.Binder = new SaveBinder ();
			using FileStream File = new FileStream (Application.persistentDataPath + "/" + fileName, FileMode.Open);
			GameData data=new GameData();
			data = Bformmter.Deserialize (File) as GameData;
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
		if (typeName != "GameData" && typeName != "CarData")
			throw new SerializationException (typeName);
		return System.Type.GetType (typeName);
	}
}

// A plain stand-in for the Unity engine, which hosts these scripts: only what they call, printing a
// line for each call and keeping what it did to each GameObject. It is not the engine.
using System;

namespace UnityEngine.UI {}

namespace UnityEngine.Advertisements.Android {}

namespace UnityEngine {

	public class GameObject {

		public bool Destroyed;
		public bool KeptOnLoad;

	}

	public class MonoBehaviour {

		public GameObject gameObject { get; } = new GameObject();

		public static void Destroy(GameObject obj){
			Console.WriteLine("Object.Destroy");
			obj.Destroyed = true;
		}

		public static void DontDestroyOnLoad(GameObject obj){
			Console.WriteLine("Object.DontDestroyOnLoad");
			obj.KeptOnLoad = true;
		}

	}
}

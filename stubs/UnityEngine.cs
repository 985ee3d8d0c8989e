// Stand-in for the Unity engine: only what UnitPlayer and the start use.
using System.Collections;
using System.Reflection;
namespace UnityEngine;
public class Object{
	public static implicit operator bool(Object o){ return o!=null; }
}
public record struct Vector3(float x, float y, float z);
public record struct Quaternion(float x, float y, float z, float w);
public class Transform : Object{
	public Vector3 position;
	public Quaternion rotation;
}
public class GameObject{
	static List<GameObject> all=new();
	List<MonoBehaviour> scripts=new();
	public string tag;
	public Transform transform=new();
	public GameObject(){ all.Add(this); }
	/// <summary>
	/// An undefined tag gives an empty array, where Unity throws.
	/// </summary>
	public static GameObject[] FindGameObjectsWithTag(string tag){ return all.Where(o=>o.tag==tag).ToArray(); }
	public T AddComponent<T>() where T : MonoBehaviour, new(){ T script=new(){ gameObject=this }; scripts.Add(script); return script; }
	public void BroadcastMessage(string methodName, SendMessageOptions options){
		foreach(var s in scripts) s.GetType().GetMethod(methodName, BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, Type.EmptyTypes)?.Invoke(s, null);
	}
}
public class MonoBehaviour{
	public GameObject gameObject;
	public Transform transform{ get{ return gameObject.transform; } }
	/// <summary>
	/// Non-WaitForSeconds yields continue at once, unlike Unity's one-frame wait.
	/// </summary>
	public async void StartCoroutine(IEnumerator routine){
		while(routine.MoveNext()) if(routine.Current is WaitForSeconds w) await Task.Delay((int)(w.seconds*1000));
	}
}
public record WaitForSeconds(float seconds);
public enum SendMessageOptions{ DontRequireReceiver }
public static class Debug{
	public static void Log(object message){ Console.WriteLine(message); }
}

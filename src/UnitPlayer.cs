using UnityEngine;
using System.Collections;
using TDTK;

public class UnitPlayer : Unit
{
	//assign the external script to call these method with the delegate
	public delegate float OnPlayerDead ();
	public static OnPlayerDead playerDeadE;
	public delegate void OnPlayerReborn ();
	public static OnPlayerReborn playerRebornE;
	public static UnitPlayer instance;
	private Transform playerSpwanT;
	public override void Awake(){
		base.Awake();
		instance = this;
	}
	public override void Start () {
		base.Start();
		// Without a tagged spawn point, the player stays where it was placed and respawns in
		// place.
		if(!playerSpwanT){
			GameObject[] objs=GameObject.FindGameObjectsWithTag("Respawn");
			// With several "Respawn" objects, the first one returned is used.
			if(objs.Length>0) playerSpwanT=objs[0].transform;
		}
		ResetPosition();
	}
	//method to move this object to player spawn point
	private void ResetPosition (){
		if(playerSpwanT){
			transform.position = playerSpwanT.position;
			transform.rotation = playerSpwanT.rotation;
		}
	}
	public override void Update () {
		base.Update();
	}
	//dead
	public override void Dead(){
		Debug.Log("Dead");
		float delay=.1f;
		//if any other script is attached to playerDeadE, they would receive the delay time for respawning
		//the function call returns a float as the delay, if no script is attached the default delay is 0.1 seconds
		if(playerDeadE!=null) delay=playerDeadE();
		StartCoroutine(Reborn(delay));
		gameObject.BroadcastMessage("PlayerDead", SendMessageOptions.DontRequireReceiver);
	}
	private IEnumerator Reborn (float delay){
		//wait for x seconds
		yield return new WaitForSeconds (delay);
		ResetPosition(); 			//move player object back to spawn point
		RestoreHP(fullHP);			//restore player HP
		if(playerRebornE!=null) playerRebornE();
	}
	//simple static method to get player hp for GUI update
	public static float GetHPPercet(){	return instance.GetHPPercentage(); }
}

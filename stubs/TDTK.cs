// Stand-in for TDTK's Unit.
using UnityEngine;
namespace TDTK;
public class Unit : MonoBehaviour{
	public float fullHP=10, HP=10;
	public virtual void Awake(){}
	public virtual void Start(){}
	public virtual void Update(){}
	public virtual void Dead(){}
	public void RestoreHP(float value){ HP=Math.Min(HP+value, fullHP); }
	public float GetHPPercentage(){ return HP/fullHP; }
}
